/*
 * Acts as a Modbus master over one shared static SerialPort. getInfo loads the port name, baud
 * rate and two register counts from an XML file, and Open applies them. Each request is sent with
 * port_Send. The DataReceived handler gathers incoming bytes in ReceiveBuffer, parses them with
 * CModbus.DealMasterRcv, stores the last complete frame in mrcvreg and raises IsRcvOk. ReadRcvData
 * polls that flag until a frame arrives or time runs out. The register read and write helpers
 * build a request, try it up to three times and update the success and error counters. All state
 * is static, so overlapping requests would share one flag and one frame slot.
 */
using System;
using System.IO;
using System.IO.Ports;

namespace JYSerial
{
    public class CSerial
    {
        private static readonly TracerX.Logger Log = TracerX.Logger.GetLogger("CSerial");
        #region 变量
        /// <summary>
        /// 通讯串口对象
        /// </summary>
        public static SerialPort comm = new SerialPort();
        /// <summary>
        /// 串口名称
        /// </summary>
        public static string CPortName = "COM1";
        /// <summary>
        /// 串口波特率
        /// </summary>
        public static int CBaudRate = 9600;
        /// <summary>
        /// 串口数据缓冲区
        /// </summary>
        static BrisaZo.Common.DynamicBufferManager ReceiveBuffer = new BrisaZo.Common.DynamicBufferManager(4096);
        /// <summary>
        /// 串口数据接受完毕标志
        /// </summary>
        static bool IsRcvOk = false;
        /// <summary>
        /// 串口通讯成功计数
        /// </summary>
        public static int RqSuccCnt = 0;
        /// <summary>
        /// 串口通讯失败计数
        /// </summary>
        public static int RqErrorCnt = 0;
        /// <summary>
        /// 串口通讯读超时延迟参数
        /// </summary>
        public static int ReadTimeOutDly = 0;
        /// <summary>
        /// Holds the last complete frame parsed by comm_DataReceived. ReadRcvData returns it once
        /// IsRcvOk is true.
        /// </summary>
        private static JYModbus.CModbusReg mrcvreg;
        /// <summary>
        /// The Mono.Runtime type is found only under Mono, and ReadRcvData uses this flag to switch
        /// to manual polling.
        /// </summary>
        private static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;
        #endregion

