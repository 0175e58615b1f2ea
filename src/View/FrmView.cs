/*
 * Shows live AI values as a grid and a ZedGraph trend. On Load it subscribes to AI_DelegateEvent,
 * and each callback from the polling thread is passed to the UI thread: "init" rebuilds rows and
 * curves, "adc" refreshes values and adds one point per curve. Every shown value is
 * adc[3*j]*a[j]+b[j] from the CParam settings, and the grid's check column toggles curves.
 */
using System;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using BrisaZo.Common;
using ZedGraph;
using TracerX;

namespace BrisaZo.View
{
    public partial class FrmView : Form
    {
        public FrmView()
        {
            InitializeComponent();
            // Replaces the field's own array with the CParam array reference, so later changes to
            // CParam names show here.
            strParam = CParam.strParam;
        }
        public string[] strParam = new string[32];
        private int xnum = 0;
        private static readonly Logger Log = Logger.GetLogger("FrmView");

        private void LoadCurv()
        {
            Color[] curvecolorlist = new Color[] {
         Color.FromArgb(255, 0, 0),  Color.FromArgb(0, 204, 0),
         Color.FromArgb(0, 51, 255), Color.FromArgb(102, 204, 255),
         Color.FromArgb(255, 153, 255), Color.FromArgb(0, 153, 0),
         Color.FromArgb(0, 0, 204), Color.FromArgb(153, 0, 255),
         Color.FromArgb(0, 153, 0),  Color.FromArgb(204, 102, 255),
         Color.FromArgb(0, 204, 153), Color.FromArgb(153, 204, 102),
         Color.FromArgb(255, 204, 51),Color.FromArgb(102, 102, 204),
         Color.FromArgb(153, 255, 102),Color.FromArgb(51, 153, 204)
         };

            CtlCurv.IsShowPointValues = true;
            CtlCurv.GraphPane.CurveList.Clear();
            // One curve per channel, two for RegNum 2; colours repeat every 16 channels.
            for (int i = 0; i < Model.CEquipAI.RegNum; i++)
            {
                LineItem cur = CtlCurv.GraphPane.AddCurve(this.strParam[i], null, curvecolorlist[i % 16], ZedGraph.SymbolType.None);
                // The tag holds the channel index that LoadCurvInfo and the check column use to
                // find the curve's data and row.
                cur.Tag = i;
            }
            // Restarting xnum makes the new curves begin at x = 0.
            this.xnum = 0;
            CtlCurv.AxisChange();
            CtlCurv.Invalidate();
        }

        private void LoadCurvInfo()
        {
            foreach (LineItem curv in CtlCurv.GraphPane.CurveList)
            {
                try
                {
                    int i = Convert.ToInt16(curv.Tag);
                    if (i >= 0)
                    {
                        // With adc[0]=1500, a=1.0 and b=0, channel 0 gets y=1500 at the current x;
                        // all curves share one x per call.
                        curv.AddPoint(xnum, Model.CEquipAI.adc[i * 3] * BrisaZo.Common.CParam.a[i] + BrisaZo.Common.CParam.b[i]);
                    }
                }
                catch (Exception) { }
            }
            this.xnum++;
            CtlCurv.AxisChange();
            CtlCurv.Invalidate();
        }

        private void dgvView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only the visibility column, index 2, matters; row i must hold channel i as "init"
            // builds it.
            if (e.ColumnIndex != 2)
                return;
            foreach (LineItem curv in CtlCurv.GraphPane.CurveList)
            {
                try
                {
                    int i = Convert.ToInt16(curv.Tag);
                    if (i >= 0)
                    {
                        if (!Convert.ToBoolean(dgvView.Rows[i].Cells["chkVisble"].Value))
                        {
                            curv.IsVisible = false;
                        }
                        else
                        {
                            curv.IsVisible = true;
                        }
                    }
                }
                catch (Exception) { }
            }
            CtlCurv.AxisChange();
            CtlCurv.Invalidate();
        }


        private void FrmView_Load(object sender, EventArgs e)
        {
            BrisaZo.Common.CDelegateEvent.AI_DelegateEvent += new BrisaZo.Common.CDelegateEvent.AI_Delegate(ShowAIDelegate);
        }

        private void ShowAIDelegate(string opr)
        {
            if (this.InvokeRequired)
            {
                // Invoke blocks the calling thread, here the polling worker, until the form has
                // handled the update.
                this.Invoke(new BrisaZo.Common.CDelegateEvent.AI_Delegate(this.ShowInfo), new object[] { opr });
            }
            else
            {
                this.ShowInfo(opr);
            }
        }

        private void ShowInfo(string opr)
        {
            switch (opr)
            {
                case "init":
                    {
                        dgvView.Rows.Clear();

                        for (int j = 0; j < Model.CEquipAI.RegNum; j++)
                        {
                            int i = dgvView.Rows.Add();
                            dgvView.Rows[i].Cells["ColIndex"].Value = this.strParam[j];
                            // c sets the decimals: with a=0.01, b=-2 and c=3, a raw 1234 shows as
                            // "10.340" followed by the unit.
                            string formatstr = "F" + CParam.c[j];
                            dgvView.Rows[i].Cells["ColValRead"].Value = (Model.CEquipAI.adc[3 * j] * CParam.a[j] + CParam.b[j]).ToString(formatstr) + CParam.unit[j];
                            dgvView.Rows[i].Cells["chkVisble"].Value = true;
                        }
                        LoadCurv();
                    }
                    break;
                case "adc":
                    {
                        for (int i = 0; i < Model.CEquipAI.RegNum; i++)
                        {

                            // Rows missing before "init" are skipped; LoadCurvInfo then adds
                            // points only to curves that exist.
                            if (dgvView.Rows.Count > i)
                            {
                                string formatstr = "F" + CParam.c[i];
                                dgvView.Rows[i].Cells["ColValRead"].Value = (Model.CEquipAI.adc[3 * i] * CParam.a[i] + CParam.b[i]).ToString(formatstr) + CParam.unit[i];
                            }
                        }
                        LoadCurvInfo();
                    }
                    break;
            }

        }
    }
}
