/*
 * Checks Modbus RTU frame building and reply parsing in CModbus, and the big-endian conversions in
 * CMethord, without any device. Frames are written as space-separated hex, slave address 0xfe
 * (254).
 */
using JYModbus;
using Xunit;

namespace Tests
{
    public class ModbusTests
    {
        private static byte[] Hex(string hex)
        {
            // Expects exactly one space between two-digit hex pairs.
            string[] parts = hex.Split(' ');
            byte[] bytes = new byte[parts.Length];
            for (int i = 0; i < parts.Length; i++)
                bytes[i] = System.Convert.ToByte(parts[i], 16);
            return bytes;
        }

        [Fact]
        public void RequestFramesCarryTheirCrcLowByteFirst()
        {
            // The request reads 6 registers from 3000 (0x0bb8), both high byte first, and ends
            // with the CRC bytes "53 c6".
            Assert.Equal(Hex("fe 03 0b b8 00 06 53 c6"), CModbus.DealMasterSnd(new CModbusReg(CModbusCode.ReadHolding, 3000, 6)));
            byte[] data = CMethord.ShortToByte(new short[] { 0xAA, -2 }, 0, 2);
            // 0xAA packs as "00 aa" and -2 as "ff fe". The write frame then carries start 1009
            // (0x03f1), count 2 and byte count 4 ahead of the data.
            Assert.Equal(Hex("fe 10 03 f1 00 02 04 00 aa ff fe fa 90"), CModbus.DealMasterSnd(new CModbusReg(CModbusCode.WriteRegs, 1009, 2, data)));
        }

        [Fact]
        public void ReplyParsing()
        {
            CModbusReg read = CModbus.DealMasterRcv(Hex("fe 03 04 06 40 ff 9c b5 f9"), 254);
            Assert.Equal(CModbusCode.ReadHolding, read.code);
            Assert.Equal(Hex("06 40 ff 9c"), read.vbyte);

            CModbusReg echo = CModbus.DealMasterRcv(Hex("fe 10 03 f1 00 02 04 70"), 254);
            Assert.Equal(CModbusCode.WriteRegs, echo.code);
            Assert.Equal(1009, echo.regstart);
            Assert.Equal(2, echo.regnum);

            // A frame cut short before its CRC reports Wait rather than failure.
            Assert.Equal(CModbusCode.Wait, CModbus.DealMasterRcv(Hex("fe 03 04 06 40 ff"), 254).code);
            // A changed CRC byte, a different slave address (1), and the exception reply with
            // function 0x83 all give null.
            Assert.Null(CModbus.DealMasterRcv(Hex("fe 03 04 06 40 ff 9c b5 f8"), 254));
            Assert.Null(CModbus.DealMasterRcv(Hex("fe 03 04 06 40 ff 9c b5 f9"), 1));
            Assert.Null(CModbus.DealMasterRcv(Hex("fe 83 02 00 00"), 254));
        }

        [Fact]
        public void ConversionsKeepSignAndWordOrder()
        {
            short[] shorts = { -100, 1600 };
            Assert.Equal(shorts, CMethord.ByteToShort(CMethord.ShortToByte(shorts, 0, 2), 0, 4));
            // -100 packed as a signed short reads back as 65436, which is 65536 - 100.
            Assert.Equal(new ushort[] { 65436 }, CMethord.ByteToUShort(CMethord.ShortToByte(shorts, 0, 1), 0, 2));
            Assert.Equal(new ushort[] { 65436 }, CMethord.ByteToUShort(CMethord.UShortToByte(new ushort[] { 65436 }, 0, 1), 0, 2));
            // Ints are written high byte first: 100000 is 0x000186a0, and -2 is all ff's ending in
            // fe.
            Assert.Equal(Hex("00 01 86 a0 ff ff ff fe"), CMethord.Int32ToByte(new[] { 100000, -2 }, 0, 2));
            Assert.Equal(new[] { 100000, -2 }, CMethord.ByteToInt32(Hex("00 01 86 a0 ff ff ff fe"), 0, 8));
        }
    }
}