        #region 通讯部分
        /// <summary>
        /// 通讯相关参数
        /// </summary>
        public static void Init()
        {
            // getInfo must run first, so that Open uses the configured port name and baud rate
            // instead of the COM1/9600 defaults.
            try
            {
                CSerial.getInfo();
                CSerial.Open();
            }
            catch (System.Exception ex)
            {
                Log.Error("串口连接失败：" + ex.Message);
            }
        }
        /// <summary>
        /// Runs when any CSerial instance is finalized and closes the shared static port, even
        /// though every other member is static.
        /// </summary>
        ~CSerial()
        {
            CSerial.Close();
        }
        /// <summary>
        /// 打开串口
        /// </summary>
        /// <returns></returns>
        public static bool Open()
        {
            try
            {
                // Close leaves comm null, so a later Open builds a fresh port object here.
                if (comm == null)
                {
                    comm = new SerialPort();
                }
                // SerialPort refuses a PortName change while open, so the port is closed before
                // its settings are applied again.
                if (comm.IsOpen)
                {
                    comm.Close();
                }
                comm.NewLine = "\r\n";
                comm.RtsEnable = false;
                // The receive handler reads only the bytes that BytesToRead reports, so this 10 ms
                // timeout normally never triggers.
                comm.ReadTimeout = 10;
                comm.WriteTimeout = 1000;
                // Removed first, so reopening the same port object keeps a single handler.
                comm.DataReceived -= new SerialDataReceivedEventHandler(comm_DataReceived);
                comm.DataReceived += new SerialDataReceivedEventHandler(comm_DataReceived);
                comm.PortName = CPortName;
                comm.BaudRate = CBaudRate;
                comm.DataBits = 8;
                comm.ReadBufferSize = 4096;
                //需将默认的StopBits.One改为StopBits.Two
                comm.StopBits = StopBits.Two;
                comm.Parity = Parity.None;
                comm.Open();
                // Both counters restart from zero on each successful open.
                CSerial.RqSuccCnt = 0;
                CSerial.RqErrorCnt = 0;
            }
            catch (System.Exception ex)
            {
                Log.Error("串口打开失败：" + ex.Message);
                // After a failed open, comm is a new, unopened port rather than null, so port_Send
                // passes its null check and tries Open again.
                comm = new SerialPort();
                return false;
            }
            return true;
        }
        /// <summary>
        /// 关闭串口
        /// </summary>
        public static void Close()
        {
            try
            {
                if (comm != null)
                {
                    if (comm.IsOpen)
                    {
                        comm.Close();
                    }
                    comm.Dispose();
                }
                // While comm is null, port_Send returns false until Open is called again.
                comm = null;
            }
            catch (System.Exception ex)
            {
                Log.Error("串口关闭失败：" + ex.Message);
            }
        }
        /// <summary>
        /// 串口数据接收处理
        /// </summary>
        public static void comm_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Keeps reading until the driver reports no pending bytes, so one event can feed
            // several reads.
            while(comm.BytesToRead>0)
            {
                int byteToRead = comm.BytesToRead;
                byte[] recvData = new byte[byteToRead];
                int realReadLen = comm.Read(recvData, 0, byteToRead);

                ReceiveBuffer.WriteBuffer(recvData, 0, realReadLen);
                // No parse is tried until more than five bytes are buffered.
                while (ReceiveBuffer.DataCount > 5)
                {
                    JYModbus.CModbusReg reg = JYModbus.CModbus.DealMasterRcv(ReceiveBuffer.GetBytes(), 254);
                    // A null result means the bytes at the head are not a valid frame. Dropping
                    // one byte and retrying slides the window until a frame lines up, so one stray
                    // byte before a reply costs one pass.
                    if (reg == null)//报文错误数据出列
                    {
                        ReceiveBuffer.Clear(1);
                        continue;
                    }
                    // A partial frame stays buffered, and the outer loop or the next event appends
                    // the rest.
                    if (reg.code == JYModbus.CModbusCode.Wait)//数据接收还未完成
                    {
                        break;
                    }
                    // For example, address 1 on COM1 gives "Serial_COM1_1".
                    reg.unid = (string.Format("Serial_{0}_{1}", CSerial.comm.PortName, reg.addr));
                    mrcvreg = reg;

                    // Clear() empties the whole buffer, so any bytes after the accepted frame are
                    // dropped and the inner loop ends.
                    ReceiveBuffer.Clear();
                    IsRcvOk = true;
                }
            }
        }
        /// <summary>
        /// 串口数据发送
        /// </summary>
        public static bool port_Send(byte[] data)
        {
            // If the port is closed, Open is tried once and its result is ignored. A failed open
            // then surfaces as a Write exception, which returns false.
            if (comm == null)
                return false;
            if (!comm.IsOpen)
            {
                CSerial.Open();
            }
            try
            {
                comm.Write(data, 0, data.Length);
            }
            catch (System.Exception)
            {
                // Closing without disposing keeps comm non-null, so the next send reopens it.
                comm.Close();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Works like the byte[] overload, but text goes through SerialPort.Write(string) and the
        /// port's encoding.
        /// </summary>
        public static bool port_Send(string data)
        {
            if (comm == null)
                return false;
            if (!comm.IsOpen)
            {
                CSerial.Open();
            }
            try
            {
                comm.Write(data);
            }
            catch (System.Exception)
            {
                comm.Close();
                return false;
            }
            return true;
        }
        /// <summary>
        /// 获取串口设置
        /// </summary>
        public static void getInfo()
        {
            using (Log.InfoCall("加载串口参数"))
            {
                try
                {
                    // The path is relative to the application base directory, not the working
                    // directory.
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"Config\JY_SerialPort.xml";
                    // Without the file, the current values (COM1/9600 by default) stay in place.
                    if (!File.Exists(path))
                    {
                        return;
                    }
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    // A null XmlResolver stops the document from fetching external resources while
                    // loading.
                    doc.XmlResolver = null;
                    doc.Load(path);
                    System.Xml.XmlNode xnd = doc.DocumentElement;
                    // The root element must be named Serial, or nothing changes. A missing or
                    // malformed attribute throws into the silent catch, and any values already
                    // assigned stay. For example, a bad BaudRate still leaves the new CPortName.
                    if (xnd.Name.Trim().Equals("Serial"))
                    {
                        CPortName = xnd.Attributes["CPortName"].Value;
                        CBaudRate = System.Convert.ToInt32(xnd.Attributes["BaudRate"].Value);

                        BrisaZo.Model.CEquipAI.RegNum = System.Convert.ToUInt16(xnd.Attributes["CEquipAIRegNum"].Value);
                        BrisaZo.Model.CEquipPT.RegNum = System.Convert.ToUInt16(xnd.Attributes["CEquipPTRegNum"].Value);
                    }
                    return;
                }
                catch (System.Exception)
                {
                }
            }
        }
        /// <summary>
        /// 存串口设置
        /// </summary>
        public static void setInfo()
        {
            try
            {
                string path = AppDomain.CurrentDomain.BaseDirectory + @"Config\JY_SerialPort.xml";

                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                System.Xml.XmlDeclaration xmldecl;
                // Declares GBK as the document encoding, which XmlDocument.Save uses when writing
                // the file.
                xmldecl = doc.CreateXmlDeclaration("1.0", "GBK", null);
                doc.AppendChild(xmldecl);

                // Writes the same four attributes that getInfo reads, so a saved file loads back
                // into the same values.
                System.Xml.XmlElement root = doc.CreateElement("", "Serial", "");
                root.SetAttribute("CPortName", CPortName);
                root.SetAttribute("BaudRate", CBaudRate.ToString());
                root.SetAttribute("CEquipAIRegNum", BrisaZo.Model.CEquipAI.RegNum.ToString());
                root.SetAttribute("CEquipPTRegNum", BrisaZo.Model.CEquipPT.RegNum.ToString());

                doc.AppendChild(root);
                // The Config folder must already exist; otherwise Save throws and the error is
                // logged.
                doc.Save(path);

                return;
            }
            catch (System.Exception ex)
            {
                Log.Error("串口参数保存失败：" + ex.Message);
            }
        }
        /// <summary>
        /// 返回串口名称数组
        /// </summary>
        public static string[] GetPortNames()
        {
            // SerialPort.GetPortNames gives no ordering guarantee, so the list is sorted, for
            // example COM1, COM3, COM4.
            string[] str = System.IO.Ports.SerialPort.GetPortNames();
            Array.Sort(str);
            return str;
        }
        public static JYModbus.CModbusReg ReadRcvData(int dly)
        {
            // The flag is cleared so that only a frame arriving during this wait counts. mrcvreg
            // itself is not cleared.
            IsRcvOk = false;
            // The wait runs in 5 ms steps. For example, dly 70 plus ReadTimeOutDly 0 allows 14
            // checks before null is returned.
            dly += ReadTimeOutDly; //附加延时时间
            while (dly > 0)
            {
                System.Threading.Thread.Sleep(5);
                if (dly > 5)
                    dly -= 5;
                else
                    dly = 0;
                // Mono never raises DataReceived, so the waiting reader hands the bytes on itself.
                if (IsMono && comm != null && comm.IsOpen && comm.BytesToRead > 0)
                    comm_DataReceived(comm, null);
                // A true flag returns the frame at once. Otherwise, running out of time returns
                // null.
                if (IsRcvOk)
                {
                    return mrcvreg;
                }
            }
            return null;
        }
        #endregion

        #region modbus通讯部分
        public static byte[] ReadHoldingReg(ushort regstart, ushort regnum)
        {
            // The request frame is built once and resent unchanged on each attempt.
            byte[] snd = JYModbus.CModbus.DealMasterSnd(new JYModbus.CModbusReg(JYModbus.CModbusCode.ReadHolding, regstart, regnum));
            int rqcount = 0;
            // There are up to three attempts, and each failed one adds to RqErrorCnt. One call can
            // add three errors, or up to two errors and one success.
            while (rqcount < 3)
            {
                rqcount += 1;
                CSerial.port_Send(snd);
                // The timeout is 50 ms plus 2 ms per register. Ten registers give 70 ms before
                // ReadTimeOutDly is added.
                JYModbus.CModbusReg rcv = CSerial.ReadRcvData(50 + regnum * 2);
                if (rcv != null)
                {
                    try
                    {
                        // A reply counts only with two data bytes per requested register and a
                        // matching function code. The try turns an exception here, such as a null
                        // vbyte, into a failed attempt.
                        if (rcv.vbyte.Length == regnum * 2 && rcv.code == JYModbus.CModbusCode.ReadHolding)
                        {
                            CSerial.RqSuccCnt += 1;
                            return rcv.vbyte;
                        }
                    }
                    catch (System.Exception)
                    { }
                }
                CSerial.RqErrorCnt += 1;
            }
            return null;
        }
        public static byte[] ReadInputReg(ushort regstart, ushort regnum)
        {
            // Follows the same send, wait and retry path as ReadHoldingReg, but uses the ReadInput
            // function code.
            byte[] snd = JYModbus.CModbus.DealMasterSnd(new JYModbus.CModbusReg(JYModbus.CModbusCode.ReadInput, regstart, regnum));
            int rqcount = 0;
            while (rqcount < 3)
            {
                rqcount += 1;
                CSerial.port_Send(snd);
                JYModbus.CModbusReg rcv = CSerial.ReadRcvData(50 + regnum * 2);
                if (rcv != null)
                {
                    try
                    {
                        if (rcv.vbyte.Length == regnum * 2 && rcv.code == JYModbus.CModbusCode.ReadInput)
                        {
                            CSerial.RqSuccCnt += 1;
                            return rcv.vbyte;
                        }
                    }
                    catch (System.Exception)
                    { }
                }
                CSerial.RqErrorCnt += 1;
            }
            return null;
        }
        public static int WriteHoldingReg(ushort regstart, ushort regnum, byte[] bytesrc)
        {
            // bytesrc is sent as the register data, and regnum is taken as given, not worked out
            // from the array length.
            byte[] snd = JYModbus.CModbus.DealMasterSnd(new JYModbus.CModbusReg(JYModbus.CModbusCode.WriteRegs, regstart, regnum, bytesrc));
            int rqcount = 0;
            while (rqcount < 3)
            {
                rqcount += 1;
                CSerial.port_Send(snd);
                JYModbus.CModbusReg rcv = CSerial.ReadRcvData(50 + regnum * 2);
                if (rcv != null)
                {
                    try
                    {
                        // Success is judged by the reply echoing the same start address, register
                        // count and function code. Returns 0 on success and -1 after three
                        // failures.
                        if (rcv.regstart == regstart && rcv.regnum == regnum && rcv.code == JYModbus.CModbusCode.WriteRegs)
                        {
                            CSerial.RqSuccCnt += 1;
                            return 0;
                        }
                    }
                    catch (System.Exception)
                    { }
                }
                CSerial.RqErrorCnt += 1;
            }
            return -1;
        }
        /// <summary>
        /// The int arguments are cast to ushort, so values above 65535 wrap. regnum must match the
        /// data the caller supplies.
        /// </summary>
        public static int WriteHoldingReg(int regstart, int regnum, short[] bytesrc)
        {
            return WriteHoldingReg((ushort)regstart, (ushort)regnum, JYModbus.CMethord.ShortToByte(bytesrc, 0, bytesrc.Length));
        }
        public static int WriteHoldingReg(int regstart, int regnum, ushort[] bytesrc)
        {
            return WriteHoldingReg((ushort)regstart, (ushort)regnum, JYModbus.CMethord.UShortToByte(bytesrc, 0, bytesrc.Length));
        }
        public static int WriteHoldingReg(int regstart, int regnum, int[] bytesrc)
        {
            return WriteHoldingReg((ushort)regstart, (ushort)regnum, JYModbus.CMethord.Int32ToByte(bytesrc, 0, bytesrc.Length));
        }
        public static short[] ReadInputRegs(ushort RegStart, ushort RegNum)
        {
            byte[] buf = ReadInputReg(RegStart, RegNum);
            if (buf == null)
                return null;
            if (buf.Length == 2 * RegNum)
                return JYModbus.CMethord.ByteToShort(buf, 0, buf.Length);
            return null;
        }
        public static ushort[] ReadInputRegu(ushort RegStart, ushort RegNum)
        {
            byte[] buf = ReadInputReg(RegStart, RegNum);
            if (buf == null)
                return null;
            if (buf.Length == 2 * RegNum)
                return JYModbus.CMethord.ByteToUShort(buf, 0, buf.Length);
            return null;
        }
        public static int[] ReadInputRegInt32(ushort RegStart, ushort RegNum)
        {
            byte[] buf = ReadInputReg(RegStart, RegNum);
            if (buf == null)
                return null;
            if (buf.Length == 2 * RegNum)
                return JYModbus.CMethord.ByteToInt32(buf, 0, buf.Length);
            return null;
        }
        public static short[] ReadHoldingRegs(ushort RegStart, ushort RegNum)
        {
            byte[] buf = ReadHoldingReg(RegStart, RegNum);
            if (buf == null)
                return null;
            if (buf.Length == 2 * RegNum)
                return JYModbus.CMethord.ByteToShort(buf, 0, buf.Length);
            return null;
        }
        public static ushort[] ReadHoldingRegu(ushort RegStart, ushort RegNum)
        {
            byte[] buf = ReadHoldingReg(RegStart, RegNum);
            if (buf == null)
                return null;
            if (buf.Length == 2 * RegNum)
                return JYModbus.CMethord.ByteToUShort(buf, 0, buf.Length);
            return null;
        }
        public static int[] ReadHoldingRegInt32(ushort RegStart, ushort RegNum)
        {
            // RegNum counts 32-bit values, each spanning two registers. For example, 3 values
            // request 6 registers, and the reply must hold 12 bytes.
            byte[] buf = ReadHoldingReg(RegStart, (ushort)(2 * RegNum));
            if (buf == null)
                return null;
            if (buf.Length == 4 * RegNum)
                return JYModbus.CMethord.ByteToInt32(buf, 0, buf.Length);
            return null;
        }
        //记忆的形式连续读
        public static int ReadInfo(int RegStart, int RegNum, ref short[] buff, int maxStack)
        {
            // maxStack is a per-request byte budget. Taking 15 bytes for overhead and 2 bytes per
            // register, maxStack 255 allows 120 registers, so RegNum 250 is read in chunks of 120,
            // 120 and 10.
            int maxRegCou = (maxStack - 15) / 2;//最大的寄存器个数2个寄存器代表一个数,用一半的寄存器个数大小做缓冲
            int index = 0;
            while (index < RegNum)
            {
                int c = (RegNum - index) > maxRegCou ? maxRegCou : (RegNum - index);
                // Each chunk starts at RegStart plus the number of registers already covered. buff
                // must hold at least RegNum entries.
                short[] rcv_buf = CSerial.ReadHoldingRegs((ushort)(RegStart + index), (ushort)c);
                if (rcv_buf != null)
                {
                    for (int i = 0; i < rcv_buf.Length; i++)
                        buff[index++] = rcv_buf[i];
                }
                else
                {
                    // A failed chunk skips ahead and leaves those buff entries with their earlier
                    // values. This is why the method always returns 0.
                    index += c;
                }
            }
            return 0;
        }
        //记忆的形式连续读
        public static int ReadInfo(int RegStart, int RegNum, ref ushort[] buff, int maxStack)
        {
            int maxRegCou = (maxStack - 15) / 2;
            int index = 0;
            while (index < RegNum)
            {
                int c = (RegNum - index) > maxRegCou ? maxRegCou : (RegNum - index);
                ushort[] rcv_buf = CSerial.ReadHoldingRegu((ushort)(RegStart + index), (ushort)c);
                if (rcv_buf != null)
                {
                    for (int i = 0; i < rcv_buf.Length; i++)
                        buff[index++] = rcv_buf[i];
                }
                else
                {
                    index += c;
                }
            }
            return 0;
        }
        //记忆的形式连续读
        public static int ReadInfo(int RegStart, int RegNum, ref int[] buff, int maxStack)
        {
            // With 4 bytes per 32-bit value, maxStack 255 gives 60 values, which is 120 registers,
            // per request.
            int maxRegCou = (maxStack - 15) / 4;
            int index = 0;
            while (index < RegNum)
            {
                int c = (RegNum - index) > maxRegCou ? maxRegCou : (RegNum - index);
                // The register address advances two per value already read, so value 5 starts at
                // RegStart + 10.
                int[] rcv_buf = CSerial.ReadHoldingRegInt32((ushort)(RegStart + 2 * index), (ushort)c);
                if (rcv_buf != null)
                {
                    for (int i = 0; i < rcv_buf.Length; i++)
                        buff[index++] = rcv_buf[i];
                }
                else
                {
                    index += c;
                }
            }
            return 0;
        }
        #endregion
    }
}
