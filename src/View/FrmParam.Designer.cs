namespace BrisaZo.View
{
    partial class FrmParam
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The static events release this form before its window goes.
                Common.CDelegateEvent.AI_DelegateEvent -= new Common.CDelegateEvent.AI_Delegate(ShowAIDelegate);
                Common.CDelegateEvent.sys_ParamDelegateEvent -= new Common.CDelegateEvent.sys_ParamDelegate(ShowParamDelegate);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle modeCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle adjustCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnWriteAll = new System.Windows.Forms.Button();
            this.lblMin = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.txtMaxData = new System.Windows.Forms.TextBox();
            this.cbxMode = new System.Windows.Forms.ComboBox();
            this.txtMinData = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvView = new System.Windows.Forms.DataGridView();
            this.ColIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColValmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColValMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColADCReal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColValRead = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAdjust = new System.Windows.Forms.DataGridViewButtonColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnWriteAll);
            this.groupBox1.Controls.Add(this.lblMin);
            this.groupBox1.Controls.Add(this.lblMax);
            this.groupBox1.Controls.Add(this.txtMaxData);
            this.groupBox1.Controls.Add(this.cbxMode);
            this.groupBox1.Controls.Add(this.txtMinData);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(778, 51);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "配置";
            // 
            // btnWriteAll
            // 
            this.btnWriteAll.Location = new System.Drawing.Point(587, 18);
            this.btnWriteAll.Name = "btnWriteAll";
            this.btnWriteAll.Size = new System.Drawing.Size(75, 23);
            this.btnWriteAll.TabIndex = 18;
            this.btnWriteAll.Text = "配置所有";
            this.btnWriteAll.UseVisualStyleBackColor = true;
            this.btnWriteAll.Click += new System.EventHandler(this.btnWriteAll_Click);
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.Location = new System.Drawing.Point(191, 23);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(71, 12);
            this.lblMin.TabIndex = 17;
            this.lblMin.Text = "4mA对应数据";
            this.lblMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new System.Drawing.Point(398, 23);
            this.lblMax.Name = "lblMax";
            this.lblMax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblMax.Size = new System.Drawing.Size(77, 12);
            this.lblMax.TabIndex = 16;
            this.lblMax.Text = "20mA对应数据";
            // 
            // txtMaxData
            // 
            this.txtMaxData.Location = new System.Drawing.Point(481, 19);
            this.txtMaxData.Name = "txtMaxData";
            this.txtMaxData.Size = new System.Drawing.Size(100, 21);
            this.txtMaxData.TabIndex = 15;
            this.txtMaxData.Text = "2000";
            // 
            // cbxMode
            // 
            this.cbxMode.FormattingEnabled = true;
            this.cbxMode.Items.AddRange(new object[] { "4-20MA", "0-20MA", "0-30V", "0-10V" });
            this.cbxMode.Location = new System.Drawing.Point(55, 20);
            this.cbxMode.Name = "cbxMode";
            this.cbxMode.Size = new System.Drawing.Size(95, 20);
            this.cbxMode.TabIndex = 14;
            this.cbxMode.Text = "4-20MA";
            this.cbxMode.SelectedIndexChanged += new System.EventHandler(this.cbxMode_SelectedIndexChanged);
            // 
            // txtMinData
            // 
            this.txtMinData.Location = new System.Drawing.Point(274, 20);
            this.txtMinData.Name = "txtMinData";
            this.txtMinData.Size = new System.Drawing.Size(100, 21);
            this.txtMinData.TabIndex = 13;
            this.txtMinData.Text = "400";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "模式";
            // 
            // dgvView
            // 
            this.dgvView.AllowUserToAddRows = false;
            this.dgvView.AllowUserToDeleteRows = false;
            this.dgvView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvView.ColumnHeadersHeight = 30;
            this.dgvView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColIndex,
            this.ColMode,
            this.ColValmin,
            this.ColValMax,
            this.ColADCReal,
            this.ColValRead,
            this.ColAdjust});
            this.dgvView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvView.Location = new System.Drawing.Point(0, 51);
            this.dgvView.Name = "dgvView";
            this.dgvView.ReadOnly = true;
            this.dgvView.RowHeadersWidth = 10;
            this.dgvView.RowTemplate.DividerHeight = 3;
            this.dgvView.RowTemplate.Height = 50;
            this.dgvView.RowTemplate.ReadOnly = true;
            this.dgvView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvView.Size = new System.Drawing.Size(778, 391);
            this.dgvView.TabIndex = 6;
            this.dgvView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvView_CellContentClick);
            // 
            // ColIndex
            // 
            this.ColIndex.FillWeight = 10.03984F;
            this.ColIndex.HeaderText = "通道";
            this.ColIndex.Name = "ColIndex";
            this.ColIndex.ReadOnly = true;
            // 
            // ColMode
            // 
            modeCellStyle.NullValue = "4-20mA";
            this.ColMode.DefaultCellStyle = modeCellStyle;
            this.ColMode.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.ColMode.FillWeight = 19.32141F;
            this.ColMode.HeaderText = "模式";
            this.ColMode.Items.AddRange(new object[] { "4-20MA", "0-20MA", "0-30V", "0-10V" });
            this.ColMode.Name = "ColMode";
            this.ColMode.ReadOnly = true;
            // 
            // ColValmin
            // 
            this.ColValmin.FillWeight = 30F;
            this.ColValmin.HeaderText = "4mA对应数值";
            this.ColValmin.Name = "ColValmin";
            this.ColValmin.ReadOnly = true;
            // 
            // ColValMax
            // 
            this.ColValMax.FillWeight = 30F;
            this.ColValMax.HeaderText = "20mA对应数值";
            this.ColValMax.Name = "ColValMax";
            this.ColValMax.ReadOnly = true;
            // 
            // ColADCReal
            // 
            this.ColADCReal.FillWeight = 30F;
            this.ColADCReal.HeaderText = "转换前数据";
            this.ColADCReal.Name = "ColADCReal";
            // 
            // ColValRead
            // 
            this.ColValRead.FillWeight = 30F;
            this.ColValRead.HeaderText = "转换后数据";
            this.ColValRead.Name = "ColValRead";
            // 
            // ColAdjust
            // 
            adjustCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            adjustCellStyle.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            adjustCellStyle.NullValue = "写入";
            this.ColAdjust.DefaultCellStyle = adjustCellStyle;
            this.ColAdjust.FillWeight = 30F;
            this.ColAdjust.HeaderText = "配置";
            this.ColAdjust.Name = "ColAdjust";
            this.ColAdjust.ReadOnly = true;
            // 
            // FrmParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 442);
            this.Controls.Add(this.dgvView);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmParam";
            this.Text = "FrmView";
            this.Load += new System.EventHandler(this.FrmParam_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvView)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.TextBox txtMaxData;
        private System.Windows.Forms.ComboBox cbxMode;
        private System.Windows.Forms.TextBox txtMinData;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvView;
        private System.Windows.Forms.Button btnWriteAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIndex;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColValmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColValMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColADCReal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColValRead;
        private System.Windows.Forms.DataGridViewButtonColumn ColAdjust;
    }
}
