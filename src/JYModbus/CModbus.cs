using System;

namespace JYModbus
{
    /// <summary>
    /// Modbus function codes used by the master, and Wait for a reply that is not complete yet.
    /// </summary>
    public enum CModbusCode
    {
        Wait = 0,
        ReadHolding = 3,
        ReadInput = 4,
        WriteRegs = 16,
    }

    /// <summary>
    /// One request or parsed reply.
    /// </summary>
    public class CModbusReg
    {
        public CModbusCode code;
        /// <summary>
        /// 设备地址
        /// </summary>
        public int addr = 254;
        public int regstart;
        public int regnum;
        /// <summary>
        /// Data bytes: those to write in a request, those read in a reply.
        /// </summary>
        public byte[] vbyte;
        public string unid;

        public CModbusReg(CModbusCode code, int regstart, int regnum)
        {
            this.code = code;
            this.regstart = regstart;
            this.regnum = regnum;
        }

        public CModbusReg(CModbusCode code, int regstart, int regnum, byte[] vbyte)
            : this(code, regstart, regnum)
        {
            this.vbyte = vbyte;
        }
    }

    /// <summary>
    /// Modbus RTU master framing.
    /// </summary>
    public class CModbus
    {
        /// <summary>
        /// CRC-16/Modbus over count bytes from offset.
        /// </summary>
        public static ushort Crc16(byte[] buf, int offset, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = offset; i < offset + count; i++)
            {
                crc ^= buf[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        /// <summary>
        /// Builds the request: address, function, start, count (for 16 also the byte count and the
        /// data), then the CRC low byte first.
        /// </summary>
        public static byte[] DealMasterSnd(CModbusReg reg)
        {
            int datalen = reg.code == CModbusCode.WriteRegs ? 1 + reg.vbyte.Length : 0;
            byte[] snd = new byte[8 + datalen];
            snd[0] = (byte)reg.addr;
            snd[1] = (byte)reg.code;
            snd[2] = (byte)(reg.regstart >> 8);
            snd[3] = (byte)reg.regstart;
            snd[4] = (byte)(reg.regnum >> 8);
            snd[5] = (byte)reg.regnum;
            if (datalen > 0)
            {
                snd[6] = (byte)reg.vbyte.Length;
                Array.Copy(reg.vbyte, 0, snd, 7, reg.vbyte.Length);
            }
            ushort crc = Crc16(snd, 0, snd.Length - 2);
            snd[snd.Length - 2] = (byte)crc;
            snd[snd.Length - 1] = (byte)(crc >> 8);
            return snd;
        }

        /// <summary>
        /// Parses the reply at the head of buf from address addr. Null where the head cannot start a
        /// valid reply (another address, an unknown function, a bad CRC); code Wait while the frame
        /// is incomplete.
        /// </summary>
        public static CModbusReg DealMasterRcv(byte[] buf, int addr)
        {
            if (buf.Length < 2 || buf[0] != addr)
                return null;
            CModbusCode code = (CModbusCode)buf[1];
            int len;
            switch (code)
            {
                case CModbusCode.ReadHolding:
                case CModbusCode.ReadInput:
                    if (buf.Length < 3)
                        return new CModbusReg(CModbusCode.Wait, 0, 0);
                    len = 5 + buf[2];
                    break;
                case CModbusCode.WriteRegs:
                    len = 8;
                    break;
                default:
                    return null;
            }
            if (buf.Length < len)
                return new CModbusReg(CModbusCode.Wait, 0, 0);
            if (Crc16(buf, 0, len - 2) != (buf[len - 2] | buf[len - 1] << 8))
                return null;
            CModbusReg reg;
            if (code == CModbusCode.WriteRegs)
            {
                reg = new CModbusReg(code, buf[2] << 8 | buf[3], buf[4] << 8 | buf[5]);
            }
            else
            {
                byte[] vbyte = new byte[buf[2]];
                Array.Copy(buf, 3, vbyte, 0, vbyte.Length);
                reg = new CModbusReg(code, 0, vbyte.Length / 2, vbyte);
            }
            reg.addr = addr;
            return reg;
        }
    }
}
