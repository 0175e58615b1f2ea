/*
 * Runs all device traffic on one background worker: callers queue OprParam commands through the
 * AddOprParam overloads into the shared concurrent queue, and the worker started by InitEvent
 * wakes about every 5 ms, drains the queue, then makes one polling pass for the model chosen by
 * SelMode. An "Init" command resets the serial link, "WPARAM" writes whichever register array the
 * command carries, and "RPARAM" reads a block and stores blocks at 1000 or 1009 in
 * CEquipParam.Param. Each write or read ends with a beep and a debug line for success or failure.
 * Reading 1009 also restarts the AI and PT calibration rereads.
 */
using BrisaZo.Model;
using JYSerial;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;


namespace BrisaZo.Common
{
    /// <summary>
    /// 装置操作参数
    /// </summary>
    public class OprParam
    {
        /// <summary>
        /// 操作类型
        /// </summary>
        public string OprType;
        /// <summary>
        /// 操作备注
        /// </summary>
        public string Remark;
        /// <summary>
        /// 操作寄存器起始地址
        /// </summary>
        public Int16 RegStart;
        /// <summary>
        /// 操作寄存器数量
        /// </summary>
        public Int16 RegNum;
        /// <summary>
        /// 寄存器信息
        /// </summary>
        public Int16[] RegInfo;
        /// <summary>
        /// 寄存器信息
        /// </summary>
        public UInt16[] uRegInfo;
        /// <summary>
        /// 寄存器信息
        /// </summary>
        public int[] s32RegInfo;

        /// <summary>
        /// Carries no register data; suits command types handled without registers, such as "Init".
        /// </summary>
        public OprParam(string oprtype, string remark)
        {
            this.OprType = oprtype;
            this.Remark = remark;
        }

        /// <summary>
        /// RegStart is narrowed to Int16, so addresses above 32767 wrap: 40000 is stored as -25536,
        /// and the RPARAM cast back to UInt16 turns it into 40000 again.
        /// </summary>
        public OprParam(string oprtype, int regstart, Int16 regnum, string remark)
        {
            this.OprType = oprtype;
            this.RegStart = (Int16)regstart;
            this.RegNum = regnum;
            this.Remark = remark;
        }
        /// <summary>
        /// Each instance sets only one of RegInfo, uRegInfo or s32RegInfo; WPARAM checks them in
        /// that order and writes the first that is not null.
        /// </summary>
        public OprParam(string oprtype, int regstart, Int16[] reginfo, string remark)
        {
            this.OprType = oprtype;
            this.RegStart = (Int16)regstart;
            this.RegInfo = reginfo;
            this.Remark = remark;
        }
        public OprParam(string oprtype, int regstart, UInt16[] ureginfo, string remark)
        {
            this.OprType = oprtype;
            this.RegStart = (Int16)regstart;
            this.uRegInfo = ureginfo;
            this.Remark = remark;
        }
        /// <summary>
        /// Each int here counts as two registers when written, so a three-element array writes six.
        /// </summary>
        public OprParam(string oprtype, int regstart, int[] s32reginfo, string remark)
        {
            this.OprType = oprtype;
            this.RegStart = (Int16)regstart;
            this.s32RegInfo = s32reginfo;
            this.Remark = remark;
        }
    }

