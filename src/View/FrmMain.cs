/*
 * Embeds one screen per tab and, on each tab change, copies the selected tab's Tag into
 * AppEquipInfo.SelMode. When the new mode starts with "AI" or equals "PTView", it raises the
 * matching init event. The open button writes the port, baud rate and channel counts into static
 * settings and then adds an Init operation. Static events may arrive on other threads, so handlers
 * marshal to the UI thread; Dispose unsubscribes them.
 */
using System;
using System.Windows.Forms;
using BrisaZo.Common;
using BrisaZo.Model;
using JYSerial;

namespace BrisaZo.View
{
    /// <summary>
    /// Hosts the five screens, one tab page a mode; the page's Tag is its AppEquipInfo.SelMode
    /// string.
    /// </summary>
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Kept as a field so ShowParam can call ShowReg on the same instance that sits in the AO
        /// tab.
        /// </summary>
        private readonly FrmDACAdjust frmDACAdjust = new FrmDACAdjust();

        public FrmMain()
        {
            InitializeComponent();
            this.Text = LoginUser.SystemName;
            AddScreen(tabAIView, new FrmView());
            AddScreen(tabAIAdjust, new FrmAdjust());
            AddScreen(tabAIOffset, new FrmParam());
            AddScreen(tabAOAdjust, frmDACAdjust);
            AddScreen(tabPTView, new FrmPTView());
        }

        /// <summary>
        /// Embeds the borderless screen and shows it, so its Load subscribes to the events.
        /// </summary>
        private static void AddScreen(TabPage page, Form screen)
        {
            // A form must stop being top-level before it can be added to another control's
            // Controls.
            screen.TopLevel = false;
            screen.Dock = DockStyle.Fill;
            page.Controls.Add(screen);
            screen.Show();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            CSerial.getInfo();
            cbxPort.Items.AddRange(CSerial.GetPortNames());
            cbxPort.Text = CSerial.CPortName;
            cbxBaud.Text = CSerial.CBaudRate.ToString();
            // Values outside the designer range of 1 to 32 make Value throw
            // ArgumentOutOfRangeException.
            nudAINum.Value = CEquipAI.RegNum;
            nudPTNum.Value = CEquipPT.RegNum;

            // These are subscribed in Load, after the window handle exists, which Invoke needs.
            CSysDebug.DebugEvent += new CSysDebug.DebugHandler(ShowLog);
            CDelegateEvent.DebugInfoDelegateEvent += new CDelegateEvent.DebugInfoDelegate(ShowDebugInfo);
            CDelegateEvent.sys_ParamDelegateEvent += new CDelegateEvent.sys_ParamDelegate(ShowParam);
            AppEquipInfo.SelMode = (string)tabMain.SelectedTab.Tag;
        }

        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            AppEquipInfo.SelMode = (string)tabMain.SelectedTab.Tag;
            // AIVIEW, AIADJUST and AIOFFSET all match here; AOADJUST and SERIAL only update
            // SelMode.
            if (AppEquipInfo.SelMode.StartsWith("AI"))
            {
                // Invoking a null delegate would throw, which happens when no screen has
                // subscribed.
                if (CDelegateEvent.AI_DelegateEvent != null)
                {
                    CDelegateEvent.AI_DelegateEvent("init");
                }
            }
            else if (AppEquipInfo.SelMode == "PTView")
            {
                if (CDelegateEvent.PT_DelegateEvent != null)
                {
                    CDelegateEvent.PT_DelegateEvent("init");
                }
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            CSerial.CPortName = cbxPort.Text;
            // Baud text typed by hand that is not a number makes Convert.ToInt32 throw
            // FormatException.
            CSerial.CBaudRate = Convert.ToInt32(cbxBaud.Text);
            CEquipAI.RegNum = (ushort)nudAINum.Value;
            CEquipPT.RegNum = (ushort)nudPTNum.Value;
            CSerial.setInfo();
            AppEquipInfo.AddOprParam("Init", "打开串口");
        }

        private void ShowLog(string info)
        {
            // Invoke blocks the raising thread until the UI thread has run this handler again,
            // this time with InvokeRequired false.
            if (InvokeRequired)
            {
                Invoke(new CSysDebug.DebugHandler(ShowLog), info);
                return;
            }
            txtLog.AppendText(info);
        }

        /// <summary>
        /// info1 is the online state, info2 the last job's result, info3 the counters; a null slot
        /// leaves its label as it is.
        /// </summary>
        private void ShowDebugInfo(string info1, string info2, string info3)
        {
            if (InvokeRequired)
            {
                Invoke(new CDelegateEvent.DebugInfoDelegate(ShowDebugInfo), info1, info2, info3);
                return;
            }
            // For example, ShowDebugInfo(null, "ok", null) changes only lblInfo2.
            if (info1 != null)
                lblInfo1.Text = info1;
            if (info2 != null)
                lblInfo2.Text = info2;
            if (info3 != null)
                lblInfo3.Text = info3;
        }

        private void ShowParam(string opr)
        {
            if (InvokeRequired)
            {
                Invoke(new CDelegateEvent.sys_ParamDelegate(ShowParam), opr);
                return;
            }
            // Any other opr value is ignored.
            if (opr == "AdjustMode")
            {
                frmDACAdjust.ShowReg();
            }
        }
    }
}
