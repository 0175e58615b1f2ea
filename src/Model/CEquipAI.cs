/*
 * Polls the AI module: every pass reads sample registers from 3000 into adc and, while the
 * countdowns RAdjust and ROffset allow, also reads adjust data from 3100 and offset data from
 * 3300, raising AI_DelegateEvent with "adc", "adjust" or "offset" after each read.
 */
using System;
using BrisaZo.Common;
using JYSerial;
using TracerX;
using static BrisaZo.Common.CDelegateEvent;

namespace BrisaZo.Model
{
    public class CEquipAI
    {
        public static ushort[] adc = new ushort[97];
        public static ushort[] adjust = new ushort[133];
        public static short[] offset = new short[133];
        public static ushort RegNum = 2;
        public static int RAdjust = 5;
        public static int ROffset = 2;
        public static int SerialStack = 150;

        /// <summary>
        /// 读采样值
        /// </summary>
        /// <returns></returns>
        public static int ReadAdc()
        {
            try
            {
                // Three registers per channel are requested, six for RegNum 2; FrmView shows
                // adc[3*j] for channel j.
                CSerial.ReadInfo(3000, RegNum * 3, ref adc, CEquipAI.SerialStack);
                if (CDelegateEvent.AI_DelegateEvent != null)
                {
                    CDelegateEvent.AI_DelegateEvent("adc");
                }
            }
            catch (Exception) { }
            // Exceptions are swallowed and 0 is returned whatever happens.
            return 0;
        }



        public static int Readadjust()
        {
            try
            {
                if (RAdjust > 0)
                {
                    // Four registers per channel, eight for RegNum 2; if this read throws, the
                    // decrement and the offset read are skipped for this pass, so it is retried
                    // next time.
                    CSerial.ReadInfo(3100, RegNum * 4, ref adjust, CEquipAI.SerialStack);
                    RAdjust--;
                    if (CDelegateEvent.AI_DelegateEvent != null)
                    {
                        CDelegateEvent.AI_DelegateEvent("adjust");
                    }
                }
                if (ROffset > 0)
                {
                    CSerial.ReadInfo(3300, RegNum *4, ref offset, CEquipAI.SerialStack);
                    ROffset--;

                    if (CDelegateEvent.AI_DelegateEvent != null)
                    {
                        CDelegateEvent.AI_DelegateEvent("offset");
                    }
                }
            }
            catch (Exception) { }
            return 0;
        }

        public static int DealTiming()
        {
            ReadAdc();
            Readadjust();
            return 0;
        }

    }


}
