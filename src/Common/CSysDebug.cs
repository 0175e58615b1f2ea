/*
 * Sends each message both to the UI through DebugEvent, as a numbered, timestamped line, and to
 * the TracerX logger at the level named by the method.
 */
using BrisaZo.Common;
using System;
using System.Diagnostics;
using TracerX;
using static TracerX.Logger;

namespace BrisaZo.Common
{
    public class CSysDebug
    {
        private static readonly Logger Log = Logger.GetLogger("CSysDebug");


        public delegate void DebugHandler(string info);
        //声明一个事件
        public static event DebugHandler DebugEvent;

        public static int infoindex = 1;
        public static void Debug(string info)
        {
            // With no subscriber nothing reaches the UI or Trace output and infoindex does not
            // advance; the Log calls in the LogX methods still run.
            if (DebugEvent != null)
            {
                // The prefix holds infoindex, counted up per entry, and a timestamp to the second,
                // and each entry ends with CRLF.
                string debugInfo = "【 （"+infoindex++ +"） " + (DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + "】:  " + info + "\r\n";
                DebugEvent(debugInfo);
                // Trace gets the bare text, without the number and timestamp prefix.
                Trace.WriteLine(info);
            }
        }

        public static void LogDebug(string info)
        {
            // Every level goes through Debug first, so the UI line appears before the logger
            // entry.
            CSysDebug.Debug(info);
            Log.Debug(info);
        }

        public static void LogInfo(string info)
        {
            CSysDebug.Debug(info);
            Log.Info(info);
        }

        public static void LogWarn(string info)
        {
            CSysDebug.Debug(info);
            Log.Warn(info);
        }

        public static void LogError(string info)
        {
            CSysDebug.Debug(info);
            Log.Error(info);
        }

        public static void LogFatal(string info)
        {
            CSysDebug.Debug(info);
            Log.Fatal(info);
        }

        public static void LogVerbose(string info)
        {
            CSysDebug.Debug(info);
            Log.Verbose(info);
        }

    }
}
