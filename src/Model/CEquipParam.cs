/*
 * Reads ten registers from 1000 into Param while RParam is set and tracks whether the device is
 * online: each successful read refreshes PrevTime, and more than 5 s without one marks it offline
 * and clears the counters.
 */
using System;
using TracerX;
using BrisaZo.Common;

namespace BrisaZo.Model
{
    public class CEquipParam
    {
        //参数矩阵
        public static ushort[] Param = new ushort[10];
        public static DateTime PrevTime = DateTime.Now;
        public static bool Online = false;
        public static bool RParam = true;
        public static int SuccCnt = 0;
        public static int ErrorCnt = 0;
        /// <summary>
        /// ret counts successful reads in this call, 0 or 1, and DealTiming treats nonzero as a
        /// sign the device answered.
        /// </summary>
        public static int Readadjust()
        {
            int ret = 0;
            try
            {
                if (RParam)
                {
                    ushort[] data = JYSerial.CSerial.ReadHoldingRegu(1000, 10);
                    if (data != null)
                    {
                        for (int i = 0; i < data.Length; i++)
                        {
                            // Copies data.Length values, so the read must return at most 10.
                            Param[i] = data[i];
                        }
                        // Clearing RParam stops further reads until something sets it again.
                        RParam = false;
                        ret++;
                        SuccCnt++;

                        if (CDelegateEvent.sys_ParamDelegateEvent != null)
                        {
                            CDelegateEvent.sys_ParamDelegateEvent("Reg1000");
                        }

                    }
                    else
                    {
                        ErrorCnt++;
                    }
                }

            }
            catch (Exception)
            {
                // A read that throws counts as a failed read; a listener that throws after a good
                // read does not.
                if (ret == 0)
                    ErrorCnt++;
            }
            return ret;
        }



        public static int DealTiming(int mode)
        {
            int ret = 0;
            //判断与主机是否连接状态
            if (PrevTime.AddSeconds(5) < DateTime.Now)
            {
                // Reached when more than 5 s passed since the last success, e.g. last at t and now
                // t+6 s; the "离线" message goes out only on the change from online.
                if (Online)
                {
                    CDelegateEvent.DebugInfo("离线", "", "");
                }
                Online = false;
                SuccCnt = 0;
                ErrorCnt = 0;
            }
            ret += Readadjust();
            if (ret != 0)
            {
                PrevTime = DateTime.Now;
                Online = true;
            }
            return ret;
        }


    }
}
