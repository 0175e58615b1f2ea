/*
 * Runs a ten-channel DAC test and calibration screen by queueing register writes and reads through
 * AppEquipInfo.AddOprParam. Each channel button stores its channel number as text in Tag, and the
 * shared handlers turn that number into a register address. A button turns LightSalmon once its
 * write is queued, and ClearButton resets all the per-channel buttons. Entering or leaving
 * calibration mode writes register 1009 and then queues a read-back. ShowReg updates the status
 * label from Param[9] and tracks the current mode in adjustflag.
 */
using System;
using System.Windows.Forms;

using TracerX;
using BrisaZo.Common;
using BrisaZo.Model;

namespace BrisaZo.View
{
    public partial class FrmDACAdjust : Form
    {
        public FrmDACAdjust()
        {
		        InitializeComponent();
        }
    
		private static readonly Logger Log = Logger.GetLogger("FrmDACAdjust");

		/// <summary>
		/// True while the last ShowReg saw 0xAA. Highlights are cleared only when the mode changes
		/// from normal to calibration, so repeated polls keep them.
		/// </summary>
		bool adjustflag=false;
        
		private void btnEnter_Click(object sender, EventArgs e)
		{
			// Writes 0xAA to 1009 to enter calibration mode. The queued one-register read lets
			// ShowReg confirm the change.
			short[] val = {0xAA};
			AppEquipInfo.AddOprParam("WPARAM", 1009, val , "进入校准模式");
			AppEquipInfo.AddOprParam("RPARAM", 1009, 1, "检测校准模式");
			ClearButton();
		}

		public void ShowReg()
		{
			// Any value other than 0xAA, including zero, shows normal mode and resets the flag.
			if (CEquipParam.Param[9] == 0xAA)
			{
				this.lblStatus.Text = "已经进入校准模式";
				if (!adjustflag)//只有之前是正常工作模式才清除按钮红色
				{
					ClearButton();
				}
				adjustflag = true;
			}
			else
			{
				this.lblStatus.Text = "正常模式";
				adjustflag = false;
			}
		}

		private void btndac_out500_Click(object sender, EventArgs e)
		{
			// Tag "10" gives channel 10, so 500 goes to register 2109. Channel 1 goes to 2100.
			int channel = Convert.ToInt16(((Button)sender).Tag); 
			short[] val = { 500};
			AppEquipInfo.AddOprParam("WPARAM", 2100 + channel-1, val , "通道1输出500");
			((Button)sender).BackColor = System.Drawing.Color.LightSalmon;
		}

		private void btndac_out2500_Click(object sender, EventArgs e)
		{
			int channel = Convert.ToInt16(((Button)sender).Tag);
			short[] val = { 2500 };
			AppEquipInfo.AddOprParam("WPARAM", 2100 + channel-1, val , "通道1输出2500");
			((Button)sender).BackColor = System.Drawing.Color.LightSalmon;
		}

		private void btndac_aj500_Click(object sender, EventArgs e)
		{
			int channel = Convert.ToInt16(((Button)sender).Tag);
			short[] val = {0, 500};
			// Each channel owns four registers starting at 2200 + 4*(channel-1), and this handler
			// writes {measured, 500} to the first two. For channel 3 that is 2208–2209.
			// Text that is empty, not numeric, or outside -32768..32767 writes nothing.
			if (!short.TryParse(txtAdjustVal1.Text, out val[0]))
				return;
			AppEquipInfo.AddOprParam("WPARAM", 2200 + 4*(channel-1), val , "通道1输出500校准  ");
			((Button)sender).BackColor = System.Drawing.Color.LightSalmon;
		}

		private void btndac_aj2500_Click(object sender, EventArgs e)
		{
			// The two registers after the 500-point pair receive {measured, 2500}. For channel 3
			// that is 2210–2211.
			int channel = Convert.ToInt16(((Button)sender).Tag);
			short[] val = {0, 2500 };
			if (!short.TryParse(txtAdjustVal2.Text, out val[0]))
				return;
			AppEquipInfo.AddOprParam("WPARAM", 2200 + 4*(channel-1) + 2, val , "通道1输出2500校准  ");
			((Button)sender).BackColor = System.Drawing.Color.LightSalmon;
		}

		private void FrmDACAdjust_Load(object sender, EventArgs e)
		{
			
		}

		private void btndac_test_Click(object sender, EventArgs e)
		{
			// The value in txtval goes to register 2000 + channel − 1. If the text fails to parse,
			// the method returns before the write and the button keeps its colour.
			int channel = Convert.ToInt16(((Button)sender).Tag);
			short[] val = { 0 };
			if (!short.TryParse(txtval.Text, out val[0]))
				return;
			AppEquipInfo.AddOprParam("WPARAM", 2000 + channel-1, val , "通道1输出  ");
			((Button)sender).BackColor = System.Drawing.Color.LightSalmon;
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			// Writes zero to 1009 to leave calibration mode, then queues the same read-back.
			short[] val = { 0x00 };
			AppEquipInfo.AddOprParam("WPARAM", 1009, val, "退出校准模式");
			AppEquipInfo.AddOprParam("RPARAM", 1009, 1, "检测校准模式");
			ClearButton();
		}

		private void ClearButton()
		{
			// Resets the test, output and calibration buttons for all ten channels, fifty buttons
			// in all.
			foreach (Button btn in new Button[]{ btndac_test,btndac2_test,btndac3_test,btndac4_test,btndac5_test,btndac6_test,btndac7_test,btndac8_test,btndac9_test,btndac10_test })
			{
				btn.BackColor =System.Drawing.SystemColors.Control ;
			}

			foreach (Button btn in new Button[] { btndac_out500, btndac2_out500, btndac3_out500, btndac4_out500, btndac5_out500, btndac6_out500, btndac7_out500, btndac8_out500, btndac9_out500, btndac10_out500 })
			{
				btn.BackColor =System.Drawing.SystemColors.Control ;
			}

			foreach (Button btn in new Button[]{ btndac_aj500, btndac2_aj500, btndac3_aj500, btndac4_aj500, btndac5_aj500, btndac6_aj500, btndac7_aj500, btndac8_aj500, btndac9_aj500, btndac10_aj500  })
			{
				btn.BackColor =System.Drawing.SystemColors.Control ;
			}

			foreach (Button btn in new Button[]{ btndac_out2500, btndac2_out2500, btndac3_out2500, btndac4_out2500, btndac5_out2500, btndac6_out2500, btndac7_out2500, btndac8_out2500, btndac9_out2500, btndac10_out2500 })
			{
				btn.BackColor =System.Drawing.SystemColors.Control ;
			}

			foreach (Button btn in new Button[]{ btndac_aj2500, btndac2_aj2500, btndac3_aj2500, btndac4_aj2500, btndac5_aj2500, btndac6_aj2500, btndac7_aj2500, btndac8_aj2500, btndac9_aj2500, btndac10_aj2500 })
			{
				btn.BackColor =System.Drawing.SystemColors.Control ;
			}
		}
    }
}
