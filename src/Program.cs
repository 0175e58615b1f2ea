/*
 * Sets up logging from TracerX.xml beside the program, calls CParam.Init and
 * AppEquipInfo.InitEvent, and then runs FrmMain until it closes.
 */
using System;
using System.Windows.Forms;
using BrisaZo.Common;
using BrisaZo.Util;
using BrisaZo.View;

namespace BrisaZo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            CLog.InitLogging(AppDomain.CurrentDomain.BaseDirectory + "TracerX.xml");
            Application.EnableVisualStyles();
            CParam.Init();
            AppEquipInfo.InitEvent();
            Application.Run(new FrmMain());
        }
    }
}
