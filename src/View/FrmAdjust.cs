/*
 * Shows per-channel analog-input calibration data in a grid and sends calibration writes to the
 * device. After Load subscribes to two static events, each event string is marshalled to the UI
 * thread and dispatched by ShowInfo. "init" rebuilds one row per channel from the static CEquipAI
 * arrays, "adc" and "adjust" refresh rows that already exist, and "AdjustMode" updates the status
 * label. Clicking a row's calibrate button pairs that channel's current raw ADC word with the
 * value typed in the matching text box and hands both to AppEquipInfo.AddOprParam.
 */
using System;
using System.Windows.Forms;
using BrisaZo.Model;
using BrisaZo.Common;
using TracerX;

namespace BrisaZo.View
{
    public partial class FrmAdjust : Form
    {
        public FrmAdjust()
        {
            InitializeComponent();
        }

        private void FrmAdjust_Load(object sender, EventArgs e)
        {
            //初始化参数
            CDelegateEvent.AI_DelegateEvent += new CDelegateEvent.AI_Delegate(ShowAIDelegate);
            // Handlers attach on Load, not in the constructor, so events raised before the form
            // loads never reach it.
            CDelegateEvent.sys_ParamDelegateEvent += new CDelegateEvent.sys_ParamDelegate(ShowParamDelegate);


        }

        private void ShowAIDelegate(string opr)
        {
            // Events may be raised off the UI thread. Invoke runs ShowInfo synchronously on the
            // thread that owns the grid, and the return keeps it from running a second time.
            if (InvokeRequired)
            {
                Invoke(new CDelegateEvent.AI_Delegate(ShowInfo), opr);
                return;
            }
            ShowInfo(opr);
        }


        private void ShowParamDelegate(string opr)
        {
            if (InvokeRequired)
            {
                // Same marshalling as ShowAIDelegate, for the parameter event; both events end in
                // the one ShowInfo switch.
                Invoke(new CDelegateEvent.sys_ParamDelegate(ShowInfo), opr);
                return;
            }
            ShowInfo(opr);
        }

        private void ShowInfo(string opr)
        {
            switch (opr)
            {
                // Clears and rebuilds every row, so row i always stands for channel i + 1; the
                // other cases and the click handler rely on this order.
                case "init":
                    //初始化参数
                    dgvView.Rows.Clear();
                    for (int i = 0; i < CEquipAI.RegNum; i++)
                    {
                        int index = dgvView.Rows.Add();

                        dgvView.Rows[index].Cells["ColIndex"].Value = (i + 1).ToString();

                        // adjust holds four values per channel: ADC point 1, value 1, ADC point
                        // 2, value 2. Channel 3 (i = 2) reads indices 8 to 11.
                        dgvView.Rows[index].Cells["ColADCMax"].Value = CEquipAI.adjust[i * 4];
                        dgvView.Rows[index].Cells["ColValMax"].Value = CEquipAI.adjust[i * 4 + 1];
                        dgvView.Rows[index].Cells["ColADCMin"].Value = CEquipAI.adjust[i * 4 + 2];
                        dgvView.Rows[index].Cells["ColValmin"].Value = CEquipAI.adjust[i * 4 + 3];

                        // adc holds three values per channel. The ADC字 column takes index 3i+2 and
                        // the column headed 4-20mA takes 3i+1, so channel 2 (i = 1) shows adc[5]
                        // and adc[4].
                        dgvView.Rows[index].Cells["ColADCReal"].Value = CEquipAI.adc[3 * i + 2];
                        dgvView.Rows[index].Cells["ColValRead"].Value = CEquipAI.adc[3 * i + 1];

                        dgvView.Rows[index].Cells["ColAdjustUp"].Value = "校准上限" + (i + 1).ToString();
                        dgvView.Rows[index].Cells["ColAdjustDown"].Value = "校准下限" + (i + 1).ToString();
                    }
                    break;
                case "adc":
                    //更新数据
                    {
                        for (int i = 0; i < CEquipAI.RegNum; i++)
                        {
                            // Rows exist only after "init"; the count check skips channels without
                            // a row, such as when this event arrives first.
                            if (dgvView.Rows.Count > i)
                            {
                                dgvView.Rows[i].Cells["ColADCReal"].Value = CEquipAI.adc[3 * i + 2];
                                dgvView.Rows[i].Cells["ColValRead"].Value = CEquipAI.adc[3 * i + 1];
                            }
                        }
                    }
                    break;
                case "adjust":

                    for (int i = 0; i < CEquipAI.RegNum; i++)
                    {
                        if (dgvView.Rows.Count > i)
                        {
                            dgvView.Rows[i].Cells["ColADCMax"].Value = CEquipAI.adjust[i * 4];
                            dgvView.Rows[i].Cells["ColValMax"].Value = CEquipAI.adjust[i * 4 + 1];
                            dgvView.Rows[i].Cells["ColADCMin"].Value = CEquipAI.adjust[i * 4 + 2];
                            dgvView.Rows[i].Cells["ColValmin"].Value = CEquipAI.adjust[i * 4 + 3];
                        }
                    }

                    break;
                case "AdjustMode":
                    {
                        // Param[9] equal to 0xAA (170, the value btnEnter writes) reports
                        // calibration mode; any other value, zero included, shows the not-entered
                        // text.
                        if (CEquipParam.Param[9] == 0xAA)
                        {
                            lblStatus.Text = "已经进入校准模式";
                        }
                        else
                        {
                            lblStatus.Text = "未进入校准模式";
                        }
                    }
                    break;
                default:
                    break;
            }

        }



