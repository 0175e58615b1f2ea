/*
 * Shows temperature channels as a grid of live values beside a ZedGraph chart with one curve per
 * channel. Load subscribes to the static PT event, whose strings are marshalled to the UI thread
 * and handled by ShowInfo. "init" rebuilds the rows and the curves, and "adc" refreshes the values
 * and appends one point to every curve. Each curve's Tag holds its channel index, which is how a
 * click in the check box column finds the matching curve. The counter xnum is the x coordinate of
 * the next point and restarts at zero with each rebuild.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrisaZo.Model;
using ZedGraph;
using BrisaZo.Common;
using TracerX;

namespace BrisaZo.View
{
    public partial class FrmPTView : Form
    {
        /// <summary>
        /// X coordinate for the next point; LoadCurvInfo advances it by one per "adc" event and
        /// LoadCurv resets it.
        /// </summary>
        private int xnum = 0;

        public FrmPTView()
        {
            InitializeComponent();
            // Runs after the field initializer, so the 16-element array declared below is replaced
            // by a reference to CParam.strParam. Both names share one array, whose entries label
            // the rows and the curves.
            strParam = CParam.strParam;
        }

        public string[] strParam = new string[16];

        private void LoadCurv()
        {
            Color[] LineColor = new Color[]{Color.FromArgb(255, 0, 0), 
                                            Color.FromArgb(0, 204,0), 
                                            Color.FromArgb(0, 051, 255),
	                                        Color.FromArgb(102, 204, 255), 
                                            Color.FromArgb(255, 153, 255),
	                                        Color.FromArgb(0, 153, 0), 
                                            Color.FromArgb(000, 0, 204),
	                                        Color.FromArgb(153, 0, 255), 
                                            Color.FromArgb(0, 153, 000),
	                                        Color.FromArgb(204, 102, 255), 
                                            Color.FromArgb(000, 204, 153), 
                                            Color.FromArgb(153, 204, 102),
	                                        Color.FromArgb(255, 204, 051), 
                                            Color.FromArgb(102, 102, 204),
	                                        Color.FromArgb(153, 255, 102), 
                                            Color.FromArgb(051, 153, 204)};
            CtlCurv.IsShowPointValues = true;

            CtlCurv.GraphPane.CurveList.Clear();

            // strParam needs at least RegNum entries. Colours wrap every 16, so channel index 17
            // reuses colour 1.
            for (int i = 0; i < CEquipPT.RegNum; i++)
            {
                LineItem myCurve = CtlCurv.GraphPane.AddCurve(strParam[i], null, LineColor[i % 16], SymbolType.None);
                // The Tag is the channel index; LoadCurvInfo uses it to pick adc values and the
                // click handler uses it to match a grid row.
                myCurve.Tag = i;
            }

            // New curves start with no points, so the x counter starts again at zero.
            xnum = 0;
            CtlCurv.AxisChange();
            CtlCurv.Invalidate();
        }

        private void LoadCurvInfo()
        {

            foreach (LineItem lt in CtlCurv.GraphPane.CurveList)
            {
                try
                {

                    // Convert.ToInt16 throws on a missing or non-numeric Tag; the catch skips that
                    // curve and the other curves still get their points.
                    int i = Convert.ToInt16(lt.Tag);

                    if (i >= 0)
                    {
                        //计算温度
                        if (CEquipPT.PTMode == 0)//PT100
                        {

                            // Each channel takes three adc values and the temperature is the
                            // first, adc[3i]. PT100 mode stores hundredths of a degree, so raw
                            // 2534 plots as 25.34; other modes use tenths, so 2534 plots as 253.4.
                            lt.AddPoint(xnum, CEquipPT.adc[i * 3] * 0.01);
                        }
                        else//other
                        {
                            lt.AddPoint(xnum, CEquipPT.adc[i * 3] * 0.1);
                        }

                    }
                }
                catch (Exception)
                {

                }
            }

            // All curves share one x step per update, and points accumulate until the next "init"
            // clears the curves.
            xnum++;
            // AxisChange rescales the axes to the new points and Invalidate repaints the chart.
            CtlCurv.AxisChange();
            CtlCurv.Invalidate();
        }

        private void dgvView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            //改变显示状态
            if (e.ColumnIndex != 2)
            {
                // Column 2 is the check box column.
                return;
            }

            foreach (LineItem lt in CtlCurv.GraphPane.CurveList)
            {
                try
                {


                    int i = Convert.ToInt16(lt.Tag);
                    // Tags equal row indexes because "init" adds rows and curves in the same
                    // order; a header click (row -1) matches no curve.
                    if (i == e.RowIndex)
                    {

                        // The grid is read-only, so a click does not change the check box itself;
                        // this handler flips the cell and the curve's visibility together. A null
                        // cell converts to false, so a click on it shows the curve.
                        if (Convert.ToBoolean(dgvView.Rows[i].Cells["chkVisble"].Value))
                        {
                            lt.IsVisible = false;
                            dgvView.Rows[i].Cells["chkVisble"].Value = false;
                        }
                        else
                        {
                            lt.IsVisible = true;
                            dgvView.Rows[i].Cells["chkVisble"].Value = true;
                        }
                    }



                }
                catch (Exception)
                {

                }

            }

            CtlCurv.AxisChange();
            CtlCurv.Invalidate();
        }

        private void FrmPTView_Load(object sender, EventArgs e)
        {
            //初始化参数
            CDelegateEvent.PT_DelegateEvent += new CDelegateEvent.PT_Delegate(ShowPTDelegate);
        }

        private void ShowPTDelegate(string opr)
        {
            if (InvokeRequired)
            {
                // Invoke runs ShowInfo on the UI thread and waits for it; the return avoids a
                // second call.
                Invoke(new CDelegateEvent.PT_Delegate(ShowInfo), opr);
                return;
            }
            ShowInfo(opr);
        }

        private void ShowInfo(string opr)
        {
            switch (opr)
            {
                case "init":
                    //初始化参数
                    dgvView.Rows.Clear();
                    // Rows are rebuilt before LoadCurv, and both loops run over RegNum in the same
                    // order.
                    for (int i = 0; i < CEquipPT.RegNum; i++)
                    {
                        int index = dgvView.Rows.Add();
                        dgvView.Rows[index].Cells["ColIndex"].Value = strParam[i];
                        if (CEquipPT.PTMode == 0)//PT100
                        {
                            // Same scaling as the curves, to two decimals in PT100 mode: raw 2534
                            // shows as "25.34℃", and in other modes as "253.4℃".
                            dgvView.Rows[index].Cells["ColValRead"].Value = (CEquipPT.adc[3 * i] * 0.01).ToString("F2") + "℃";
                        }
                        else//other
                        {
                            dgvView.Rows[index].Cells["ColValRead"].Value = (CEquipPT.adc[3 * i] * 0.1).ToString("F1") + "℃";
                        }
                        // Every curve is created visible, so every box starts checked.
                        dgvView.Rows[index].Cells["chkVisble"].Value = true;
                    }
                    //加载曲线
                    LoadCurv();
                    break;
                case "adc":
                    //更新数据
                    {
                        for (int i = 0; i < CEquipPT.RegNum; i++)
                        {
                            // Only rows that exist are updated.
                            if (dgvView.Rows.Count > i)
                            {
                                if (CEquipPT.PTMode == 0)//PT100
                                {
                                    dgvView.Rows[i].Cells["ColValRead"].Value = (CEquipPT.adc[3 * i] * 0.01).ToString("F2") + "℃";
                                }
                                else
                                {
                                    dgvView.Rows[i].Cells["ColValRead"].Value = (CEquipPT.adc[3 * i] * 0.1).ToString("F1") + "℃";
                                }
                            }
                        }
                        // Appends a point to every curve, including curves hidden by the check
                        // box, and even when there are no rows.
                        LoadCurvInfo();
                    }

                    break;

                default:
                    break;
            }

        }

        #region 日志

        private static readonly Logger Log = Logger.GetLogger("FrmView"); //日志

        #endregion
    }
}
