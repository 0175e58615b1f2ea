namespace BrisaZo.View
{
    partial class FrmDACAdjust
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
		this.lblStatus = new System.Windows.Forms.Label();
		this.btnEnter = new System.Windows.Forms.Button();
		this.txtAdjustVal1 = new System.Windows.Forms.TextBox();
		this.btndac_out500 = new System.Windows.Forms.Button();
		this.btndac_out2500 = new System.Windows.Forms.Button();
		this.btndac_aj500 = new System.Windows.Forms.Button();
		this.btndac_aj2500 = new System.Windows.Forms.Button();
		this.label1 = new System.Windows.Forms.Label();
		this.btnExit = new System.Windows.Forms.Button();
		this.txtval = new System.Windows.Forms.TextBox();
		this.btndac_test = new System.Windows.Forms.Button();
		this.btndac2_test = new System.Windows.Forms.Button();
		this.btndac3_test = new System.Windows.Forms.Button();
		this.btndac4_test = new System.Windows.Forms.Button();
		this.btndac5_test = new System.Windows.Forms.Button();
		this.btndac6_test = new System.Windows.Forms.Button();
		this.btndac7_test = new System.Windows.Forms.Button();
		this.btndac8_test = new System.Windows.Forms.Button();
		this.btndac9_test = new System.Windows.Forms.Button();
		this.btndac10_test = new System.Windows.Forms.Button();
		this.groupBox1 = new System.Windows.Forms.GroupBox();
		this.groupBox2 = new System.Windows.Forms.GroupBox();
		this.btndac10_aj2500 = new System.Windows.Forms.Button();
		this.btndac10_out500 = new System.Windows.Forms.Button();
		this.btndac10_aj500 = new System.Windows.Forms.Button();
		this.btndac10_out2500 = new System.Windows.Forms.Button();
		this.btndac9_aj2500 = new System.Windows.Forms.Button();
		this.btndac9_out500 = new System.Windows.Forms.Button();
		this.btndac9_aj500 = new System.Windows.Forms.Button();
		this.btndac9_out2500 = new System.Windows.Forms.Button();
		this.btndac8_aj2500 = new System.Windows.Forms.Button();
		this.btndac8_out500 = new System.Windows.Forms.Button();
		this.btndac8_aj500 = new System.Windows.Forms.Button();
		this.btndac8_out2500 = new System.Windows.Forms.Button();
		this.btndac7_aj2500 = new System.Windows.Forms.Button();
		this.btndac7_out500 = new System.Windows.Forms.Button();
		this.btndac7_aj500 = new System.Windows.Forms.Button();
		this.btndac7_out2500 = new System.Windows.Forms.Button();
		this.btndac6_aj2500 = new System.Windows.Forms.Button();
		this.btndac6_out500 = new System.Windows.Forms.Button();
		this.btndac6_aj500 = new System.Windows.Forms.Button();
		this.btndac6_out2500 = new System.Windows.Forms.Button();
		this.btndac5_aj2500 = new System.Windows.Forms.Button();
		this.btndac5_out500 = new System.Windows.Forms.Button();
		this.btndac5_aj500 = new System.Windows.Forms.Button();
		this.btndac5_out2500 = new System.Windows.Forms.Button();
		this.btndac4_aj2500 = new System.Windows.Forms.Button();
		this.btndac4_out500 = new System.Windows.Forms.Button();
		this.btndac4_aj500 = new System.Windows.Forms.Button();
		this.btndac4_out2500 = new System.Windows.Forms.Button();
		this.btndac3_aj2500 = new System.Windows.Forms.Button();
		this.btndac3_out500 = new System.Windows.Forms.Button();
		this.btndac3_aj500 = new System.Windows.Forms.Button();
		this.btndac3_out2500 = new System.Windows.Forms.Button();
		this.btndac2_aj2500 = new System.Windows.Forms.Button();
		this.btndac2_out500 = new System.Windows.Forms.Button();
		this.btndac2_aj500 = new System.Windows.Forms.Button();
		this.btndac2_out2500 = new System.Windows.Forms.Button();
		this.txtAdjustVal2 = new System.Windows.Forms.TextBox();
		this.label2 = new System.Windows.Forms.Label();
		this.groupBox1.SuspendLayout();
		this.groupBox2.SuspendLayout();
		this.SuspendLayout();
		// 
		// lblStatus
		// 
		this.lblStatus.AutoSize = true;
		this.lblStatus.Location = new System.Drawing.Point(269, 17);
		this.lblStatus.Name = "lblStatus";
		this.lblStatus.Size = new System.Drawing.Size(53, 12);
		this.lblStatus.TabIndex = 10;
		this.lblStatus.Text = "工作模式";
		// 
		// btnEnter
		// 
		this.btnEnter.Location = new System.Drawing.Point(21, 12);
		this.btnEnter.Name = "btnEnter";
		this.btnEnter.Size = new System.Drawing.Size(104, 23);
		this.btnEnter.TabIndex = 9;
		this.btnEnter.Text = "进入校准模式";
		this.btnEnter.UseVisualStyleBackColor = true;
		this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
		// 
		// txtAdjustVal1
		// 
		this.txtAdjustVal1.Location = new System.Drawing.Point(97, 20);
		this.txtAdjustVal1.Name = "txtAdjustVal1";
		this.txtAdjustVal1.Size = new System.Drawing.Size(98, 21);
		this.txtAdjustVal1.TabIndex = 1;
		this.txtAdjustVal1.Text = "400";
		// 
		// btndac_out500
		// 
		this.btndac_out500.Location = new System.Drawing.Point(14, 48);
		this.btndac_out500.Name = "btndac_out500";
		this.btndac_out500.Size = new System.Drawing.Size(104, 23);
		this.btndac_out500.TabIndex = 15;
		this.btndac_out500.Tag = "1";
		this.btndac_out500.Text = "通道1输出500";
		this.btndac_out500.UseVisualStyleBackColor = true;
		this.btndac_out500.Click += new System.EventHandler(this.btndac_out500_Click);
		// 
		// btndac_out2500
		// 
		this.btndac_out2500.Location = new System.Drawing.Point(283, 48);
		this.btndac_out2500.Name = "btndac_out2500";
		this.btndac_out2500.Size = new System.Drawing.Size(98, 23);
		this.btndac_out2500.TabIndex = 16;
		this.btndac_out2500.Tag = "1";
		this.btndac_out2500.Text = "通道1输出2500";
		this.btndac_out2500.UseVisualStyleBackColor = true;
		this.btndac_out2500.Click += new System.EventHandler(this.btndac_out2500_Click);
		// 
		// btndac_aj500
		// 
		this.btndac_aj500.Location = new System.Drawing.Point(124, 48);
		this.btndac_aj500.Name = "btndac_aj500";
		this.btndac_aj500.Size = new System.Drawing.Size(71, 23);
		this.btndac_aj500.TabIndex = 17;
		this.btndac_aj500.Tag = "1";
		this.btndac_aj500.Text = "校准通道1";
		this.btndac_aj500.UseVisualStyleBackColor = true;
		this.btndac_aj500.Click += new System.EventHandler(this.btndac_aj500_Click);
		// 
		// btndac_aj2500
		// 
		this.btndac_aj2500.Location = new System.Drawing.Point(387, 48);
		this.btndac_aj2500.Name = "btndac_aj2500";
		this.btndac_aj2500.Size = new System.Drawing.Size(77, 23);
		this.btndac_aj2500.TabIndex = 18;
		this.btndac_aj2500.Tag = "1";
		this.btndac_aj2500.Text = "校准通道1";
		this.btndac_aj2500.UseVisualStyleBackColor = true;
		this.btndac_aj2500.Click += new System.EventHandler(this.btndac_aj2500_Click);
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(26, 23);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(65, 12);
		this.label1.TabIndex = 19;
		this.label1.Text = "实际输出值";
		// 
		// btnExit
		// 
		this.btnExit.Location = new System.Drawing.Point(146, 12);
		this.btnExit.Name = "btnExit";
		this.btnExit.Size = new System.Drawing.Size(104, 23);
		this.btnExit.TabIndex = 28;
		this.btnExit.Text = "退出校准模式";
		this.btnExit.UseVisualStyleBackColor = true;
		this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
		// 
		// txtval
		// 
		this.txtval.Location = new System.Drawing.Point(15, 20);
		this.txtval.Name = "txtval";
		this.txtval.Size = new System.Drawing.Size(100, 21);
		this.txtval.TabIndex = 29;
		this.txtval.Text = "400";
		// 
		// btndac_test
		// 
		this.btndac_test.Location = new System.Drawing.Point(15, 47);
		this.btndac_test.Name = "btndac_test";
		this.btndac_test.Size = new System.Drawing.Size(104, 23);
		this.btndac_test.TabIndex = 30;
		this.btndac_test.Tag = "1";
		this.btndac_test.Text = "测试通道1";
		this.btndac_test.UseVisualStyleBackColor = true;
		this.btndac_test.Click += new System.EventHandler(this.btndac_test_Click);
		// 
		// btndac2_test
		// 
		this.btndac2_test.Location = new System.Drawing.Point(15, 76);
		this.btndac2_test.Name = "btndac2_test";
		this.btndac2_test.Size = new System.Drawing.Size(104, 23);
		this.btndac2_test.TabIndex = 31;
		this.btndac2_test.Tag = "2";
		this.btndac2_test.Text = "测试通道2";
		this.btndac2_test.UseVisualStyleBackColor = true;
		this.btndac2_test.Click += new System.EventHandler(this.btndac_test_Click);
		// 
		// btndac3_test
		// 
		this.btndac3_test.Location = new System.Drawing.Point(15, 105);
		this.btndac3_test.Name = "btndac3_test";
		this.btndac3_test.Size = new System.Drawing.Size(104, 23);
		this.btndac3_test.TabIndex = 64;
		this.btndac3_test.Tag = "3";
		this.btndac3_test.Text = "测试通道3";
		this.btndac3_test.UseVisualStyleBackColor = true;
		this.btndac3_test.Click += new System.EventHandler(this.btndac_test_Click);
		// 
		// btndac4_test
		// 
		this.btndac4_test.Location = new System.Drawing.Point(15, 134);
		this.btndac4_test.Name = "btndac4_test";
		this.btndac4_test.Size = new System.Drawing.Size(104, 23);
		this.btndac4_test.TabIndex = 65;
		this.btndac4_test.Tag = "4";
		this.btndac4_test.Text = "测试通道4";
		this.btndac4_test.UseVisualStyleBackColor = true;
		this.btndac4_test.Click += new System.EventHandler(this.btndac_test_Click);
		// 
		// btndac5_test
		// 
		this.btndac5_test.Location = new System.Drawing.Point(15, 163);
		this.btndac5_test.Name = "btndac5_test";
		this.btndac5_test.Size = new System.Drawing.Size(104, 23);
		this.btndac5_test.TabIndex = 66;
		this.btndac5_test.Tag = "5";
		this.btndac5_test.Text = "测试通道5";
		this.btndac5_test.UseVisualStyleBackColor = true;
		this.btndac5_test.Click += new System.EventHandler(this.btndac_test_Click);
		// 
		// btndac6_test
		// 
		this.btndac6_test.Location = new System.Drawing.Point(15, 205);
		this.btndac6_test.Name = "btndac6_test";
		this.btndac6_test.Size = new System.Drawing.Size(104, 23);
		this.btndac6_test.TabIndex = 67;
		this.btndac6_test.Tag = "6";
		this.btndac6_test.Text = "测试通道6";
		this.btndac6_test.UseVisualStyleBackColor = true;
		this.btndac6_test.Click += new System.EventHandler(this.btndac_test_Click);
		// 
		// btndac7_test
		// 
		this.btndac7_test.Location = new System.Drawing.Point(15, 234);
		this.btndac7_test.Name = "btndac7_test";
		this.btndac7_test.Size = new System.Drawing.Size(104, 23);
		this.btndac7_test.TabIndex = 68;
		this.btndac7_test.Tag = "7";
		this.btndac7_test.Text = "测试通道7";
		this.btndac7_test.UseVisualStyleBackColor = true;
		this.btndac7_test.Click += new System.EventHandler(this.btndac_test_Click);
		// 
		// btndac8_test
		// 
		this.btndac8_test.Location = new System.Drawing.Point(15, 263);
		this.btndac8_test.Name = "btndac8_test";
		this.btndac8_test.Size = new System.Drawing.Size(104, 23);
		this.btndac8_test.TabIndex = 69;
		this.btndac8_test.Tag = "8";
		this.btndac8_test.Text = "测试通道8";
		this.btndac8_test.UseVisualStyleBackColor = true;
		this.btndac8_test.Click += new System.EventHandler(this.btndac_test_Click);
		// 
		// btndac9_test
		// 
		this.btndac9_test.Location = new System.Drawing.Point(15, 292);
		this.btndac9_test.Name = "btndac9_test";
		this.btndac9_test.Size = new System.Drawing.Size(104, 23);
		this.btndac9_test.TabIndex = 70;
		this.btndac9_test.Tag = "9";
		this.btndac9_test.Text = "测试通道9";
		this.btndac9_test.UseVisualStyleBackColor = true;
		this.btndac9_test.Click += new System.EventHandler(this.btndac_test_Click);
		// 
		// btndac10_test
		// 
		this.btndac10_test.Location = new System.Drawing.Point(15, 321);
		this.btndac10_test.Name = "btndac10_test";
		this.btndac10_test.Size = new System.Drawing.Size(104, 23);
		this.btndac10_test.TabIndex = 71;
		this.btndac10_test.Tag = "10";
		this.btndac10_test.Text = "测试通道10";
		this.btndac10_test.UseVisualStyleBackColor = true;
		this.btndac10_test.Click += new System.EventHandler(this.btndac_test_Click);
		// 
		// groupBox1
		// 
		this.groupBox1.Controls.Add(this.txtval);
		this.groupBox1.Controls.Add(this.btndac10_test);
		this.groupBox1.Controls.Add(this.btndac_test);
		this.groupBox1.Controls.Add(this.btndac9_test);
		this.groupBox1.Controls.Add(this.btndac2_test);
		this.groupBox1.Controls.Add(this.btndac8_test);
		this.groupBox1.Controls.Add(this.btndac3_test);
		this.groupBox1.Controls.Add(this.btndac7_test);
		this.groupBox1.Controls.Add(this.btndac4_test);
		this.groupBox1.Controls.Add(this.btndac6_test);
		this.groupBox1.Controls.Add(this.btndac5_test);
		this.groupBox1.Location = new System.Drawing.Point(21, 50);
		this.groupBox1.Name = "groupBox1";
		this.groupBox1.Size = new System.Drawing.Size(131, 368);
		this.groupBox1.TabIndex = 72;
		this.groupBox1.TabStop = false;
		this.groupBox1.Text = "测试输出";
		// 
		// groupBox2
		// 
		this.groupBox2.Controls.Add(this.txtAdjustVal2);
		this.groupBox2.Controls.Add(this.label2);
		this.groupBox2.Controls.Add(this.btndac10_aj2500);
		this.groupBox2.Controls.Add(this.btndac10_out500);
		this.groupBox2.Controls.Add(this.btndac10_aj500);
		this.groupBox2.Controls.Add(this.btndac10_out2500);
		this.groupBox2.Controls.Add(this.btndac9_aj2500);
		this.groupBox2.Controls.Add(this.btndac9_out500);
		this.groupBox2.Controls.Add(this.btndac9_aj500);
		this.groupBox2.Controls.Add(this.btndac9_out2500);
		this.groupBox2.Controls.Add(this.btndac8_aj2500);
		this.groupBox2.Controls.Add(this.btndac8_out500);
		this.groupBox2.Controls.Add(this.btndac8_aj500);
		this.groupBox2.Controls.Add(this.btndac8_out2500);
		this.groupBox2.Controls.Add(this.btndac7_aj2500);
		this.groupBox2.Controls.Add(this.btndac7_out500);
		this.groupBox2.Controls.Add(this.btndac7_aj500);
		this.groupBox2.Controls.Add(this.btndac7_out2500);
		this.groupBox2.Controls.Add(this.btndac6_aj2500);
		this.groupBox2.Controls.Add(this.btndac6_out500);
		this.groupBox2.Controls.Add(this.btndac6_aj500);
		this.groupBox2.Controls.Add(this.btndac6_out2500);
		this.groupBox2.Controls.Add(this.btndac5_aj2500);
		this.groupBox2.Controls.Add(this.btndac5_out500);
		this.groupBox2.Controls.Add(this.btndac5_aj500);
		this.groupBox2.Controls.Add(this.btndac5_out2500);
		this.groupBox2.Controls.Add(this.btndac4_aj2500);
		this.groupBox2.Controls.Add(this.btndac4_out500);
		this.groupBox2.Controls.Add(this.btndac4_aj500);
		this.groupBox2.Controls.Add(this.btndac4_out2500);
		this.groupBox2.Controls.Add(this.btndac3_aj2500);
		this.groupBox2.Controls.Add(this.btndac3_out500);
		this.groupBox2.Controls.Add(this.btndac3_aj500);
		this.groupBox2.Controls.Add(this.btndac3_out2500);
		this.groupBox2.Controls.Add(this.btndac2_aj2500);
		this.groupBox2.Controls.Add(this.btndac2_out500);
		this.groupBox2.Controls.Add(this.btndac2_aj500);
		this.groupBox2.Controls.Add(this.btndac2_out2500);
		this.groupBox2.Controls.Add(this.txtAdjustVal1);
		this.groupBox2.Controls.Add(this.label1);
		this.groupBox2.Controls.Add(this.btndac_aj2500);
		this.groupBox2.Controls.Add(this.btndac_out500);
		this.groupBox2.Controls.Add(this.btndac_aj500);
		this.groupBox2.Controls.Add(this.btndac_out2500);
		this.groupBox2.Location = new System.Drawing.Point(177, 50);
		this.groupBox2.Name = "groupBox2";
		this.groupBox2.Size = new System.Drawing.Size(503, 368);
		this.groupBox2.TabIndex = 73;
		this.groupBox2.TabStop = false;
		this.groupBox2.Text = "校准区域";
		// 
		// btndac10_aj2500
		// 
		this.btndac10_aj2500.Location = new System.Drawing.Point(387, 332);
		this.btndac10_aj2500.Name = "btndac10_aj2500";
		this.btndac10_aj2500.Size = new System.Drawing.Size(77, 23);
		this.btndac10_aj2500.TabIndex = 55;
		this.btndac10_aj2500.Tag = "10";
		this.btndac10_aj2500.Text = "校准通道10";
		this.btndac10_aj2500.UseVisualStyleBackColor = true;
		this.btndac10_aj2500.Click += new System.EventHandler(this.btndac_aj2500_Click);
		// 
		// btndac10_out500
		// 
		this.btndac10_out500.Location = new System.Drawing.Point(14, 332);
		this.btndac10_out500.Name = "btndac10_out500";
		this.btndac10_out500.Size = new System.Drawing.Size(104, 23);
		this.btndac10_out500.TabIndex = 52;
		this.btndac10_out500.Tag = "10";
		this.btndac10_out500.Text = "通道10输出500";
		this.btndac10_out500.UseVisualStyleBackColor = true;
		this.btndac10_out500.Click += new System.EventHandler(this.btndac_out500_Click);
		// 
		// btndac10_aj500
		// 
		this.btndac10_aj500.Location = new System.Drawing.Point(124, 332);
		this.btndac10_aj500.Name = "btndac10_aj500";
		this.btndac10_aj500.Size = new System.Drawing.Size(79, 23);
		this.btndac10_aj500.TabIndex = 54;
		this.btndac10_aj500.Tag = "10";
		this.btndac10_aj500.Text = "校准通道10";
		this.btndac10_aj500.UseVisualStyleBackColor = true;
		this.btndac10_aj500.Click += new System.EventHandler(this.btndac_aj500_Click);
		// 
		// btndac10_out2500
		// 
		this.btndac10_out2500.Location = new System.Drawing.Point(283, 332);
		this.btndac10_out2500.Name = "btndac10_out2500";
		this.btndac10_out2500.Size = new System.Drawing.Size(98, 23);
		this.btndac10_out2500.TabIndex = 53;
		this.btndac10_out2500.Tag = "10";
		this.btndac10_out2500.Text = "通道10输出2500";
		this.btndac10_out2500.UseVisualStyleBackColor = true;
		this.btndac10_out2500.Click += new System.EventHandler(this.btndac_out2500_Click);
		// 
		// btndac9_aj2500
		// 
		this.btndac9_aj2500.Location = new System.Drawing.Point(387, 303);
		this.btndac9_aj2500.Name = "btndac9_aj2500";
		this.btndac9_aj2500.Size = new System.Drawing.Size(77, 23);
		this.btndac9_aj2500.TabIndex = 51;
		this.btndac9_aj2500.Tag = "9";
		this.btndac9_aj2500.Text = "校准通道9";
		this.btndac9_aj2500.UseVisualStyleBackColor = true;
		this.btndac9_aj2500.Click += new System.EventHandler(this.btndac_aj2500_Click);
		// 
		// btndac9_out500
		// 
		this.btndac9_out500.Location = new System.Drawing.Point(14, 303);
		this.btndac9_out500.Name = "btndac9_out500";
		this.btndac9_out500.Size = new System.Drawing.Size(104, 23);
		this.btndac9_out500.TabIndex = 48;
		this.btndac9_out500.Tag = "9";
		this.btndac9_out500.Text = "通道9输出500";
		this.btndac9_out500.UseVisualStyleBackColor = true;
		this.btndac9_out500.Click += new System.EventHandler(this.btndac_out500_Click);
		// 
		// btndac9_aj500
		// 
		this.btndac9_aj500.Location = new System.Drawing.Point(124, 303);
		this.btndac9_aj500.Name = "btndac9_aj500";
		this.btndac9_aj500.Size = new System.Drawing.Size(71, 23);
		this.btndac9_aj500.TabIndex = 50;
		this.btndac9_aj500.Tag = "9";
		this.btndac9_aj500.Text = "校准通道9";
		this.btndac9_aj500.UseVisualStyleBackColor = true;
		this.btndac9_aj500.Click += new System.EventHandler(this.btndac_aj500_Click);
		// 
		// btndac9_out2500
		// 
		this.btndac9_out2500.Location = new System.Drawing.Point(283, 303);
		this.btndac9_out2500.Name = "btndac9_out2500";
		this.btndac9_out2500.Size = new System.Drawing.Size(98, 23);
		this.btndac9_out2500.TabIndex = 49;
		this.btndac9_out2500.Tag = "9";
		this.btndac9_out2500.Text = "通道9输出2500";
		this.btndac9_out2500.UseVisualStyleBackColor = true;
		this.btndac9_out2500.Click += new System.EventHandler(this.btndac_out2500_Click);
		// 
		// btndac8_aj2500
		// 
		this.btndac8_aj2500.Location = new System.Drawing.Point(387, 274);
		this.btndac8_aj2500.Name = "btndac8_aj2500";
		this.btndac8_aj2500.Size = new System.Drawing.Size(77, 23);
		this.btndac8_aj2500.TabIndex = 47;
		this.btndac8_aj2500.Tag = "8";
		this.btndac8_aj2500.Text = "校准通道8";
		this.btndac8_aj2500.UseVisualStyleBackColor = true;
		this.btndac8_aj2500.Click += new System.EventHandler(this.btndac_aj2500_Click);
		// 
		// btndac8_out500
		// 
		this.btndac8_out500.Location = new System.Drawing.Point(14, 274);
		this.btndac8_out500.Name = "btndac8_out500";
		this.btndac8_out500.Size = new System.Drawing.Size(104, 23);
		this.btndac8_out500.TabIndex = 44;
		this.btndac8_out500.Tag = "8";
		this.btndac8_out500.Text = "通道8输出500";
		this.btndac8_out500.UseVisualStyleBackColor = true;
		this.btndac8_out500.Click += new System.EventHandler(this.btndac_out500_Click);
		// 
		// btndac8_aj500
		// 
		this.btndac8_aj500.Location = new System.Drawing.Point(124, 274);
		this.btndac8_aj500.Name = "btndac8_aj500";
		this.btndac8_aj500.Size = new System.Drawing.Size(71, 23);
		this.btndac8_aj500.TabIndex = 46;
		this.btndac8_aj500.Tag = "8";
		this.btndac8_aj500.Text = "校准通道8";
		this.btndac8_aj500.UseVisualStyleBackColor = true;
		this.btndac8_aj500.Click += new System.EventHandler(this.btndac_aj500_Click);
		// 
		// btndac8_out2500
		// 
		this.btndac8_out2500.Location = new System.Drawing.Point(283, 274);
		this.btndac8_out2500.Name = "btndac8_out2500";
		this.btndac8_out2500.Size = new System.Drawing.Size(98, 23);
		this.btndac8_out2500.TabIndex = 45;
		this.btndac8_out2500.Tag = "8";
		this.btndac8_out2500.Text = "通道8输出2500";
		this.btndac8_out2500.UseVisualStyleBackColor = true;
		this.btndac8_out2500.Click += new System.EventHandler(this.btndac_out2500_Click);
		// 
		// btndac7_aj2500
		// 
		this.btndac7_aj2500.Location = new System.Drawing.Point(387, 245);
		this.btndac7_aj2500.Name = "btndac7_aj2500";
		this.btndac7_aj2500.Size = new System.Drawing.Size(77, 23);
		this.btndac7_aj2500.TabIndex = 43;
		this.btndac7_aj2500.Tag = "7";
		this.btndac7_aj2500.Text = "校准通道7";
		this.btndac7_aj2500.UseVisualStyleBackColor = true;
		this.btndac7_aj2500.Click += new System.EventHandler(this.btndac_aj2500_Click);
		// 
		// btndac7_out500
		// 
		this.btndac7_out500.Location = new System.Drawing.Point(14, 245);
		this.btndac7_out500.Name = "btndac7_out500";
		this.btndac7_out500.Size = new System.Drawing.Size(104, 23);
		this.btndac7_out500.TabIndex = 40;
		this.btndac7_out500.Tag = "7";
		this.btndac7_out500.Text = "通道7输出500";
		this.btndac7_out500.UseVisualStyleBackColor = true;
		this.btndac7_out500.Click += new System.EventHandler(this.btndac_out500_Click);
		// 
		// btndac7_aj500
		// 
		this.btndac7_aj500.Location = new System.Drawing.Point(124, 245);
		this.btndac7_aj500.Name = "btndac7_aj500";
		this.btndac7_aj500.Size = new System.Drawing.Size(71, 23);
		this.btndac7_aj500.TabIndex = 42;
		this.btndac7_aj500.Tag = "7";
		this.btndac7_aj500.Text = "校准通道7";
		this.btndac7_aj500.UseVisualStyleBackColor = true;
		this.btndac7_aj500.Click += new System.EventHandler(this.btndac_aj500_Click);
		// 
		// btndac7_out2500
		// 
		this.btndac7_out2500.Location = new System.Drawing.Point(283, 245);
		this.btndac7_out2500.Name = "btndac7_out2500";
		this.btndac7_out2500.Size = new System.Drawing.Size(98, 23);
		this.btndac7_out2500.TabIndex = 41;
		this.btndac7_out2500.Tag = "7";
		this.btndac7_out2500.Text = "通道7输出2500";
		this.btndac7_out2500.UseVisualStyleBackColor = true;
		this.btndac7_out2500.Click += new System.EventHandler(this.btndac_out2500_Click);
		// 
		// btndac6_aj2500
		// 
		this.btndac6_aj2500.Location = new System.Drawing.Point(387, 216);
		this.btndac6_aj2500.Name = "btndac6_aj2500";
		this.btndac6_aj2500.Size = new System.Drawing.Size(77, 23);
		this.btndac6_aj2500.TabIndex = 39;
		this.btndac6_aj2500.Tag = "6";
		this.btndac6_aj2500.Text = "校准通道6";
		this.btndac6_aj2500.UseVisualStyleBackColor = true;
		this.btndac6_aj2500.Click += new System.EventHandler(this.btndac_aj2500_Click);
		// 
		// btndac6_out500
		// 
		this.btndac6_out500.Location = new System.Drawing.Point(14, 216);
		this.btndac6_out500.Name = "btndac6_out500";
		this.btndac6_out500.Size = new System.Drawing.Size(104, 23);
		this.btndac6_out500.TabIndex = 36;
		this.btndac6_out500.Tag = "6";
		this.btndac6_out500.Text = "通道6输出500";
		this.btndac6_out500.UseVisualStyleBackColor = true;
		this.btndac6_out500.Click += new System.EventHandler(this.btndac_out500_Click);
		// 
		// btndac6_aj500
		// 
		this.btndac6_aj500.Location = new System.Drawing.Point(124, 216);
		this.btndac6_aj500.Name = "btndac6_aj500";
		this.btndac6_aj500.Size = new System.Drawing.Size(71, 23);
		this.btndac6_aj500.TabIndex = 38;
		this.btndac6_aj500.Tag = "6";
		this.btndac6_aj500.Text = "校准通道6";
		this.btndac6_aj500.UseVisualStyleBackColor = true;
		this.btndac6_aj500.Click += new System.EventHandler(this.btndac_aj500_Click);
		// 
		// btndac6_out2500
		// 
		this.btndac6_out2500.Location = new System.Drawing.Point(283, 216);
		this.btndac6_out2500.Name = "btndac6_out2500";
		this.btndac6_out2500.Size = new System.Drawing.Size(98, 23);
		this.btndac6_out2500.TabIndex = 37;
		this.btndac6_out2500.Tag = "6";
		this.btndac6_out2500.Text = "通道6输出2500";
		this.btndac6_out2500.UseVisualStyleBackColor = true;
		this.btndac6_out2500.Click += new System.EventHandler(this.btndac_out2500_Click);
		// 
		// btndac5_aj2500
		// 
		this.btndac5_aj2500.Location = new System.Drawing.Point(387, 164);
		this.btndac5_aj2500.Name = "btndac5_aj2500";
		this.btndac5_aj2500.Size = new System.Drawing.Size(77, 23);
		this.btndac5_aj2500.TabIndex = 35;
		this.btndac5_aj2500.Tag = "5";
		this.btndac5_aj2500.Text = "校准通道5";
		this.btndac5_aj2500.UseVisualStyleBackColor = true;
		this.btndac5_aj2500.Click += new System.EventHandler(this.btndac_aj2500_Click);
		// 
		// btndac5_out500
		// 
		this.btndac5_out500.Location = new System.Drawing.Point(14, 164);
		this.btndac5_out500.Name = "btndac5_out500";
		this.btndac5_out500.Size = new System.Drawing.Size(104, 23);
		this.btndac5_out500.TabIndex = 32;
		this.btndac5_out500.Tag = "5";
		this.btndac5_out500.Text = "通道5输出500";
		this.btndac5_out500.UseVisualStyleBackColor = true;
		this.btndac5_out500.Click += new System.EventHandler(this.btndac_out500_Click);
		// 
		// btndac5_aj500
		// 
		this.btndac5_aj500.Location = new System.Drawing.Point(124, 164);
		this.btndac5_aj500.Name = "btndac5_aj500";
		this.btndac5_aj500.Size = new System.Drawing.Size(71, 23);
		this.btndac5_aj500.TabIndex = 34;
		this.btndac5_aj500.Tag = "5";
		this.btndac5_aj500.Text = "校准通道5";
		this.btndac5_aj500.UseVisualStyleBackColor = true;
		this.btndac5_aj500.Click += new System.EventHandler(this.btndac_aj500_Click);
		// 
		// btndac5_out2500
		// 
		this.btndac5_out2500.Location = new System.Drawing.Point(283, 164);
		this.btndac5_out2500.Name = "btndac5_out2500";
		this.btndac5_out2500.Size = new System.Drawing.Size(98, 23);
		this.btndac5_out2500.TabIndex = 33;
		this.btndac5_out2500.Tag = "5";
		this.btndac5_out2500.Text = "通道5输出2500";
		this.btndac5_out2500.UseVisualStyleBackColor = true;
		this.btndac5_out2500.Click += new System.EventHandler(this.btndac_out2500_Click);
		// 
		// btndac4_aj2500
		// 
		this.btndac4_aj2500.Location = new System.Drawing.Point(387, 135);
		this.btndac4_aj2500.Name = "btndac4_aj2500";
		this.btndac4_aj2500.Size = new System.Drawing.Size(77, 23);
		this.btndac4_aj2500.TabIndex = 31;
		this.btndac4_aj2500.Tag = "4";
		this.btndac4_aj2500.Text = "校准通道4";
		this.btndac4_aj2500.UseVisualStyleBackColor = true;
		this.btndac4_aj2500.Click += new System.EventHandler(this.btndac_aj2500_Click);
		// 
		// btndac4_out500
		// 
		this.btndac4_out500.Location = new System.Drawing.Point(14, 135);
		this.btndac4_out500.Name = "btndac4_out500";
		this.btndac4_out500.Size = new System.Drawing.Size(104, 23);
		this.btndac4_out500.TabIndex = 28;
		this.btndac4_out500.Tag = "4";
		this.btndac4_out500.Text = "通道4输出500";
		this.btndac4_out500.UseVisualStyleBackColor = true;
		this.btndac4_out500.Click += new System.EventHandler(this.btndac_out500_Click);
		// 
		// btndac4_aj500
		// 
		this.btndac4_aj500.Location = new System.Drawing.Point(124, 135);
		this.btndac4_aj500.Name = "btndac4_aj500";
		this.btndac4_aj500.Size = new System.Drawing.Size(71, 23);
		this.btndac4_aj500.TabIndex = 30;
		this.btndac4_aj500.Tag = "4";
		this.btndac4_aj500.Text = "校准通道4";
		this.btndac4_aj500.UseVisualStyleBackColor = true;
		this.btndac4_aj500.Click += new System.EventHandler(this.btndac_aj500_Click);
		// 
		// btndac4_out2500
		// 
		this.btndac4_out2500.Location = new System.Drawing.Point(283, 135);
		this.btndac4_out2500.Name = "btndac4_out2500";
		this.btndac4_out2500.Size = new System.Drawing.Size(98, 23);
		this.btndac4_out2500.TabIndex = 29;
		this.btndac4_out2500.Tag = "4";
		this.btndac4_out2500.Text = "通道4输出2500";
		this.btndac4_out2500.UseVisualStyleBackColor = true;
		this.btndac4_out2500.Click += new System.EventHandler(this.btndac_out2500_Click);
		// 
		// btndac3_aj2500
		// 
		this.btndac3_aj2500.Location = new System.Drawing.Point(387, 106);
		this.btndac3_aj2500.Name = "btndac3_aj2500";
		this.btndac3_aj2500.Size = new System.Drawing.Size(77, 23);
		this.btndac3_aj2500.TabIndex = 27;
		this.btndac3_aj2500.Tag = "3";
		this.btndac3_aj2500.Text = "校准通道3";
		this.btndac3_aj2500.UseVisualStyleBackColor = true;
		this.btndac3_aj2500.Click += new System.EventHandler(this.btndac_aj2500_Click);
		// 
		// btndac3_out500
		// 
		this.btndac3_out500.Location = new System.Drawing.Point(14, 106);
		this.btndac3_out500.Name = "btndac3_out500";
		this.btndac3_out500.Size = new System.Drawing.Size(104, 23);
		this.btndac3_out500.TabIndex = 24;
		this.btndac3_out500.Tag = "3";
		this.btndac3_out500.Text = "通道3输出500";
		this.btndac3_out500.UseVisualStyleBackColor = true;
		this.btndac3_out500.Click += new System.EventHandler(this.btndac_out500_Click);
		// 
		// btndac3_aj500
		// 
		this.btndac3_aj500.Location = new System.Drawing.Point(124, 106);
		this.btndac3_aj500.Name = "btndac3_aj500";
		this.btndac3_aj500.Size = new System.Drawing.Size(71, 23);
		this.btndac3_aj500.TabIndex = 26;
		this.btndac3_aj500.Tag = "3";
		this.btndac3_aj500.Text = "校准通道3";
		this.btndac3_aj500.UseVisualStyleBackColor = true;
		this.btndac3_aj500.Click += new System.EventHandler(this.btndac_aj500_Click);
		// 
		// btndac3_out2500
		// 
		this.btndac3_out2500.Location = new System.Drawing.Point(283, 106);
		this.btndac3_out2500.Name = "btndac3_out2500";
		this.btndac3_out2500.Size = new System.Drawing.Size(98, 23);
		this.btndac3_out2500.TabIndex = 25;
		this.btndac3_out2500.Tag = "3";
		this.btndac3_out2500.Text = "通道3输出2500";
		this.btndac3_out2500.UseVisualStyleBackColor = true;
		this.btndac3_out2500.Click += new System.EventHandler(this.btndac_out2500_Click);
		// 
		// btndac2_aj2500
		// 
		this.btndac2_aj2500.Location = new System.Drawing.Point(387, 77);
		this.btndac2_aj2500.Name = "btndac2_aj2500";
		this.btndac2_aj2500.Size = new System.Drawing.Size(77, 23);
		this.btndac2_aj2500.TabIndex = 23;
		this.btndac2_aj2500.Tag = "2";
		this.btndac2_aj2500.Text = "校准通道2";
		this.btndac2_aj2500.UseVisualStyleBackColor = true;
		this.btndac2_aj2500.Click += new System.EventHandler(this.btndac_aj2500_Click);
		// 
		// btndac2_out500
		// 
		this.btndac2_out500.Location = new System.Drawing.Point(14, 77);
		this.btndac2_out500.Name = "btndac2_out500";
		this.btndac2_out500.Size = new System.Drawing.Size(104, 23);
		this.btndac2_out500.TabIndex = 20;
		this.btndac2_out500.Tag = "2";
		this.btndac2_out500.Text = "通道2输出500";
		this.btndac2_out500.UseVisualStyleBackColor = true;
		this.btndac2_out500.Click += new System.EventHandler(this.btndac_out500_Click);
		// 
		// btndac2_aj500
		// 
		this.btndac2_aj500.Location = new System.Drawing.Point(124, 77);
		this.btndac2_aj500.Name = "btndac2_aj500";
		this.btndac2_aj500.Size = new System.Drawing.Size(71, 23);
		this.btndac2_aj500.TabIndex = 22;
		this.btndac2_aj500.Tag = "2";
		this.btndac2_aj500.Text = "校准通道2";
		this.btndac2_aj500.UseVisualStyleBackColor = true;
		this.btndac2_aj500.Click += new System.EventHandler(this.btndac_aj500_Click);
		// 
		// btndac2_out2500
		// 
		this.btndac2_out2500.Location = new System.Drawing.Point(283, 77);
		this.btndac2_out2500.Name = "btndac2_out2500";
		this.btndac2_out2500.Size = new System.Drawing.Size(98, 23);
		this.btndac2_out2500.TabIndex = 21;
		this.btndac2_out2500.Tag = "2";
		this.btndac2_out2500.Text = "通道2输出2500";
		this.btndac2_out2500.UseVisualStyleBackColor = true;
		this.btndac2_out2500.Click += new System.EventHandler(this.btndac_out2500_Click);
		// 
		// txtAdjustVal2
		// 
		this.txtAdjustVal2.Location = new System.Drawing.Point(356, 20);
		this.txtAdjustVal2.Name = "txtAdjustVal2";
		this.txtAdjustVal2.Size = new System.Drawing.Size(98, 21);
		this.txtAdjustVal2.TabIndex = 56;
		this.txtAdjustVal2.Text = "1600";
		// 
		// label2
		// 
		this.label2.AutoSize = true;
		this.label2.Location = new System.Drawing.Point(285, 23);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(65, 12);
		this.label2.TabIndex = 57;
		this.label2.Text = "实际输出值";
		// 
		// FrmDACAdjust
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(716, 508);
		this.Controls.Add(this.groupBox2);
		this.Controls.Add(this.groupBox1);
		this.Controls.Add(this.btnExit);
		this.Controls.Add(this.btnEnter);
		this.Controls.Add(this.lblStatus);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.Name = "FrmDACAdjust";
		this.Text = "FrmView";
		this.Load += new System.EventHandler(this.FrmDACAdjust_Load);
		this.groupBox1.ResumeLayout(false);
		this.groupBox1.PerformLayout();
		this.groupBox2.ResumeLayout(false);
		this.groupBox2.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	
		}
		#endregion
		
		private System.Windows.Forms.Button btnEnter;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.TextBox txtAdjustVal1;
        private System.Windows.Forms.Button btndac_out500;
        private System.Windows.Forms.Button btndac_out2500;
        private System.Windows.Forms.Button btndac_aj500;
        private System.Windows.Forms.Button btndac_aj2500;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.TextBox txtval;
        private System.Windows.Forms.Button btndac_test;
        private System.Windows.Forms.Button btndac2_test;
        private System.Windows.Forms.Button btndac3_test;
        private System.Windows.Forms.Button btndac4_test;
        private System.Windows.Forms.Button btndac5_test;
        private System.Windows.Forms.Button btndac6_test;
        private System.Windows.Forms.Button btndac7_test;
        private System.Windows.Forms.Button btndac8_test;
        private System.Windows.Forms.Button btndac9_test;
        private System.Windows.Forms.Button btndac10_test;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btndac10_aj2500;
        private System.Windows.Forms.Button btndac10_out500;
        private System.Windows.Forms.Button btndac10_aj500;
        private System.Windows.Forms.Button btndac10_out2500;
        private System.Windows.Forms.Button btndac9_aj2500;
        private System.Windows.Forms.Button btndac9_out500;
        private System.Windows.Forms.Button btndac9_aj500;
        private System.Windows.Forms.Button btndac9_out2500;
        private System.Windows.Forms.Button btndac8_aj2500;
        private System.Windows.Forms.Button btndac8_out500;
        private System.Windows.Forms.Button btndac8_aj500;
        private System.Windows.Forms.Button btndac8_out2500;
        private System.Windows.Forms.Button btndac7_aj2500;
        private System.Windows.Forms.Button btndac7_out500;
        private System.Windows.Forms.Button btndac7_aj500;
        private System.Windows.Forms.Button btndac7_out2500;
        private System.Windows.Forms.Button btndac6_aj2500;
        private System.Windows.Forms.Button btndac6_out500;
        private System.Windows.Forms.Button btndac6_aj500;
        private System.Windows.Forms.Button btndac6_out2500;
        private System.Windows.Forms.Button btndac5_aj2500;
        private System.Windows.Forms.Button btndac5_out500;
        private System.Windows.Forms.Button btndac5_aj500;
        private System.Windows.Forms.Button btndac5_out2500;
        private System.Windows.Forms.Button btndac4_aj2500;
        private System.Windows.Forms.Button btndac4_out500;
        private System.Windows.Forms.Button btndac4_aj500;
        private System.Windows.Forms.Button btndac4_out2500;
        private System.Windows.Forms.Button btndac3_aj2500;
        private System.Windows.Forms.Button btndac3_out500;
        private System.Windows.Forms.Button btndac3_aj500;
        private System.Windows.Forms.Button btndac3_out2500;
        private System.Windows.Forms.Button btndac2_aj2500;
        private System.Windows.Forms.Button btndac2_out500;
        private System.Windows.Forms.Button btndac2_aj500;
        private System.Windows.Forms.Button btndac2_out2500;
        private System.Windows.Forms.TextBox txtAdjustVal2;
        private System.Windows.Forms.Label label2;
    }
}
