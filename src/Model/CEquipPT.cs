/*
 * Polls the PT module the same way as the AI model: sample registers at 4000 every pass, adjust
 * data at 4200 and offset data at 4500 while their countdowns last, each read followed by
 * PT_DelegateEvent with its tag.
 */
using System;
using BrisaZo.Common;
using BrisaZo.Model;
using JYSerial;
using TracerX;

namespace BrisaZo.Model
{
    public class CEquipPT
    {
        public static int[] adc = new int[97];
        public static int[] adjust = new int[133];
        public static short[] offset = new short[33];
        public static ushort RegNum = 2;
        public static int RAdjust = 5;
        public static int ROffset = 5;
        public static int SerialStack = 150;
        public static int PTMode = 0;
        public static int ReadAdc()
        {
            try
            {
                // Requests RegNum*3 registers, six for RegNum 2.
                CSerial.ReadInfo(4000, RegNum * 3, ref adc, SerialStack);
                if (CDelegateEvent.PT_DelegateEvent != null)
                {
                    CDelegateEvent.PT_DelegateEvent("adc");
                }
            }
            catch (Exception) { }
            return 0;
        }
        public static int Readadjust()
        {
            try
            {
                // Both countdowns start at 5, so the first five passes reread the tables;
                // AppEquipInfo resets them after a 1009 read.
                if (RAdjust > 0)
                {
                    CSerial.ReadInfo(4200, RegNum * 4, ref adjust, SerialStack);
                    RAdjust--;
                    if (CDelegateEvent.PT_DelegateEvent != null)
                    {
                        CDelegateEvent.PT_DelegateEvent("adjust");
                    }
                }
                if (ROffset > 0)
                {
                    // Offsets request RegNum registers, two here, not four per channel as the
                    // adjust read does.
                    CSerial.ReadInfo(4500, RegNum, ref offset, SerialStack);
                    ROffset--;

                    if (CDelegateEvent.PT_DelegateEvent != null)
                    {
                        CDelegateEvent.PT_DelegateEvent("offset");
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
