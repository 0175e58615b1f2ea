namespace BrisaZo.View
{
    partial class FrmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The static events release this form before its window goes.
                Common.CSysDebug.DebugEvent -= new Common.CSysDebug.DebugHandler(ShowLog);
                Common.CDelegateEvent.DebugInfoDelegateEvent -= new Common.CDelegateEvent.DebugInfoDelegate(ShowDebugInfo);
                Common.CDelegateEvent.sys_ParamDelegateEvent -= new Common.CDelegateEvent.sys_ParamDelegate(ShowParam);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabSerial = new System.Windows.Forms.TabPage();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.nudPTNum = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.nudAINum = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.cbxBaud = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxPort = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabAIView = new System.Windows.Forms.TabPage();
            this.tabAIAdjust = new System.Windows.Forms.TabPage();
            this.tabAIOffset = new System.Windows.Forms.TabPage();
            this.tabAOAdjust = new System.Windows.Forms.TabPage();
            this.tabPTView = new System.Windows.Forms.TabPage();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblInfo1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblInfo2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblInfo3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabMain.SuspendLayout();
            this.tabSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPTNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAINum)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabSerial);
            this.tabMain.Controls.Add(this.tabAIView);
            this.tabMain.Controls.Add(this.tabAIAdjust);
            this.tabMain.Controls.Add(this.tabAIOffset);
            this.tabMain.Controls.Add(this.tabAOAdjust);
            this.tabMain.Controls.Add(this.tabPTView);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(800, 578);
            this.tabMain.TabIndex = 0;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabSerial
            // 
            this.tabSerial.Controls.Add(this.txtLog);
            this.tabSerial.Controls.Add(this.btnOpen);
            this.tabSerial.Controls.Add(this.nudPTNum);
            this.tabSerial.Controls.Add(this.label4);
            this.tabSerial.Controls.Add(this.nudAINum);
            this.tabSerial.Controls.Add(this.label3);
            this.tabSerial.Controls.Add(this.cbxBaud);
            this.tabSerial.Controls.Add(this.label2);
            this.tabSerial.Controls.Add(this.cbxPort);
            this.tabSerial.Controls.Add(this.label1);
            this.tabSerial.Location = new System.Drawing.Point(4, 22);
            this.tabSerial.Name = "tabSerial";
            this.tabSerial.Size = new System.Drawing.Size(792, 552);
            this.tabSerial.TabIndex = 0;
            this.tabSerial.Tag = "SERIAL";
            this.tabSerial.Text = "串口设置";
            this.tabSerial.UseVisualStyleBackColor = true;
            // 
            // txtLog
            // 
            this.txtLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLog.Location = new System.Drawing.Point(16, 80);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLog.Size = new System.Drawing.Size(760, 456);
            this.txtLog.TabIndex = 9;
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(16, 46);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(104, 23);
            this.btnOpen.TabIndex = 8;
            this.btnOpen.Text = "打开串口";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // nudPTNum
            // 
            this.nudPTNum.Location = new System.Drawing.Point(640, 16);
            this.nudPTNum.Maximum = new decimal(new int[] { 32, 0, 0, 0 });
            this.nudPTNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPTNum.Name = "nudPTNum";
            this.nudPTNum.Size = new System.Drawing.Size(60, 21);
            this.nudPTNum.TabIndex = 7;
            this.nudPTNum.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(568, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "PT通道数量";
            // 
            // nudAINum
            // 
            this.nudAINum.Location = new System.Drawing.Point(490, 16);
            this.nudAINum.Maximum = new decimal(new int[] { 32, 0, 0, 0 });
            this.nudAINum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAINum.Name = "nudAINum";
            this.nudAINum.Size = new System.Drawing.Size(60, 21);
            this.nudAINum.TabIndex = 5;
            this.nudAINum.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(418, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "AI通道数量";
            // 
            // cbxBaud
            // 
            this.cbxBaud.FormattingEnabled = true;
            this.cbxBaud.Items.AddRange(new object[] { "4800", "9600", "19200", "38400", "57600", "115200" });
            this.cbxBaud.Location = new System.Drawing.Point(300, 16);
            this.cbxBaud.Name = "cbxBaud";
            this.cbxBaud.Size = new System.Drawing.Size(100, 20);
            this.cbxBaud.TabIndex = 3;
            this.cbxBaud.Text = "9600";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(252, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "波特率";
            // 
            // cbxPort
            // 
            this.cbxPort.FormattingEnabled = true;
            this.cbxPort.Location = new System.Drawing.Point(64, 16);
            this.cbxPort.Name = "cbxPort";
            this.cbxPort.Size = new System.Drawing.Size(170, 20);
            this.cbxPort.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "串口号";
            // 
            // tabAIView
            // 
            this.tabAIView.Location = new System.Drawing.Point(4, 22);
            this.tabAIView.Name = "tabAIView";
            this.tabAIView.Size = new System.Drawing.Size(792, 552);
            this.tabAIView.TabIndex = 1;
            this.tabAIView.Tag = "AIVIEW";
            this.tabAIView.Text = "AI实时数据";
            this.tabAIView.UseVisualStyleBackColor = true;
            // 
            // tabAIAdjust
            // 
            this.tabAIAdjust.Location = new System.Drawing.Point(4, 22);
            this.tabAIAdjust.Name = "tabAIAdjust";
            this.tabAIAdjust.Size = new System.Drawing.Size(792, 552);
            this.tabAIAdjust.TabIndex = 2;
            this.tabAIAdjust.Tag = "AIADJUST";
            this.tabAIAdjust.Text = "AI校准";
            this.tabAIAdjust.UseVisualStyleBackColor = true;
            // 
            // tabAIOffset
            // 
            this.tabAIOffset.Location = new System.Drawing.Point(4, 22);
            this.tabAIOffset.Name = "tabAIOffset";
            this.tabAIOffset.Size = new System.Drawing.Size(792, 552);
            this.tabAIOffset.TabIndex = 3;
            this.tabAIOffset.Tag = "AIOFFSET";
            this.tabAIOffset.Text = "AI量程";
            this.tabAIOffset.UseVisualStyleBackColor = true;
            // 
            // tabAOAdjust
            // 
            this.tabAOAdjust.Location = new System.Drawing.Point(4, 22);
            this.tabAOAdjust.Name = "tabAOAdjust";
            this.tabAOAdjust.Size = new System.Drawing.Size(792, 552);
            this.tabAOAdjust.TabIndex = 4;
            this.tabAOAdjust.Tag = "AOADJUST";
            this.tabAOAdjust.Text = "AO校准";
            this.tabAOAdjust.UseVisualStyleBackColor = true;
            // 
            // tabPTView
            // 
            this.tabPTView.Location = new System.Drawing.Point(4, 22);
            this.tabPTView.Name = "tabPTView";
            this.tabPTView.Size = new System.Drawing.Size(792, 552);
            this.tabPTView.TabIndex = 5;
            this.tabPTView.Tag = "PTView";
            this.tabPTView.Text = "PT实时数据";
            this.tabPTView.UseVisualStyleBackColor = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblInfo1,
            this.lblInfo2,
            this.lblInfo3});
            this.statusStrip1.Location = new System.Drawing.Point(0, 578);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(800, 22);
            this.statusStrip1.TabIndex = 1;
            // 
            // lblInfo1
            // 
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.Size = new System.Drawing.Size(29, 17);
            // 
            // lblInfo2
            // 
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Size = new System.Drawing.Size(600, 17);
            this.lblInfo2.Spring = true;
            // 
            // lblInfo3
            // 
            this.lblInfo3.Name = "lblInfo3";
            this.lblInfo3.Size = new System.Drawing.Size(150, 17);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.statusStrip1);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.tabMain.ResumeLayout(false);
            this.tabSerial.ResumeLayout(false);
            this.tabSerial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPTNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAINum)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabSerial;
        private System.Windows.Forms.TabPage tabAIView;
        private System.Windows.Forms.TabPage tabAIAdjust;
        private System.Windows.Forms.TabPage tabAIOffset;
        private System.Windows.Forms.TabPage tabAOAdjust;
        private System.Windows.Forms.TabPage tabPTView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbxPort;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbxBaud;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudAINum;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudPTNum;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.TextBox txtLog;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblInfo1;
        private System.Windows.Forms.ToolStripStatusLabel lblInfo2;
        private System.Windows.Forms.ToolStripStatusLabel lblInfo3;
    }
}
