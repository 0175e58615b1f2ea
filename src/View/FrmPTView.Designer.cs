namespace BrisaZo.View
{
    partial class FrmPTView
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
                Common.CDelegateEvent.PT_DelegateEvent -= new Common.CDelegateEvent.PT_Delegate(ShowPTDelegate);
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
            this.components = new System.ComponentModel.Container();
            this.dgvView = new System.Windows.Forms.DataGridView();
            this.ColIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColValRead = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkVisble = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CtlCurv = new ZedGraph.ZedGraphControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgvView)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvView
            // 
            this.dgvView.AllowUserToAddRows = false;
            this.dgvView.AllowUserToDeleteRows = false;
            this.dgvView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColIndex,
            this.ColValRead,
            this.chkVisble});
            this.dgvView.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvView.Location = new System.Drawing.Point(0, 0);
            this.dgvView.Name = "dgvView";
            this.dgvView.ReadOnly = true;
            this.dgvView.RowHeadersVisible = false;
            this.dgvView.RowTemplate.Height = 23;
            this.dgvView.Size = new System.Drawing.Size(256, 494);
            this.dgvView.TabIndex = 3;
            this.dgvView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvView_CellContentClick);
            // 
            // ColIndex
            // 
            this.ColIndex.FillWeight = 10F;
            this.ColIndex.HeaderText = "通道";
            this.ColIndex.Name = "ColIndex";
            this.ColIndex.ReadOnly = true;
            // 
            // ColValRead
            // 
            this.ColValRead.FillWeight = 20F;
            this.ColValRead.HeaderText = "实时数据";
            this.ColValRead.Name = "ColValRead";
            this.ColValRead.ReadOnly = true;
            // 
            // chkVisble
            // 
            this.chkVisble.FillWeight = 10F;
            this.chkVisble.HeaderText = "曲线显示";
            this.chkVisble.Name = "chkVisble";
            this.chkVisble.ReadOnly = true;
            // 
            // CtlCurv
            // 
            this.CtlCurv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CtlCurv.IsAntiAlias = true;
            this.CtlCurv.IsAutoScrollRange = true;
            this.CtlCurv.IsEnableHEdit = true;
            this.CtlCurv.IsEnableSelection = true;
            this.CtlCurv.IsEnableVEdit = true;
            this.CtlCurv.Location = new System.Drawing.Point(256, 0);
            this.CtlCurv.Name = "CtlCurv";
            this.CtlCurv.ScrollGrace = 0D;
            this.CtlCurv.ScrollMaxX = 0D;
            this.CtlCurv.ScrollMaxY = 0D;
            this.CtlCurv.ScrollMaxY2 = 0D;
            this.CtlCurv.ScrollMinX = 0D;
            this.CtlCurv.ScrollMinY = 0D;
            this.CtlCurv.ScrollMinY2 = 0D;
            this.CtlCurv.Size = new System.Drawing.Size(436, 494);
            this.CtlCurv.TabIndex = 4;
            this.CtlCurv.UseExtendedPrintDialog = true;
            // 
            // FrmPTView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 494);
            this.Controls.Add(this.CtlCurv);
            this.Controls.Add(this.dgvView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmPTView";
            this.Text = "FrmView";
            this.Load += new System.EventHandler(this.FrmPTView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvView;
        private ZedGraph.ZedGraphControl CtlCurv;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColValRead;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkVisble;
    }
}
