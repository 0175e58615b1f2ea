/*
 * Gives audible feedback on device transfers with Windows system sounds.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Media;

namespace BrisaZo.Common
{
    public class CBeep
    {
        [DllImport("user32.dll")]
        public static extern int MessageBeep(uint uType);
        /// <summary>
        /// Mode 0 plays Asterisk; any other value, such as the 1 used for failures, plays
        /// Exclamation.
        /// </summary>
        public static void Beep(int mode)
        {
            if (mode == 0)
            {
                SystemSounds.Asterisk.Play();
            }
            else
            {
                SystemSounds.Exclamation.Play();
            }
        }
    }
}
