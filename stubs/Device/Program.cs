// Stands in for the acquisition module, a device that is not rebuilt: a Modbus RTU slave at
// address 254 on one end of a pseudo-terminal pair. It answers functions 3, 4 and 16 on a table
// of 65536 registers that starts at zero, keeps what is written and takes presets on the command
// line. A request with a bad CRC, or for another address, gets no answer.
// Usage: mono Device.exe PORT [START=V1,V2,...]...   e.g. 3000=1600,0,1600 4000=0,2534
using System;
using System.Collections.Generic;
using System.IO;
using JYModbus;

namespace Device
{
    static class Program
    {
        const int Address = 254;
        static readonly ushort[] table = new ushort[65536];

        static void Main(string[] args)
        {
            for (int i = 1; i < args.Length; i++)
            {
                string[] preset = args[i].Split('=');
                int reg = int.Parse(preset[0]);
                foreach (string value in preset[1].Split(','))
                    table[reg++] = (ushort)int.Parse(value);
            }
            using (FileStream port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                List<byte> buf = new List<byte>();
                byte[] chunk = new byte[512];
                int n;
                while ((n = port.Read(chunk, 0, chunk.Length)) > 0)
                {
                    for (int i = 0; i < n; i++)
                        buf.Add(chunk[i]);
                    int len;
                    while ((len = FrameLength(buf)) > 0 && buf.Count >= len)
                    {
                        byte[] req = buf.GetRange(0, len).ToArray();
                        buf.RemoveRange(0, len);
                        if (CModbus.Crc16(req, 0, len - 2) != (req[len - 2] | req[len - 1] << 8))
                        {
                            buf.Clear();
                            break;
                        }
                        byte[] reply = Answer(req);
                        if (reply != null)
                        {
                            port.Write(reply, 0, reply.Length);
                            port.Flush();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Length of the request at the head of buf, 0 while it cannot be told yet.
        /// </summary>
        static int FrameLength(List<byte> buf)
        {
            if (buf.Count < 2)
                return 0;
            if (buf[1] != 16)
                return 8;
            return buf.Count < 7 ? 0 : 9 + buf[6];
        }

        static byte[] Answer(byte[] req)
        {
            if (req[0] != Address)
                return null;
            int start = req[2] << 8 | req[3];
            int count = req[4] << 8 | req[5];
            List<byte> reply = new List<byte> { req[0], req[1] };
            switch (req[1])
            {
                case 3:
                case 4:
                    reply.Add((byte)(2 * count));
                    for (int i = 0; i < count; i++)
                    {
                        reply.Add((byte)(table[(start + i) & 0xFFFF] >> 8));
                        reply.Add((byte)table[(start + i) & 0xFFFF]);
                    }
                    break;
                case 16:
                    for (int i = 0; i < count && 8 + 2 * i < req.Length - 2; i++)
                        table[(start + i) & 0xFFFF] = (ushort)(req[7 + 2 * i] << 8 | req[8 + 2 * i]);
                    for (int i = 2; i < 6; i++)
                        reply.Add(req[i]);
                    break;
                default:
                    return null;
            }
            ushort crc = CModbus.Crc16(reply.ToArray(), 0, reply.Count);
            reply.Add((byte)crc);
            reply.Add((byte)(crc >> 8));
            return reply.ToArray();
        }
    }
}
