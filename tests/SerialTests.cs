using System.Collections.Generic;
using BrisaZo.Common;
using BrisaZo.Model;
using JYSerial;
using Xunit;

namespace Tests
{
    [Collection("device")]
    public class SerialTests
    {
        private readonly DeviceFixture device;

        public SerialTests(DeviceFixture device)
        {
            this.device = device;
            AppEquipInfo.SelMode = "";
        }

        [Fact]
        public void InitJobOpensThePortFromTheSettingsFile()
        {
            System.IO.Ports.SerialPort before = CSerial.comm;
            CSerial.CPortName = "elsewhere";
            AppEquipInfo.AddOprParam("Init", "初始化系统参数");
            Assert.True(DeviceFixture.WaitFor(() => CSerial.comm != before && CSerial.comm != null && CSerial.comm.IsOpen, 5000));
            Assert.Equal(device.AppPort, CSerial.comm.PortName);
        }

        [Fact]
        public void AdjustModeIsWrittenAndReadBack()
        {
            List<string> raised = new List<string>();
            CDelegateEvent.sys_ParamDelegate handler = opr => raised.Add(opr);
            CDelegateEvent.sys_ParamDelegateEvent += handler;
            try
            {
                CEquipParam.Param[9] = 0;
                AppEquipInfo.AddOprParam("WPARAM", 1009, new short[] { 0xAA }, "进入校准模式");
                AppEquipInfo.AddOprParam("RPARAM", 1009, (short)1, "检测校准模式");
                Assert.True(DeviceFixture.WaitFor(() => raised.Contains("AdjustMode"), 5000));
                Assert.Equal(0xAA, CEquipParam.Param[9]);
                Assert.Equal(new short[] { 0xAA }, CSerial.ReadHoldingRegs(1009, 1));
            }
            finally
            {
                CDelegateEvent.sys_ParamDelegateEvent -= handler;
            }
        }

        [Fact]
        public void AiAndPtPollsFillTheirSamples()
        {
            List<string> ai = new List<string>(), pt = new List<string>();
            CDelegateEvent.AI_Delegate aiHandler = opr => ai.Add(opr);
            CDelegateEvent.PT_Delegate ptHandler = opr => pt.Add(opr);
            CDelegateEvent.AI_DelegateEvent += aiHandler;
            CDelegateEvent.PT_DelegateEvent += ptHandler;
            try
            {
                CEquipAI.RegNum = 2;
                CEquipPT.RegNum = 2;
                CEquipAI.adc[3] = 0;
                CEquipPT.adc[3] = 0;
                AppEquipInfo.SelMode = "AIVIEW";
                Assert.True(DeviceFixture.WaitFor(() => ai.Contains("adc") && CEquipAI.adc[3] == 2000, 5000));
                Assert.Equal(new ushort[] { 1600, 0, 1600, 2000, 0, 2000 }, new List<ushort>(CEquipAI.adc).GetRange(0, 6));
                AppEquipInfo.SelMode = "PTView";
                Assert.True(DeviceFixture.WaitFor(() => pt.Contains("adc") && CEquipPT.adc[3] == 3000, 5000));
                Assert.Equal(new[] { 2534, 0, 0, 3000 }, new List<int>(CEquipPT.adc).GetRange(0, 4));
            }
            finally
            {
                AppEquipInfo.SelMode = "";
                CDelegateEvent.AI_DelegateEvent -= aiHandler;
                CDelegateEvent.PT_DelegateEvent -= ptHandler;
            }
        }

        [Fact]
        public void ReadFailsWhileTheDeviceIsStopped()
        {
            List<string> results = new List<string>();
            CDelegateEvent.DebugInfoDelegate handler = (a, b, c) => { if (b != null) results.Add(b); };
            CDelegateEvent.DebugInfoDelegateEvent += handler;
            device.StopDevice();
            try
            {
                AppEquipInfo.AddOprParam("RPARAM", 1009, (short)1, "检测校准模式");
                Assert.True(DeviceFixture.WaitFor(() => results.Contains("检测校准模式 读取失败"), 5000));
            }
            finally
            {
                CDelegateEvent.DebugInfoDelegateEvent -= handler;
                device.StartDevice();
            }
        }

        [Fact]
        public void PortThatCannotOpenIsNotPolled()
        {
            int errors = CSerial.RqErrorCnt;
            List<string> ai = new List<string>();
            CDelegateEvent.AI_Delegate aiHandler = opr => ai.Add(opr);
            CDelegateEvent.AI_DelegateEvent += aiHandler;
            try
            {
                DeviceFixture.SavePort("/nonexistent/port");
                AppEquipInfo.AddOprParam("Init", "初始化系统参数");
                Assert.True(DeviceFixture.WaitFor(() => CSerial.comm != null && CSerial.CPortName == "/nonexistent/port", 5000));
                AppEquipInfo.SelMode = "AIVIEW";
                DeviceFixture.WaitFor(() => false, 500);
                Assert.False(CSerial.comm.IsOpen);
                Assert.Empty(ai);
                Assert.Equal(errors, CSerial.RqErrorCnt);
            }
            finally
            {
                AppEquipInfo.SelMode = "";
                CDelegateEvent.AI_DelegateEvent -= aiHandler;
                DeviceFixture.SavePort(device.AppPort);
                AppEquipInfo.AddOprParam("Init", "初始化系统参数");
                DeviceFixture.WaitFor(() => CSerial.comm != null && CSerial.comm.IsOpen, 5000);
            }
        }
    }
}
