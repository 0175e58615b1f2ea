/*
 * Shows each analog-input channel's mode, range values and readings in a grid, and sends range
 * writes for one channel or for all of them. Two static events are subscribed in FrmParam_Load;
 * both route through ShowInfo on the UI thread, where "init" rebuilds the rows and "adc" or
 * "offset" refresh rows that already exist. Every write takes the mode and the min/max values from
 * the controls above the grid, not from the grid cells. Changing the mode only relabels the labels
 * and the grid headers.
 */
using BrisaZo.Common;
using BrisaZo.Model;
using System;
using System.Windows.Forms;

namespace BrisaZo.View
{
    public partial class FrmParam : Form
    {
        public FrmParam()
        {
            InitializeComponent();
            // InitializeComponent has already wired cbxMode_SelectedIndexChanged, so this
            // selection runs it and sets the labels and headers for the first mode.
            cbxMode.SelectedIndex = 0;
        }

        /// <summary>
        /// The order matches the combo items, so a mode code written from SelectedIndex (0 to 3)
        /// maps back to the same text here.
        /// </summary>
        public static string[] strMode = new string[] { "4-20MA", "0-20MA", "0-30V", "0-10V" };

        private void FrmParam_Load(object sender, EventArgs e)
        {
            // The handlers are removed again when the form is disposed.
            CDelegateEvent.AI_DelegateEvent += new CDelegateEvent.AI_Delegate(ShowAIDelegate);
            CDelegateEvent.sys_ParamDelegateEvent += new CDelegateEvent.sys_ParamDelegate(ShowParamDelegate);
        }

        /// <summary>
        /// Invoke blocks the calling thread until ShowInfo has run on the UI thread.
        /// </summary>
        private void ShowAIDelegate(string opr)
        {
            if (this.InvokeRequired)
            {
                // 通过代理调用刷新方法  
                this.Invoke(new CDelegateEvent.AI_Delegate(ShowInfo), new object[] { opr });
            }
            else
            {
                ShowInfo(opr);
            }
        }

        private void ShowParamDelegate(string opr)
        {
            if (this.InvokeRequired)
            {
                // 通过代理调用刷新方法  
                this.Invoke(new CDelegateEvent.sys_ParamDelegate(ShowInfo), new object[] { opr });
            }
            else
            {
                ShowInfo(opr);
            }
        }

        /// <summary>
        /// Any other opr string changes nothing. "adc" and "offset" only touch existing rows, so
        /// they show nothing until "init" has built the rows.
        /// </summary>
        private void ShowInfo(string opr)
        {
            if (opr == "init")
            {
                this.dgvView.Rows.Clear();
                for (int i = 0; i < CEquipAI.RegNum; i++)
                {
                    int index = this.dgvView.Rows.Add();
                    this.dgvView.Rows[index].Cells["ColIndex"].Value = (i + 1).ToString();
                    // Each channel owns three consecutive offset entries: mode, min value, max
                    // value. Channel 2 reads entries 6, 7 and 8. The mode is taken modulo 4 so any
                    // stored value still indexes strMode.
                    this.dgvView.Rows[index].Cells["ColMode"].Value = strMode[CEquipAI.offset[i * 3] % 4];
                    this.dgvView.Rows[index].Cells["ColValmin"].Value = CEquipAI.offset[i * 3 + 1];
                    this.dgvView.Rows[index].Cells["ColValMax"].Value = CEquipAI.offset[i * 3 + 2];
                    this.dgvView.Rows[index].Cells["ColADCReal"].Value = CEquipAI.adc[i * 3 + 1];
                    this.dgvView.Rows[index].Cells["ColValRead"].Value = CEquipAI.adc[i * 3];
                }
            }
            if (opr == "adc")
            {
                for (int i = 0; i < CEquipAI.RegNum; i++)
                {
                    // This skips channels that have no row yet, for example before any "init" or
                    // when RegNum has grown since.
                    if (this.dgvView.Rows.Count > i)
                    {
                        this.dgvView.Rows[i].Cells["ColADCReal"].Value = CEquipAI.adc[3 * i + 1];
                        this.dgvView.Rows[i].Cells["ColValRead"].Value = CEquipAI.adc[3 * i];
                    }
                }
            }
            if (opr == "offset")
            {
                for (int i = 0; i < CEquipAI.RegNum; i++)
                {
                    if (this.dgvView.Rows.Count > i)
                    {
                        this.dgvView.Rows[i].Cells["ColMode"].Value = strMode[CEquipAI.offset[i * 3] % 4];
                        this.dgvView.Rows[i].Cells["ColValmin"].Value = CEquipAI.offset[i * 3 + 1];
                        this.dgvView.Rows[i].Cells["ColValMax"].Value = CEquipAI.offset[i * 3 + 2];
                    }
                }
            }
        }

