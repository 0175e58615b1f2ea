/*
 * Configures TracerX from an XML file, names its binary log after the start time, caps it at 20 MB
 * with circular logging from 1 KB, and reports whether the file opened.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using TracerX;
using static TracerX.Logger;

namespace BrisaZo.Util
{
    public class CLog
    {
        private static readonly Logger Log = Logger.GetLogger("Program");

        public static bool LogFileOpened = false;

        public static bool InitLogging(string filename)
        {
            // A thread's name can be set only once, so call this once, on the thread meant to
            // carry that name.
            Thread.CurrentThread.Name = "Main Thread";
            TracerX.Logger.Xml.Configure(filename);
            TracerX.Logger.DefaultBinaryFile.Name = "BrisaZo_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss");
            TracerX.Logger.DefaultBinaryFile.MaxSizeMb = 20u;
            TracerX.Logger.DefaultBinaryFile.CircularStartSizeKb = 1u;
            return TracerX.Logger.DefaultBinaryFile.Open();
        }



    }
}