        private void dgvView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            bool upper = true;
            switch (e.ColumnIndex)
            {
                // Columns 7 and 8 are the two button columns, by their order in the grid; a click
                // on any other column does nothing.
                case 7:
                    upper = true;
                    break;
                case 8:
                    upper = false;
                    break;
                default:
                    return;
            }

            int idx = e.RowIndex;
            // A header click gives row -1, and rows at or beyond RegNum have no channel.
            if (idx < 0)
                return;
            if (idx >= CEquipAI.RegNum)
                return;

            // The two values follow the adjust layout: first the channel's current raw ADC word,
            // then the real value typed for that point.
            ushort[] adjusttmp = new ushort[2];
            if (upper)
            {
                //上限校准 
                adjusttmp[0] = CEquipAI.adc[3 * idx + 2];
                // Empty, non-numeric or out-of-range text (above 65535) writes nothing.
                if (!ushort.TryParse(txtRealDataMax.Text, out adjusttmp[1]))
                    return;

                // Each channel owns four registers from 3100. The upper point goes to 3100 + 4*idx
                // and the lower point two above it, so channel 3 (idx 2) writes 3108 or 3110.
                AppEquipInfo.AddOprParam("WPARAM", 3100 + idx * 4, adjusttmp, "校准通道" + (idx + 1).ToString() + "上限");
            }
            else
            {
                //下限
                adjusttmp[0] = CEquipAI.adc[3 * idx + 2];
                if (!ushort.TryParse(txtRealDataMin.Text, out adjusttmp[1]))
                    return;
                AppEquipInfo.AddOprParam("WPARAM", 3100 + idx * 4 + 2, adjusttmp, "校准通道" + (idx + 1).ToString() + "下限");
            }
            // Reached only when a write was added, because a failed parse returns first.
            CEquipAI.RAdjust = 5;
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            // 170 is 0xAA, the value ShowInfo tests to report calibration mode. The read of one
            // value at the same address is added after the write.
            short[] tmp = new short[1];
            tmp[0] = 170;
            AppEquipInfo.AddOprParam("WPARAM", 1009, tmp, "进入校准模式");
            AppEquipInfo.AddOprParam("RPARAM", 1009, 1, "检测校准模式");
        }

        #region 日志

        private static readonly Logger Log = Logger.GetLogger("FrmAdjust"); //日志

        #endregion
    }
}
