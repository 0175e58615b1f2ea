/*
 * Drives FrmMain end to end against the simulated device, one test per tab page. Each test selects
 * its page, fills controls and clicks buttons on the UI thread through DeviceFixture.Ui. Grid cell
 * clicks go through the screen's private handler via reflection. Tests then poll grid cells,
 * labels, status bar items or ZedGraph curves with WaitForUi until the worker's replies land. The
 * window, the worker and static state such as CParam, AppEquipInfo.SelMode and CSerial are shared
 * by every test, so tests that change them restore them in finally.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BrisaZo.Common;
using BrisaZo.Model;
using JYSerial;
using Xunit;
using CurveList = ZedGraph.CurveList;
using ZedGraphControl = ZedGraph.ZedGraphControl;

namespace Tests
{
    /// <summary>
    /// One test a screen, through FrmMain against the device stand-in.
    /// </summary>
    [Collection("device")]
    public class GuiTests
    {
        private readonly DeviceFixture device;

        public GuiTests(DeviceFixture device)
        {
            this.device = device;
        }

        /// <summary>
        /// Selects the tab page as a click on it does, and returns the screen it hosts.
        /// </summary>
        private Form Select(string page)
        {
            // Runs on the UI thread. Setting SelectedTab raises the same events a click does. The
            // cast yields null when the page's first control is not a Form.
            return device.Ui(() =>
            {
                TabPage tab = DeviceFixture.Find<TabPage>(device.Main, page);
                DeviceFixture.Find<TabControl>(device.Main, "tabMain").SelectedTab = tab;
                return tab.Controls[0] as Form;
            });
        }

        private static T Get<T>(Control screen, string name) where T : Control
        {
            return DeviceFixture.Find<T>(screen, name);
        }

        private static object Cell(Form screen, int row, string column)
        {
            DataGridView grid = Get<DataGridView>(screen, "dgvView");
            // Returns null while the row does not exist yet, so a WaitForUi poll can run before
            // the grid fills without throwing.
            return grid.Rows.Count > row ? grid.Rows[row].Cells[column].Value : null;
        }

        private static void ClickCell(Form screen, int column, int row)
        {
            // Calls the screen's private CellContentClick handler directly with the grid as
            // sender. The event arguments take the column first and then the row.
            screen.GetType().GetMethod("dgvView_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(screen, new object[] { Get<DataGridView>(screen, "dgvView"), new DataGridViewCellEventArgs(column, row) });
        }

        private static CurveList Curves(Form screen)
        {
            return Get<ZedGraphControl>(screen, "CtlCurv").GraphPane.CurveList;
        }

        [Fact]
        public void SerialPageSavesTheSettingsAndReopensThePort()
        {
            Select("tabSerial");
            try
            {
                device.Ui(() =>
                {
                    // Points the page at the fixture's own pty end, so reopening reconnects to the
                    // same device.
                    Get<ComboBox>(device.Main, "cbxPort").Text = device.AppPort;
                    Get<NumericUpDown>(device.Main, "nudAINum").Value = 3;
                    Get<Button>(device.Main, "btnOpen").PerformClick();
                });
                Assert.Equal("SERIAL", AppEquipInfo.SelMode);
                Assert.Equal(LoginUser.SystemName, device.Ui(() => device.Main.Text));
                Assert.Equal(3, CEquipAI.RegNum);
                // The channel count must also reach the settings file in the output folder, not
                // only CEquipAI.RegNum.
                Assert.Contains("CEquipAIRegNum=\"3\"", File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "Config/JY_SerialPort.xml"));
                Assert.True(device.WaitForUi(() => Get<TextBox>(device.Main, "txtLog").Text.Contains("打开串口")
                    && Get<StatusStrip>(device.Main, "statusStrip1").Items[2].Text == "【成功次数/失败次数】0/0"));
                Assert.True(CSerial.comm.IsOpen);
            }
            finally
            {
                device.Ui(() =>
                {
                    // Sets the channel count back to 2 and reopens the port, so later tests run
                    // with that count.
                    Get<NumericUpDown>(device.Main, "nudAINum").Value = 2;
                    Get<Button>(device.Main, "btnOpen").PerformClick();
                });
            }
        }

        [Fact]
        public void AiViewShowsScaledValuesAndCurves()
        {
            // Only channel 0's coefficients change. Row 1 keeps the values that finally restores,
            // so the two rows show how the coefficients alter the formatted reading.
            CParam.a[0] = 0.01;
            CParam.b[0] = 4;
            CParam.c[0] = 2;
            try
            {
                Form view = Select("tabAIView");
                Assert.Equal("AIVIEW", AppEquipInfo.SelMode);
                Assert.True(device.WaitForUi(() => "20.00mA".Equals(Cell(view, 0, "ColValRead"))
                    && "2000.000mA".Equals(Cell(view, 1, "ColValRead")) && Curves(view)[0].Points.Count > 0));
                Assert.Equal(20, device.Ui(() => Curves(view)[0].Points[0].Y), 6);
                // Unchecking row 1 must hide only curve 1 and leave curve 0 visible.
                device.Ui(() => Get<DataGridView>(view, "dgvView").Rows[1].Cells["chkVisble"].Value = false);
                Assert.True(device.Ui(() => Curves(view)[0].IsVisible && !Curves(view)[1].IsVisible));
            }
            finally
            {
                CParam.a[0] = 1;
                CParam.b[0] = 0;
                CParam.c[0] = 3;
            }
        }

        [Fact]
        public void AiCalibrationWritesTheUpperPointAndEntersCalibrationMode()
        {
            Form adjust = Select("tabAIAdjust");
            device.Ui(() =>
            {
                // A non-numeric value is clicked first. Only the later value 18000 is expected to
                // reach the grid.
                Get<TextBox>(adjust, "txtRealDataMax").Text = "abc";
                ClickCell(adjust, 7, 1);
                Get<TextBox>(adjust, "txtRealDataMax").Text = "18000";
                ClickCell(adjust, 7, 1);
                Get<Button>(adjust, "btnEnter").PerformClick();
            });
            // Channel 2's upper point is 3104-3105: its ADC word (preset 2000) and the typed value.
            Assert.True(device.WaitForUi(() => Convert.ToInt32(Cell(adjust, 1, "ColADCMax")) == 2000
                && Convert.ToInt32(Cell(adjust, 1, "ColValMax")) == 18000
                && Get<Label>(adjust, "lblStatus").Text == "已经进入校准模式"));
            // Row 0 still reads 11, so the click on row 1 wrote only that channel.
            Assert.Equal(11, device.Ui(() => Convert.ToInt32(Cell(adjust, 0, "ColADCMax"))));
        }

        [Fact]
        public void AiRangesWriteAllThenOneChannel()
        {
            Form param = Select("tabAIOffset");
            device.Ui(() =>
            {
                // Mode index 2 shows as "0-30V" and index 3 as "0-10V" in the ColMode assertions
                // below.
                Get<ComboBox>(param, "cbxMode").SelectedIndex = 2;
                // Write All is first tried with an empty minimum. The later write with 0 and 3000
                // is the one asserted on both rows.
                Get<TextBox>(param, "txtMinData").Text = "";
                Get<Button>(param, "btnWriteAll").PerformClick();
                ClickCell(param, 6, 1);
                Get<TextBox>(param, "txtMinData").Text = "0";
                Get<TextBox>(param, "txtMaxData").Text = "3000";
                Get<Button>(param, "btnWriteAll").PerformClick();
            });
            Assert.Equal("0V 对应数值", device.Ui(() => Get<Label>(param, "lblMin").Text));
            Assert.True(device.WaitForUi(() => "0-30V".Equals(Cell(param, 1, "ColMode"))
                && Convert.ToInt32(Cell(param, 0, "ColValMax")) == 3000 && Convert.ToInt32(Cell(param, 1, "ColValMax")) == 3000));
            device.Ui(() =>
            {
                // This time only the row 1 cell is clicked. Row 1 must change to 0-10V with a
                // maximum of 1000, while row 0 keeps 0-30V.
                Get<ComboBox>(param, "cbxMode").SelectedIndex = 3;
                Get<TextBox>(param, "txtMaxData").Text = "1000";
                ClickCell(param, 6, 1);
            });
            Assert.True(device.WaitForUi(() => "0-10V".Equals(Cell(param, 1, "ColMode")) && Convert.ToInt32(Cell(param, 1, "ColValMax")) == 1000));
            Assert.Equal("0-30V", device.Ui(() => Cell(param, 0, "ColMode")));
        }

        [Fact]
        public void AoCalibrationShowsTheModeAndWritesOutputs()
        {
            Form dac = Select("tabAOAdjust");
            // Leaving calibration first gives a known "normal mode" label before entry is tested.
            device.Ui(() => Get<Button>(dac, "btnExit").PerformClick());
            Assert.True(device.WaitForUi(() => Get<Label>(dac, "lblStatus").Text == "正常模式"));
            device.Ui(() =>
            {
                Get<Button>(dac, "btnEnter").PerformClick();
                // An empty value is tried before 400. Register 2002 must end up holding 400.
                Get<TextBox>(dac, "txtval").Text = "";
                Get<Button>(dac, "btndac3_test").PerformClick();
                Get<TextBox>(dac, "txtval").Text = "400";
                Get<Button>(dac, "btndac3_test").PerformClick();
                Get<Button>(dac, "btndac2_out500").PerformClick();
                Get<Button>(dac, "btndac2_aj2500").PerformClick();
            });
            // The last job's result in the status bar: the worker is idle, and the line is free.
            Assert.True(device.WaitForUi(() => Get<Label>(dac, "lblStatus").Text == "已经进入校准模式"
                && Get<StatusStrip>(device.Main, "statusStrip1").Items[1].Text.StartsWith("通道1输出2500校准")));
            Assert.EndsWith("写入成功", device.Ui(() => Get<StatusStrip>(device.Main, "statusStrip1").Items[1].Text));
            // Reads registers straight from the device on the test thread. This is only done after
            // the wait above shows the worker has finished its last job.
            Assert.Equal(new short[] { 400 }, CSerial.ReadHoldingRegs(2002, 1));
            Assert.Equal(new short[] { 500 }, CSerial.ReadHoldingRegs(2101, 1));
            Assert.Equal(new short[] { 1600, 2500 }, CSerial.ReadHoldingRegs(2206, 2));
        }

        [Fact]
        public void ClosedWindowGetsNoMoreEvents()
        {
            device.Ui(() =>
            {
                // A second window built on the UI thread. Visiting every page makes each of its
                // screens subscribe before Close.
                BrisaZo.View.FrmMain closed = new BrisaZo.View.FrmMain();
                closed.Show();
                // Each screen subscribes when its page is first shown.
                TabControl tabs = DeviceFixture.Find<TabControl>(closed, "tabMain");
                foreach (TabPage page in tabs.TabPages)
                    tabs.SelectedTab = page;
                closed.Close();
            });
            // Raised off the UI thread, as the worker raises them: a closed screen still subscribed
            // would Invoke on its destroyed window and throw.
            CDelegateEvent.AI_DelegateEvent?.Invoke("none");
            CDelegateEvent.PT_DelegateEvent?.Invoke("none");
            CDelegateEvent.sys_ParamDelegateEvent("none");
            CDelegateEvent.DebugInfo(null, null, null);
        }

        [Fact]
        public void PtViewShowsTemperaturesAndTogglesCurves()
        {
            Form pt = Select("tabPTView");
            Assert.Equal("PTView", AppEquipInfo.SelMode);
            // Waits for both PT rows to show their formatted temperatures.
            Assert.True(device.WaitForUi(() => "25.34℃".Equals(Cell(pt, 0, "ColValRead")) && "30.00℃".Equals(Cell(pt, 1, "ColValRead"))));
            // Column 2 of row 1 toggles curve 1 off through the same private handler. Curve 0
            // stays visible.
            device.Ui(() => ClickCell(pt, 2, 1));
            Assert.True(device.Ui(() => Curves(pt)[0].IsVisible && !Curves(pt)[1].IsVisible));
        }
    }
}
