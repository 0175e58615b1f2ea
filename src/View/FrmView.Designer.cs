namespace BrisaZo.View
{
    partial class FrmView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The static events release this form before its window goes.
                Common.CDelegateEvent.AI_DelegateEvent -= new Common.CDelegateEvent.AI_Delegate(ShowAIDelegate);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.dgvView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColIndex,
            this.ColValRead,
            this.chkVisble});
            this.dgvView.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvView.Location = new System.Drawing.Point(0, 0);
            this.dgvView.Name = "dgvView";
            this.dgvView.RowHeadersVisible = false;
            this.dgvView.RowTemplate.Height = 23;
            this.dgvView.Size = new System.Drawing.Size(256, 494);
            this.dgvView.TabIndex = 3;
            this.dgvView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvView_CellValueChanged);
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
            // 
            // chkVisble
            // 
            this.chkVisble.FillWeight = 10F;
            this.chkVisble.HeaderText = "曲线显示";
            this.chkVisble.Name = "chkVisble";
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
            // FrmView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 494);
            this.Controls.Add(this.CtlCurv);
            this.Controls.Add(this.dgvView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmView";
            this.Text = "FrmView";
            this.Load += new System.EventHandler(this.FrmView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvView)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvView;
        private ZedGraph.ZedGraphControl CtlCurv;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColValRead;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkVisble;
    }
}
