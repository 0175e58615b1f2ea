/*
 * Converts register values to and from big-endian byte arrays, high byte first. A 32-bit value is
 * written as its high 16 bits, then its low 16 bits. The byte-to-value methods read count bytes
 * and ignore a trailing partial value. The unsigned variants reinterpret bits through the signed
 * ones, so 0xFFFE is 65534 as ushort and -2 as short.
 */
using System;

namespace JYModbus
{
    /// <summary>
    /// Register conversions. Registers travel big-endian; a 32-bit value is two registers, high
    /// word first.
    /// </summary>
    public class CMethord
    {
        /// <summary>
        /// Reads count values from values starting at offset and writes them to the output from
        /// index 0. The casts keep the low 8 bits, so -2 (0xFFFE) becomes 0xFF, 0xFE.
        /// </summary>
        public static byte[] ShortToByte(short[] values, int offset, int count)
        {
            byte[] bytes = new byte[2 * count];
            for (int i = 0; i < count; i++)
            {
                bytes[2 * i] = (byte)(values[offset + i] >> 8);
                bytes[2 * i + 1] = (byte)values[offset + i];
            }
            return bytes;
        }

        public static byte[] UShortToByte(ushort[] values, int offset, int count)
        {
            // ConvertAll converts the whole input array, not only the requested range, before the
            // range is sliced.
            return ShortToByte(Array.ConvertAll(values, v => (short)v), offset, count);
        }

        public static byte[] Int32ToByte(int[] values, int offset, int count)
        {
            byte[] bytes = new byte[4 * count];
            for (int i = 0; i < count; i++)
            {
                bytes[4 * i] = (byte)(values[offset + i] >> 24);
                bytes[4 * i + 1] = (byte)(values[offset + i] >> 16);
                bytes[4 * i + 2] = (byte)(values[offset + i] >> 8);
                bytes[4 * i + 3] = (byte)values[offset + i];
            }
            return bytes;
        }

        /// <summary>
        /// count bytes from offset, two to a value.
        /// </summary>
        public static short[] ByteToShort(byte[] bytes, int offset, int count)
        {
            // Integer division drops an odd last byte, so a count of 5 yields two values.
            short[] values = new short[count / 2];
            for (int i = 0; i < values.Length; i++)
                values[i] = (short)(bytes[offset + 2 * i] << 8 | bytes[offset + 2 * i + 1]);
            return values;
        }

        public static ushort[] ByteToUShort(byte[] bytes, int offset, int count)
        {
            return Array.ConvertAll(ByteToShort(bytes, offset, count), v => (ushort)v);
        }

        /// <summary>
        /// count bytes from offset, four to a value.
        /// </summary>
        public static int[] ByteToInt32(byte[] bytes, int offset, int count)
        {
            int[] values = new int[count / 4];
            for (int i = 0; i < values.Length; i++)
            {
                int at = offset + 4 * i;
                // A first byte of 0x80 or more sets the sign bit, so 0xFF, 0xFF, 0xFF, 0xFE reads
                // as -2.
                values[i] = bytes[at] << 24 | bytes[at + 1] << 16 | bytes[at + 2] << 8 | bytes[at + 3];
            }
            return values;
        }
    }
}
