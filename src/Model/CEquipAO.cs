/*
 * Holds only a static register count of 2 for the AO model.
 */
using BrisaZo.Common;
using JYSerial;
using TracerX;
using static BrisaZo.Common.CDelegateEvent;

namespace BrisaZo.Model
{
    public class CEquipAO
    {
        public static ushort RegNum = 2;
    }
}