        private void dgvView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 6 is ColAdjust, the seventh column added to the grid, whose cells show the
            // write button.
            if (e.ColumnIndex != 6)
            {
                return;
            }
            // "init" adds one row per channel in order, so the row index is the channel index. A
            // header click gives -1.
            int channel = e.RowIndex;
            if (channel < 0)
            {
                return;
            }
            if (channel >= CEquipAI.RegNum)
            {
                return;
            }
            Int16[] Param = new Int16[3];
            Param[0] = (Int16)cbxMode.SelectedIndex;
            // Empty, non-numeric text or values outside -32768 to 32767 write nothing.
            if (!Int16.TryParse(this.txtMinData.Text, out Param[1]) || !Int16.TryParse(this.txtMaxData.Text, out Param[2]))
            {
                return;
            }
            // Each channel's block starts three addresses apart, in the same mode/min/max order as
            // offset: channel 2 writes 3306, 3307 and 3308.
            AppEquipInfo.AddOprParam("WPARAM", 3300 + channel * 3, Param, "量程修改");
            CEquipAI.ROffset = 3;
        }

        private void cbxMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If typed text leaves SelectedIndex at -1, no case matches, and the labels and
            // headers keep their previous text.
            switch (cbxMode.SelectedIndex)
            {
                case 0:
                    lblMin.Text = "4mA对应数值";
                    lblMax.Text = "20mA对应数值";
                    break;
                case 1:
                    lblMin.Text = "0mA对应数值";
                    lblMax.Text = "20mA对应数值";
                    break;
                case 2:
                    lblMin.Text = "0V 对应数值";
                    lblMax.Text = "30V 对应数值";
                    break;
                case 3:
                    lblMin.Text = "0V 对应数值";
                    lblMax.Text = "10V 对应数值";
                    break;
            }
            ColValmin.HeaderText = lblMin.Text;
            ColValMax.HeaderText = lblMax.Text;
        }

        private void btnWriteAll_Click(object sender, EventArgs e)
        {
            // With RegNum 4 this holds 12 values. Channel 1's triple sits at Param[3..5], so one
            // block starting at 3300 covers the same addresses as the per-row writes.
            Int16[] Param = new Int16[3 * CEquipAI.RegNum];
            for (int index = 0; index < CEquipAI.RegNum; index++)
            {
                Param[3 * index] = (Int16)cbxMode.SelectedIndex;
                // Every pass parses the same two text boxes, so bad text fails on the first pass
                // and nothing is sent.
                if (!Int16.TryParse(this.txtMinData.Text, out Param[3 * index + 1]) || !Int16.TryParse(this.txtMaxData.Text, out Param[3 * index + 2]))
                {
                    return;
                }
            }
            AppEquipInfo.AddOprParam("WPARAM", 3300, Param, "全部量程");
            CEquipAI.ROffset = 5;
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            Int16[] Param = new Int16[1];
            // A single value is written to 1009, and a one-value read of the same address is
            // queued right after it.
            Param[0] = 0xAA;
            AppEquipInfo.AddOprParam("WPARAM", 1009, Param, "进入校准模式");
            AppEquipInfo.AddOprParam("RPARAM", 1009, 1, "检测校准模式");
        }
    }
}