    /// <summary>
    /// 应用装置信息
    /// </summary>
    public class AppEquipInfo
    {
        /// <summary>
        /// 操作类型队列
        /// </summary>
        public static ConcurrentQueue<OprParam> qOprParam = new ConcurrentQueue<OprParam>();
        /// <summary>
        /// 读通道信息
        /// </summary>
        public static string SelMode = "";
        /// <summary>
        /// 添加操作类型
        /// </summary>
        /// <param name="oprtype"></param>
        /// <param name="remark"></param>
        public static void AddOprParam(string oprtype, string remark)
        {
            // Any type string without a case in DealOprCodeQueue is dequeued and dropped with no
            // message.
            qOprParam.Enqueue(new OprParam(oprtype, remark));
        }
        /// <summary>
        /// 添加操作类型
        /// </summary>
        /// <param name="oprtype"></param>
        /// <param name="index"></param>
        /// <param name="remark"></param>
        public static void AddOprParam(string oprtype,int index, Int16 regnum, string remark)
        {
            // Fits "RPARAM": index becomes the start address and regnum the number of registers to
            // read.
            qOprParam.Enqueue(new OprParam(oprtype, index, regnum, remark));
        }
        /// <summary>
        /// 添加操作类型
        /// </summary>
        /// <param name="oprtype"></param>
        /// <param name="index"></param>
        /// <param name="remark"></param>
        public static void AddOprParam(string oprtype, int index, Int16[] info, string remark)
        {
            // Fits "WPARAM": the array length sets how many registers are written, starting at
            // index.
            qOprParam.Enqueue(new OprParam(oprtype, index, info, remark));
        }
        /// <summary>
        /// 添加操作类型
        /// </summary>
        /// <param name="oprtype"></param>
        /// <param name="index"></param>
        /// <param name="remark"></param>
        public static void AddOprParam(string oprtype, int index, ushort[] uinfo, string remark)
        {
            qOprParam.Enqueue(new OprParam(oprtype, index, uinfo, remark));
        }
        public static void AddOprParam(string oprtype, int index, int[] s32info, string remark)
        {
            qOprParam.Enqueue(new OprParam(oprtype, index, s32info, remark));
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public static void InitEvent()
        {
            // Queued before the worker starts, so unless another thread enqueues first, the port
            // reset is the first command handled.
            AddOprParam("Init", "初始化系统参数");
            //创建线程
            Thread ThreadEquip = new Thread(EquipTiming);
            // A background thread does not keep the process alive once the foreground threads end.
            ThreadEquip.IsBackground = true;
            ThreadEquip.Start();
        }

        public static void EquipTiming()
        {
            while (true)
            {
                //延时5ms
                Thread.Sleep(5);
                OprParam code;
                // The whole queue is drained before one poll, so a steady stream of commands
                // postpones polling until the queue is empty.
                while (qOprParam.TryDequeue(out code))
                    DealOprCodeQueue(code);
                //定时检测

                DealTiming();
            }
        }

        private static void DealOprCodeQueue(OprParam code)
        {

            // Type strings match exactly and case-sensitively; an unmatched type is dropped
            // silently.
            switch (code.OprType)
            {
                case "Init":
                    CSysDebug.LogInfo(code.Remark);
                    Initializer();
                    break;
                case "WPARAM":
                    // Each read or write waits 30 ms first, so five queued commands hold off the
                    // next poll by at least 150 ms.
                    Thread.Sleep(30);
                    if (code.RegInfo != null)
                    {
                        // A return of 0 means success; any other value counts as failure.
                        if (CSerial.WriteHoldingReg(code.RegStart,code.RegInfo.Length, code.RegInfo)==0)
                        {
                            CBeep.Beep(0);
                            CDelegateEvent.DebugInfo(code.Remark + " 写入成功");
                        }
                        else
                        {
                            CBeep.Beep(1);
                            CDelegateEvent.DebugInfo(code.Remark + " 写入失败");
                        }
                    }
                    else if (code.uRegInfo != null)
                    {
                        if (CSerial.WriteHoldingReg(code.RegStart, code.uRegInfo.Length, code.uRegInfo) == 0)
                        {
                            CBeep.Beep(0);
                            CDelegateEvent.DebugInfo(code.Remark + " 写入成功");
                        }
                        else
                        {
                            CBeep.Beep(1);
                            CDelegateEvent.DebugInfo(code.Remark + " 写入失败");
                        }
                    }
                    else if (code.s32RegInfo != null)
                    {
                        // The register count is twice the array length, e.g. 3 ints give 6.
                        if (CSerial.WriteHoldingReg(code.RegStart, code.s32RegInfo.Length*2, code.s32RegInfo) == 0)
                        {
                            CBeep.Beep(0);
                            CDelegateEvent.DebugInfo(code.Remark + " 写入成功");
                        }
                        else
                        {
                            CBeep.Beep(1);
                            CDelegateEvent.DebugInfo(code.Remark + " 写入失败");
                        }
                    }
                    break;
                case "RPARAM":
                    Thread.Sleep(30);
                    // A null result marks a failed read and leads to the failure beep and message.
                    Int16[] jydata = CSerial.ReadHoldingRegs((UInt16)code.RegStart, (UInt16)code.RegNum);
                    if (jydata != null)
                    {
                        // Only blocks starting at 1000 or 1009 are stored; a successful read at
                        // any other address still beeps success but its data is discarded.
                        switch (code.RegStart)
                        {
                            case 1000:
                                {
                                    // RegNum must not exceed 10, the length of CEquipParam.Param,
                                    // nor the number of values returned.
                                    for (int i = 0; i < code.RegNum; i++)
                                    {
                                        CEquipParam.Param[i] = (UInt16)jydata[i];
                                    }
                                    if (CDelegateEvent.sys_ParamDelegateEvent != null)
                                    {
                                        CDelegateEvent.sys_ParamDelegateEvent("Reg1000");
                                    }
                                }
                                break;
                            case 1009:
                                {
                                    // Address 1009 is the tenth register of the 1000 block, so its
                                    // first value lands in Param[9].
                                    CEquipParam.Param[9] = (UInt16)jydata[0];

                                    //更新数据
                                    if (CDelegateEvent.sys_ParamDelegateEvent != null)
                                    {
                                        CDelegateEvent.sys_ParamDelegateEvent("AdjustMode");
                                    }

                                    // Resetting the countdowns to 5 makes the next five polling
                                    // passes reread the AI and PT adjust and offset tables.
                                    CEquipAI.RAdjust = 5;
                                    CEquipAI.ROffset = 5;
                                    CEquipPT.RAdjust = 5;
                                    CEquipPT.ROffset = 5;

                                }
                                break;
                        }
                        CBeep.Beep(0);
                        CDelegateEvent.DebugInfo(code.Remark + " 读取成功");
                    }
                    else
                    {
                        CBeep.Beep(1);
                        CDelegateEvent.DebugInfo(code.Remark + " 读取失败");
                    }
                    break;

            }
        }


        /// <summary>
        /// Runs on the worker thread, so no poll or queued transfer uses the port while it is
        /// closed and reopened.
        /// </summary>
        private static void Initializer()
        {
            CSerial.getInfo();
            CSerial.Close();
            CSerial.Init();//初始化
            Thread.Sleep(10);
        }


        private static void DealTiming()
        {
            // With no port object or a closed port, the pass skips both polling and the counter
            // report.
            if (CSerial.comm == null)
                return;
            if (!CSerial.comm.IsOpen)
                return;

            // SelMode is matched exactly; "SERIAL", "AOADJUST" and unknown values poll nothing but
            // still send the counter line, and "PTView" must be spelled with that casing.
            switch (AppEquipInfo.SelMode)
            {
                case "SERIAL":
                    break;
                case "AIVIEW":
                case "AIADJUST":
                case "AIOFFSET":
                    CEquipAI.DealTiming();
                    break;
                case "AOADJUST":
                    break;
                case "PTView":
                case "PTADJUST":
                case "PTOFFSET":
                    CEquipPT.DealTiming();
                    break;
                default:
                    break;
            }

            // The success/failure counters go in the third slot with the first two null, once per
            // pass, so roughly every 5 ms plus the time the pass takes.
            CDelegateEvent.DebugInfo(null, null, String.Format("【成功次数/失败次数】{0}/{1}", CSerial.RqSuccCnt, CSerial.RqErrorCnt));
        }
    }
}
