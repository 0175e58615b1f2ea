namespace BrisaZo.View
{
    partial class FrmAdjust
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
                Common.CDelegateEvent.AI_DelegateEvent -= new Common.CDelegateEvent.AI_Delegate(ShowAIDelegate);
                Common.CDelegateEvent.sys_ParamDelegateEvent -= new Common.CDelegateEvent.sys_ParamDelegate(ShowParamDelegate);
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnEnter = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRealDataMin = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRealDataMax = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvView = new System.Windows.Forms.DataGridView();
            this.ColIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColADCMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColValMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColADCMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColValmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColADCReal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColValRead = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAdjustUp = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColAdjustDown = new System.Windows.Forms.DataGridViewButtonColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblStatus);
            this.groupBox1.Controls.Add(this.btnEnter);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtRealDataMin);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtRealDataMax);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(716, 98);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "配置";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(598, 51);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(53, 12);
            this.lblStatus.TabIndex = 10;
            this.lblStatus.Text = "工作模式";
            // 
            // btnEnter
            // 
            this.btnEnter.Location = new System.Drawing.Point(600, 16);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(104, 23);
            this.btnEnter.TabIndex = 9;
            this.btnEnter.Text = "进入校准模式";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(203, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "实际下限值";
            // 
            // txtRealDataMin
            // 
            this.txtRealDataMin.Location = new System.Drawing.Point(274, 20);
            this.txtRealDataMin.Name = "txtRealDataMin";
            this.txtRealDataMin.Size = new System.Drawing.Size(100, 21);
            this.txtRealDataMin.TabIndex = 7;
            this.txtRealDataMin.Text = "4000";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(239, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "0-10V 建议选择【10.000v】【2.000v】附近";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(281, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(227, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "0-30V 建议选择【28.00v】【5.00v】附近";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(245, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "0-20mA 建议选择【18.00mA】【4.00mA】附近";
            // 
            // txtRealDataMax
            // 
            this.txtRealDataMax.Location = new System.Drawing.Point(84, 18);
            this.txtRealDataMax.Name = "txtRealDataMax";
            this.txtRealDataMax.Size = new System.Drawing.Size(100, 21);
            this.txtRealDataMax.TabIndex = 1;
            this.txtRealDataMax.Text = "18000";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "实际上限值";
            // 
            // dgvView
            // 
            this.dgvView.AllowUserToAddRows = false;
            this.dgvView.AllowUserToDeleteRows = false;
            this.dgvView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dgvView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColIndex,
            this.ColADCMax,
            this.ColValMax,
            this.ColADCMin,
            this.ColValmin,
            this.ColADCReal,
            this.ColValRead,
            this.ColAdjustUp,
            this.ColAdjustDown});
            this.dgvView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvView.Location = new System.Drawing.Point(0, 98);
            this.dgvView.Name = "dgvView";
            this.dgvView.ReadOnly = true;
            this.dgvView.RowTemplate.DividerHeight = 3;
            this.dgvView.RowTemplate.Height = 23;
            this.dgvView.Size = new System.Drawing.Size(716, 410);
            this.dgvView.TabIndex = 1;
            this.dgvView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvView_CellContentClick);
            // 
            // ColIndex
            // 
            this.ColIndex.FillWeight = 30F;
            this.ColIndex.HeaderText = "通道";
            this.ColIndex.Name = "ColIndex";
            this.ColIndex.ReadOnly = true;
            this.ColIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColADCMax
            // 
            this.ColADCMax.FillWeight = 50F;
            this.ColADCMax.HeaderText = "adc1";
            this.ColADCMax.Name = "ColADCMax";
            this.ColADCMax.ReadOnly = true;
            this.ColADCMax.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColValMax
            // 
            this.ColValMax.FillWeight = 50F;
            this.ColValMax.HeaderText = "Val1";
            this.ColValMax.Name = "ColValMax";
            this.ColValMax.ReadOnly = true;
            this.ColValMax.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColADCMin
            // 
            this.ColADCMin.FillWeight = 50F;
            this.ColADCMin.HeaderText = "adc2";
            this.ColADCMin.Name = "ColADCMin";
            this.ColADCMin.ReadOnly = true;
            this.ColADCMin.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColValmin
            // 
            this.ColValmin.FillWeight = 50F;
            this.ColValmin.HeaderText = "val2";
            this.ColValmin.Name = "ColValmin";
            this.ColValmin.ReadOnly = true;
            this.ColValmin.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColADCReal
            // 
            this.ColADCReal.FillWeight = 70F;
            this.ColADCReal.HeaderText = "ADC字";
            this.ColADCReal.Name = "ColADCReal";
            this.ColADCReal.ReadOnly = true;
            this.ColADCReal.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColValRead
            // 
            this.ColValRead.HeaderText = "4-20mA";
            this.ColValRead.Name = "ColValRead";
            this.ColValRead.ReadOnly = true;
            // 
            // ColAdjustUp
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.NullValue = "校准上限";
            this.ColAdjustUp.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColAdjustUp.FillWeight = 80F;
            this.ColAdjustUp.HeaderText = "校准上限";
            this.ColAdjustUp.Name = "ColAdjustUp";
            this.ColAdjustUp.ReadOnly = true;
            // 
            // ColAdjustDown
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.NullValue = "校准下限";
            this.ColAdjustDown.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColAdjustDown.FillWeight = 80F;
            this.ColAdjustDown.HeaderText = "校准下限";
            this.ColAdjustDown.Name = "ColAdjustDown";
            this.ColAdjustDown.ReadOnly = true;
            this.ColAdjustDown.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // FrmAdjust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(716, 508);
            this.Controls.Add(this.dgvView);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmAdjust";
            this.Text = "FrmView";
            this.Load += new System.EventHandler(this.FrmAdjust_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRealDataMax;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView dgvView;
        private System.Windows.Forms.TextBox txtRealDataMin;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnEnter;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColADCMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColValMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColADCMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColValmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColADCReal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColValRead;
        private System.Windows.Forms.DataGridViewButtonColumn ColAdjustUp;
        private System.Windows.Forms.DataGridViewButtonColumn ColAdjustDown;
    }
}
