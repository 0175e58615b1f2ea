/*
 * Exercises the serial worker without the window through the static CSerial, CEquipParam and
 * AppEquipInfo state, against the shared simulated device. Jobs are queued with
 * AppEquipInfo.AddOprParam and their effects are polled with DeviceFixture.WaitFor. Tests hook
 * CDelegateEvent events and unhook them in finally. Tests that stop the device or change the port
 * put the fixture's port and a running device back before returning.
 */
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
            // Each test starts with no screen mode selected.
            AppEquipInfo.SelMode = "";
        }

        [Fact]
        public void InitJobOpensThePortFromTheSettingsFile()
        {
            System.IO.Ports.SerialPort before = CSerial.comm;
            // Only the in-memory name changes. The Init job must still open the saved pty path, as
            // the next assertion checks.
            CSerial.CPortName = "elsewhere";
            AppEquipInfo.AddOprParam("Init", "初始化系统参数");
            Assert.True(DeviceFixture.WaitFor(() => CSerial.comm != before && CSerial.comm != null && CSerial.comm.IsOpen, 5000));
            Assert.Equal(device.AppPort, CSerial.comm.PortName);
        }

        [Fact]
        public void ParameterBlockIsReadOnceFrom1000()
        {
            List<string> raised = new List<string>();
            CDelegateEvent.sys_ParamDelegate handler = opr => raised.Add(opr);
            CDelegateEvent.sys_ParamDelegateEvent += handler;
            try
            {
                // RParam set and Online cleared make the next DealTiming read the parameter block.
                CEquipParam.RParam = true;
                CEquipParam.Online = false;
                // The first call returns 1, fills Param with the ten words from 1000 read
                // directly, sets Online and raises "Reg1000". The second call returns 0, so the
                // block is read only once.
                Assert.Equal(1, CEquipParam.DealTiming(0));
                Assert.Equal(CSerial.ReadHoldingRegu(1000, 10), CEquipParam.Param);
                Assert.True(CEquipParam.Online);
                Assert.Contains("Reg1000", raised);
                Assert.Equal(0, CEquipParam.DealTiming(0));
            }
            finally
            {
                CDelegateEvent.sys_ParamDelegateEvent -= handler;
            }
        }

        [Fact]
        public void ReadFailsWhileTheDeviceIsStopped()
        {
            List<string> results = new List<string>();
            CDelegateEvent.DebugInfoDelegate handler = (a, b, c) => { if (b != null) results.Add(b); };
            CDelegateEvent.DebugInfoDelegateEvent += handler;
            // With the device killed, the RPARAM read of register 1009 must report failure through
            // DebugInfo.
            device.StopDevice();
            try
            {
                AppEquipInfo.AddOprParam("RPARAM", 1009, (short)1, "检测校准模式");
                Assert.True(DeviceFixture.WaitFor(() => results.Contains("检测校准模式 读取失败"), 5000));
            }
            finally
            {
                CDelegateEvent.DebugInfoDelegateEvent -= handler;
                // Restarts the device, including its one-second pause, for the tests after this
                // one.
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
                // Saves a port path that cannot open, then waits until Init has created the port
                // object under that name.
                DeviceFixture.SavePort("/nonexistent/port");
                AppEquipInfo.AddOprParam("Init", "初始化系统参数");
                Assert.True(DeviceFixture.WaitFor(() => CSerial.comm != null && CSerial.CPortName == "/nonexistent/port", 5000));
                // With the AI view mode set for half a second, a closed port must raise no AI
                // events and add no request errors.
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
                // Restores the fixture's port and waits for it to reopen, so later tests find an
                // open CSerial.comm.
                DeviceFixture.SavePort(device.AppPort);
                AppEquipInfo.AddOprParam("Init", "初始化系统参数");
                DeviceFixture.WaitFor(() => CSerial.comm != null && CSerial.comm.IsOpen, 5000);
            }
        }
    }
}
