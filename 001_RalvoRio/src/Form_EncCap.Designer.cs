#pragma warning disable IDE1006 // 命名スタイル

namespace RalvoRio
{
    partial class Form_EncCap
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView gridLoopback;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.DataGridViewTextBoxColumn LoopbackConNum;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DataGridView gridCapture;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.GroupBox h;
        private System.Windows.Forms.Button btnGetConfig;
        private System.Windows.Forms.Label lbFalling;
        private System.Windows.Forms.Label lbRising;
        private System.Windows.Forms.Label lbSetCount;
        private System.Windows.Forms.Label lbCapturePoint;
        private System.Windows.Forms.Label lbCapturePort;
        private System.Windows.Forms.Label lbEncoderAx;
        private System.Windows.Forms.ComboBox cbGetChannel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnSetConfig;
        private System.Windows.Forms.TextBox tbSetCount;
        private System.Windows.Forms.ComboBox cbCapturePoint;
        private System.Windows.Forms.ComboBox cbCapturePort;
        private System.Windows.Forms.ComboBox cbEncoderAx;
        private System.Windows.Forms.ComboBox cbSetChannel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbState;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DataGridViewTextBoxColumn CaptureColNo;
        private System.Windows.Forms.Timer timer2;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_EncCap));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.gridLoopback = new System.Windows.Forms.DataGridView();
            this.LoopbackConNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.gridCapture = new System.Windows.Forms.DataGridView();
            this.CaptureColNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.h = new System.Windows.Forms.GroupBox();
            this.lbState = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.btnGetConfig = new System.Windows.Forms.Button();
            this.lbFalling = new System.Windows.Forms.Label();
            this.lbRising = new System.Windows.Forms.Label();
            this.lbSetCount = new System.Windows.Forms.Label();
            this.lbCapturePoint = new System.Windows.Forms.Label();
            this.lbCapturePort = new System.Windows.Forms.Label();
            this.lbEncoderAx = new System.Windows.Forms.Label();
            this.cbGetChannel = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnSetConfig = new System.Windows.Forms.Button();
            this.tbSetCount = new System.Windows.Forms.TextBox();
            this.cbCapturePoint = new System.Windows.Forms.ComboBox();
            this.cbCapturePort = new System.Windows.Forms.ComboBox();
            this.cbEncoderAx = new System.Windows.Forms.ComboBox();
            this.cbSetChannel = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLoopback)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCapture)).BeginInit();
            this.h.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(759, 301);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(751, 271);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "loopback";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.gridLoopback);
            this.groupBox1.Location = new System.Drawing.Point(8, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(247, 256);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "loopback";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button1.Location = new System.Drawing.Point(6, 225);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(231, 25);
            this.button1.TabIndex = 1;
            this.button1.Text = "set loopback";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // gridLoopback
            // 
            this.gridLoopback.AllowUserToAddRows = false;
            this.gridLoopback.AllowUserToDeleteRows = false;
            this.gridLoopback.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridLoopback.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridLoopback.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LoopbackConNum});
            this.gridLoopback.Location = new System.Drawing.Point(7, 18);
            this.gridLoopback.Name = "gridLoopback";
            this.gridLoopback.RowHeadersVisible = false;
            this.gridLoopback.RowTemplate.Height = 23;
            this.gridLoopback.Size = new System.Drawing.Size(230, 201);
            this.gridLoopback.TabIndex = 0;
            this.gridLoopback.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridLoopback_CellClick);
            this.gridLoopback.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridLoopback_CellEndEdit);
            // 
            // LoopbackConNum
            // 
            this.LoopbackConNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.LoopbackConNum.HeaderText = "No.";
            this.LoopbackConNum.Name = "LoopbackConNum";
            this.LoopbackConNum.ReadOnly = true;
            this.LoopbackConNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.LoopbackConNum.Width = 35;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.h);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(751, 271);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "encoder capture";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.gridCapture);
            this.groupBox4.Controls.Add(this.btnSave);
            this.groupBox4.Controls.Add(this.btnRead);
            this.groupBox4.Controls.Add(this.btnStop);
            this.groupBox4.Controls.Add(this.btnStart);
            this.groupBox4.Location = new System.Drawing.Point(438, 2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(307, 263);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "action / read";
            // 
            // gridCapture
            // 
            this.gridCapture.AllowUserToAddRows = false;
            this.gridCapture.AllowUserToDeleteRows = false;
            this.gridCapture.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridCapture.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCapture.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CaptureColNo});
            this.gridCapture.Location = new System.Drawing.Point(17, 51);
            this.gridCapture.MinimumSize = new System.Drawing.Size(276, 203);
            this.gridCapture.Name = "gridCapture";
            this.gridCapture.RowHeadersVisible = false;
            this.gridCapture.RowTemplate.Height = 23;
            this.gridCapture.Size = new System.Drawing.Size(276, 203);
            this.gridCapture.TabIndex = 19;
            // 
            // CaptureColNo
            // 
            this.CaptureColNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.CaptureColNo.HeaderText = "No.";
            this.CaptureColNo.Name = "CaptureColNo";
            this.CaptureColNo.ReadOnly = true;
            this.CaptureColNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CaptureColNo.Width = 35;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnSave.Location = new System.Drawing.Point(194, 22);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(99, 23);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "save to file";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRead
            // 
            this.btnRead.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnRead.Location = new System.Drawing.Point(136, 22);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(54, 23);
            this.btnRead.TabIndex = 17;
            this.btnRead.Text = "read";
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnStop
            // 
            this.btnStop.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnStop.Location = new System.Drawing.Point(78, 22);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(54, 23);
            this.btnStop.TabIndex = 16;
            this.btnStop.Text = "stop";
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnStart.Location = new System.Drawing.Point(17, 22);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(57, 23);
            this.btnStart.TabIndex = 15;
            this.btnStart.Text = "start";
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // h
            // 
            this.h.Controls.Add(this.lbState);
            this.h.Controls.Add(this.label13);
            this.h.Controls.Add(this.btnGetConfig);
            this.h.Controls.Add(this.lbFalling);
            this.h.Controls.Add(this.lbRising);
            this.h.Controls.Add(this.lbSetCount);
            this.h.Controls.Add(this.lbCapturePoint);
            this.h.Controls.Add(this.lbCapturePort);
            this.h.Controls.Add(this.lbEncoderAx);
            this.h.Controls.Add(this.cbGetChannel);
            this.h.Controls.Add(this.label12);
            this.h.Controls.Add(this.label11);
            this.h.Controls.Add(this.label10);
            this.h.Controls.Add(this.label9);
            this.h.Controls.Add(this.label8);
            this.h.Controls.Add(this.label7);
            this.h.Controls.Add(this.label6);
            this.h.Location = new System.Drawing.Point(220, 2);
            this.h.Name = "h";
            this.h.Size = new System.Drawing.Size(212, 263);
            this.h.TabIndex = 1;
            this.h.TabStop = false;
            this.h.Text = "get configure";
            // 
            // lbState
            // 
            this.lbState.AutoSize = true;
            this.lbState.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbState.Location = new System.Drawing.Point(109, 55);
            this.lbState.MinimumSize = new System.Drawing.Size(80, 0);
            this.lbState.Name = "lbState";
            this.lbState.Size = new System.Drawing.Size(80, 16);
            this.lbState.TabIndex = 16;
            this.lbState.Text = "0";
            this.lbState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(61, 55);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(40, 14);
            this.label13.TabIndex = 15;
            this.label13.Text = "state";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnGetConfig
            // 
            this.btnGetConfig.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnGetConfig.Location = new System.Drawing.Point(94, 231);
            this.btnGetConfig.Name = "btnGetConfig";
            this.btnGetConfig.Size = new System.Drawing.Size(95, 23);
            this.btnGetConfig.TabIndex = 14;
            this.btnGetConfig.Text = "get config";
            this.btnGetConfig.UseVisualStyleBackColor = false;
            this.btnGetConfig.Click += new System.EventHandler(this.btnGetConfig_Click);
            // 
            // lbFalling
            // 
            this.lbFalling.AutoSize = true;
            this.lbFalling.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbFalling.Location = new System.Drawing.Point(109, 204);
            this.lbFalling.MinimumSize = new System.Drawing.Size(80, 0);
            this.lbFalling.Name = "lbFalling";
            this.lbFalling.Size = new System.Drawing.Size(80, 16);
            this.lbFalling.TabIndex = 13;
            this.lbFalling.Text = "0";
            this.lbFalling.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbRising
            // 
            this.lbRising.AutoSize = true;
            this.lbRising.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbRising.Location = new System.Drawing.Point(109, 179);
            this.lbRising.MinimumSize = new System.Drawing.Size(80, 0);
            this.lbRising.Name = "lbRising";
            this.lbRising.Size = new System.Drawing.Size(80, 16);
            this.lbRising.TabIndex = 12;
            this.lbRising.Text = "0";
            this.lbRising.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbSetCount
            // 
            this.lbSetCount.AutoSize = true;
            this.lbSetCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbSetCount.Location = new System.Drawing.Point(109, 155);
            this.lbSetCount.MinimumSize = new System.Drawing.Size(80, 0);
            this.lbSetCount.Name = "lbSetCount";
            this.lbSetCount.Size = new System.Drawing.Size(80, 16);
            this.lbSetCount.TabIndex = 11;
            this.lbSetCount.Text = "0";
            this.lbSetCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbCapturePoint
            // 
            this.lbCapturePoint.AutoSize = true;
            this.lbCapturePoint.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbCapturePoint.Location = new System.Drawing.Point(109, 130);
            this.lbCapturePoint.MinimumSize = new System.Drawing.Size(80, 0);
            this.lbCapturePoint.Name = "lbCapturePoint";
            this.lbCapturePoint.Size = new System.Drawing.Size(80, 16);
            this.lbCapturePoint.TabIndex = 10;
            this.lbCapturePoint.Text = "0";
            this.lbCapturePoint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbCapturePort
            // 
            this.lbCapturePort.AutoSize = true;
            this.lbCapturePort.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbCapturePort.Location = new System.Drawing.Point(109, 105);
            this.lbCapturePort.MinimumSize = new System.Drawing.Size(80, 0);
            this.lbCapturePort.Name = "lbCapturePort";
            this.lbCapturePort.Size = new System.Drawing.Size(80, 16);
            this.lbCapturePort.TabIndex = 9;
            this.lbCapturePort.Text = "0";
            this.lbCapturePort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbEncoderAx
            // 
            this.lbEncoderAx.AutoSize = true;
            this.lbEncoderAx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbEncoderAx.Location = new System.Drawing.Point(109, 80);
            this.lbEncoderAx.MinimumSize = new System.Drawing.Size(80, 0);
            this.lbEncoderAx.Name = "lbEncoderAx";
            this.lbEncoderAx.Size = new System.Drawing.Size(80, 16);
            this.lbEncoderAx.TabIndex = 8;
            this.lbEncoderAx.Text = "0";
            this.lbEncoderAx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbGetChannel
            // 
            this.cbGetChannel.FormattingEnabled = true;
            this.cbGetChannel.Location = new System.Drawing.Point(109, 24);
            this.cbGetChannel.Name = "cbGetChannel";
            this.cbGetChannel.Size = new System.Drawing.Size(90, 22);
            this.cbGetChannel.TabIndex = 7;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 204);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(91, 14);
            this.label12.TabIndex = 6;
            this.label12.Text = "falling count";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 179);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 14);
            this.label11.TabIndex = 5;
            this.label11.Text = "rising count";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(32, 156);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 14);
            this.label10.TabIndex = 4;
            this.label10.Text = "set count";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 131);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(96, 14);
            this.label9.TabIndex = 3;
            this.label9.Text = "capture point";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 106);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 14);
            this.label8.TabIndex = 2;
            this.label8.Text = "capture port";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 81);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 14);
            this.label7.TabIndex = 1;
            this.label7.Text = "encoder axis";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(40, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "channel";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnSetConfig);
            this.groupBox2.Controls.Add(this.tbSetCount);
            this.groupBox2.Controls.Add(this.cbCapturePoint);
            this.groupBox2.Controls.Add(this.cbCapturePort);
            this.groupBox2.Controls.Add(this.cbEncoderAx);
            this.groupBox2.Controls.Add(this.cbSetChannel);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(8, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(206, 261);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "set configure";
            // 
            // btnSetConfig
            // 
            this.btnSetConfig.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnSetConfig.Location = new System.Drawing.Point(95, 179);
            this.btnSetConfig.Name = "btnSetConfig";
            this.btnSetConfig.Size = new System.Drawing.Size(100, 23);
            this.btnSetConfig.TabIndex = 10;
            this.btnSetConfig.Text = "set config";
            this.btnSetConfig.UseVisualStyleBackColor = false;
            this.btnSetConfig.Click += new System.EventHandler(this.btnSetConfig_Click);
            // 
            // tbSetCount
            // 
            this.tbSetCount.Location = new System.Drawing.Point(105, 148);
            this.tbSetCount.Name = "tbSetCount";
            this.tbSetCount.Size = new System.Drawing.Size(90, 22);
            this.tbSetCount.TabIndex = 9;
            this.tbSetCount.Text = "1";
            // 
            // cbCapturePoint
            // 
            this.cbCapturePoint.FormattingEnabled = true;
            this.cbCapturePoint.Location = new System.Drawing.Point(105, 117);
            this.cbCapturePoint.Name = "cbCapturePoint";
            this.cbCapturePoint.Size = new System.Drawing.Size(90, 22);
            this.cbCapturePoint.TabIndex = 8;
            // 
            // cbCapturePort
            // 
            this.cbCapturePort.FormattingEnabled = true;
            this.cbCapturePort.Location = new System.Drawing.Point(105, 86);
            this.cbCapturePort.Name = "cbCapturePort";
            this.cbCapturePort.Size = new System.Drawing.Size(90, 22);
            this.cbCapturePort.TabIndex = 7;
            // 
            // cbEncoderAx
            // 
            this.cbEncoderAx.FormattingEnabled = true;
            this.cbEncoderAx.Location = new System.Drawing.Point(105, 55);
            this.cbEncoderAx.Name = "cbEncoderAx";
            this.cbEncoderAx.Size = new System.Drawing.Size(90, 22);
            this.cbEncoderAx.TabIndex = 6;
            // 
            // cbSetChannel
            // 
            this.cbSetChannel.FormattingEnabled = true;
            this.cbSetChannel.Location = new System.Drawing.Point(105, 24);
            this.cbSetChannel.Name = "cbSetChannel";
            this.cbSetChannel.Size = new System.Drawing.Size(90, 22);
            this.cbSetChannel.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 152);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "set count";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 121);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "capture point";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "capture port";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "encoder axis";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "channel";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // Form_EncCap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(759, 301);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(775, 340);
            this.Name = "Form_EncCap";
            this.Text = "EncCap";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_EncCap_FormClosing);
            this.Load += new System.EventHandler(this.Form_EncCap_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLoopback)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCapture)).EndInit();
            this.h.ResumeLayout(false);
            this.h.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        internal int m_nMaxLoopbackGridCol = 2;

        internal int m_nMaxCaptureGridCol = 2;

        internal int m_nSetChannel = 0;
        internal int m_nGetChannel = 0;
        internal int m_nEncoderAxis = 0;
        internal int m_nCaptureAxis = 0;
        internal int m_nCaptureInput = 0;
        internal int m_nCaptureCount = 0;

        enum eEncCapTap
        {
            eLoopback = 0,
            eEncCap = 1,
        }
        enum eTapIdx
        {
            loopback = 0,
            capture = 1,
        }

        internal int m_nCurState = 0;
        internal System.Collections.Generic.List<System.Drawing.Point> m_ptListCapturePosition = new System.Collections.Generic.List<System.Drawing.Point>();
    }
}

#pragma warning restore IDE1006 // 命名スタイル
