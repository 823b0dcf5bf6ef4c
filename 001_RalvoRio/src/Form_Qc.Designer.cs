namespace RalvoRio
{
    partial class Form_Qc
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.cbCountAx = new System.Windows.Forms.ComboBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.lbPio = new System.Windows.Forms.Label();
            this.chkPio = new System.Windows.Forms.CheckBox();
            this.btnPio = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.tbTester = new System.Windows.Forms.TextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.lbOrgResultFile = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.tbSN = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.button9 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.lbDispMoving = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.lbDispAxisIo = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.button7 = new System.Windows.Forms.Button();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.lbDispCheckSv = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button8 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbDispRemote = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.progressBarFpga = new System.Windows.Forms.ProgressBar();
            this.lbDispVerifyFpga = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtPercentFpga = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.button10 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbModel = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnTest = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.progressBarOs = new System.Windows.Forms.ProgressBar();
            this.label9 = new System.Windows.Forms.Label();
            this.lbDispVerifyOs = new System.Windows.Forms.Label();
            this.txtPercentOs = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(924, 531);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.groupBox14);
            this.tabPage1.Controls.Add(this.groupBox13);
            this.tabPage1.Controls.Add(this.groupBox9);
            this.tabPage1.Controls.Add(this.groupBox12);
            this.tabPage1.Controls.Add(this.groupBox11);
            this.tabPage1.Controls.Add(this.groupBox10);
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Controls.Add(this.groupBox7);
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(916, 501);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "snet_p";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.cbCountAx);
            this.groupBox14.Enabled = false;
            this.groupBox14.Location = new System.Drawing.Point(212, 7);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(165, 55);
            this.groupBox14.TabIndex = 39;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "if ecat, axis count is";
            // 
            // cbCountAx
            // 
            this.cbCountAx.Enabled = false;
            this.cbCountAx.FormattingEnabled = true;
            this.cbCountAx.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8",
            "12",
            "16",
            "24",
            "32"});
            this.cbCountAx.Location = new System.Drawing.Point(17, 21);
            this.cbCountAx.Name = "cbCountAx";
            this.cbCountAx.Size = new System.Drawing.Size(121, 22);
            this.cbCountAx.TabIndex = 0;
            this.cbCountAx.SelectedIndexChanged += new System.EventHandler(this.cbCountAx_SelectedIndexChanged);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.lbPio);
            this.groupBox13.Controls.Add(this.chkPio);
            this.groupBox13.Controls.Add(this.btnPio);
            this.groupBox13.Location = new System.Drawing.Point(496, 310);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(413, 54);
            this.groupBox13.TabIndex = 38;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "p user i/o";
            // 
            // lbPio
            // 
            this.lbPio.AutoSize = true;
            this.lbPio.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbPio.Location = new System.Drawing.Point(375, 22);
            this.lbPio.MinimumSize = new System.Drawing.Size(30, 20);
            this.lbPio.Name = "lbPio";
            this.lbPio.Size = new System.Drawing.Size(30, 20);
            this.lbPio.TabIndex = 32;
            // 
            // chkPio
            // 
            this.chkPio.AutoSize = true;
            this.chkPio.Location = new System.Drawing.Point(299, 23);
            this.chkPio.Name = "chkPio";
            this.chkPio.Size = new System.Drawing.Size(76, 18);
            this.chkPio.TabIndex = 1;
            this.chkPio.Text = "waiting";
            this.chkPio.UseVisualStyleBackColor = true;
            // 
            // btnPio
            // 
            this.btnPio.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnPio.Location = new System.Drawing.Point(17, 21);
            this.btnPio.Name = "btnPio";
            this.btnPio.Size = new System.Drawing.Size(127, 23);
            this.btnPio.TabIndex = 0;
            this.btnPio.Text = "check";
            this.btnPio.UseVisualStyleBackColor = false;
            this.btnPio.Click += new System.EventHandler(this.btnPio_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.tbTester);
            this.groupBox9.Location = new System.Drawing.Point(8, 129);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(198, 55);
            this.groupBox9.TabIndex = 37;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "tester name";
            // 
            // tbTester
            // 
            this.tbTester.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTester.Location = new System.Drawing.Point(17, 19);
            this.tbTester.Name = "tbTester";
            this.tbTester.Size = new System.Drawing.Size(168, 22);
            this.tbTester.TabIndex = 0;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.lbOrgResultFile);
            this.groupBox12.Controls.Add(this.button6);
            this.groupBox12.Controls.Add(this.button1);
            this.groupBox12.Location = new System.Drawing.Point(496, 370);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(413, 122);
            this.groupBox12.TabIndex = 37;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "make file";
            // 
            // lbOrgResultFile
            // 
            this.lbOrgResultFile.AutoSize = true;
            this.lbOrgResultFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbOrgResultFile.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOrgResultFile.Location = new System.Drawing.Point(152, 22);
            this.lbOrgResultFile.MaximumSize = new System.Drawing.Size(250, 90);
            this.lbOrgResultFile.MinimumSize = new System.Drawing.Size(250, 90);
            this.lbOrgResultFile.Name = "lbOrgResultFile";
            this.lbOrgResultFile.Size = new System.Drawing.Size(250, 90);
            this.lbOrgResultFile.TabIndex = 14;
            this.lbOrgResultFile.Text = "C:\\";
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button6.Location = new System.Drawing.Point(16, 22);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(128, 23);
            this.button6.TabIndex = 3;
            this.button6.Text = "original file";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button1.Location = new System.Drawing.Point(17, 89);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(124, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "make file";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.tbSN);
            this.groupBox11.Location = new System.Drawing.Point(8, 68);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(198, 55);
            this.groupBox11.TabIndex = 36;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "serial number";
            // 
            // tbSN
            // 
            this.tbSN.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSN.Location = new System.Drawing.Point(17, 21);
            this.tbSN.Name = "tbSN";
            this.tbSN.Size = new System.Drawing.Size(168, 22);
            this.tbSN.TabIndex = 0;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.button9);
            this.groupBox10.Controls.Add(this.textBox1);
            this.groupBox10.Controls.Add(this.label5);
            this.groupBox10.Controls.Add(this.checkBox5);
            this.groupBox10.Controls.Add(this.lbDispMoving);
            this.groupBox10.Location = new System.Drawing.Point(496, 250);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(413, 54);
            this.groupBox10.TabIndex = 35;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "moving";
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button9.Location = new System.Drawing.Point(17, 21);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(128, 23);
            this.button9.TabIndex = 22;
            this.button9.Text = "check";
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(153, 21);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(45, 22);
            this.textBox1.TabIndex = 23;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(206, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 14);
            this.label5.TabIndex = 11;
            this.label5.Text = "minutes";
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(299, 23);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(76, 18);
            this.checkBox5.TabIndex = 20;
            this.checkBox5.Text = "waiting";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // lbDispMoving
            // 
            this.lbDispMoving.AutoSize = true;
            this.lbDispMoving.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbDispMoving.Location = new System.Drawing.Point(376, 22);
            this.lbDispMoving.MinimumSize = new System.Drawing.Size(30, 20);
            this.lbDispMoving.Name = "lbDispMoving";
            this.lbDispMoving.Size = new System.Drawing.Size(30, 20);
            this.lbDispMoving.TabIndex = 31;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.button5);
            this.groupBox8.Controls.Add(this.checkBox3);
            this.groupBox8.Controls.Add(this.lbDispAxisIo);
            this.groupBox8.Location = new System.Drawing.Point(496, 190);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(413, 54);
            this.groupBox8.TabIndex = 33;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "axis sensor / remote / user i/o";
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button5.Location = new System.Drawing.Point(17, 21);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(128, 23);
            this.button5.TabIndex = 14;
            this.button5.Text = "check";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(299, 23);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(76, 18);
            this.checkBox3.TabIndex = 20;
            this.checkBox3.Text = "waiting";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // lbDispAxisIo
            // 
            this.lbDispAxisIo.AutoSize = true;
            this.lbDispAxisIo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbDispAxisIo.Location = new System.Drawing.Point(375, 22);
            this.lbDispAxisIo.MinimumSize = new System.Drawing.Size(30, 20);
            this.lbDispAxisIo.Name = "lbDispAxisIo";
            this.lbDispAxisIo.Size = new System.Drawing.Size(30, 20);
            this.lbDispAxisIo.TabIndex = 31;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.button7);
            this.groupBox7.Controls.Add(this.checkBox4);
            this.groupBox7.Controls.Add(this.lbDispCheckSv);
            this.groupBox7.Location = new System.Drawing.Point(496, 130);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(413, 54);
            this.groupBox7.TabIndex = 32;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "servo i/o";
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button7.Location = new System.Drawing.Point(17, 21);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(128, 23);
            this.button7.TabIndex = 19;
            this.button7.Text = "check";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(299, 23);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(76, 18);
            this.checkBox4.TabIndex = 20;
            this.checkBox4.Text = "waiting";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // lbDispCheckSv
            // 
            this.lbDispCheckSv.AutoSize = true;
            this.lbDispCheckSv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbDispCheckSv.Location = new System.Drawing.Point(375, 22);
            this.lbDispCheckSv.MinimumSize = new System.Drawing.Size(30, 20);
            this.lbDispCheckSv.Name = "lbDispCheckSv";
            this.lbDispCheckSv.Size = new System.Drawing.Size(30, 20);
            this.lbDispCheckSv.TabIndex = 31;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radioButton4);
            this.groupBox6.Controls.Add(this.radioButton3);
            this.groupBox6.Location = new System.Drawing.Point(212, 68);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(278, 55);
            this.groupBox6.TabIndex = 30;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "select sequence";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(149, 26);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(109, 18);
            this.radioButton4.TabIndex = 1;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "all sequence";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(39, 25);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(89, 18);
            this.radioButton3.TabIndex = 0;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "each step";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button8);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.lbDispRemote);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.checkBox7);
            this.groupBox5.Location = new System.Drawing.Point(496, 51);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(413, 73);
            this.groupBox5.TabIndex = 29;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "remote io module";
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button8.Location = new System.Drawing.Point(17, 26);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(128, 23);
            this.button8.TabIndex = 21;
            this.button8.Text = "communication\r\n";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(147, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 14);
            this.label4.TabIndex = 11;
            this.label4.Text = "good count";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(230, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 16);
            this.label6.TabIndex = 4;
            this.label6.Text = "0";
            // 
            // lbDispRemote
            // 
            this.lbDispRemote.AutoSize = true;
            this.lbDispRemote.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbDispRemote.Location = new System.Drawing.Point(375, 27);
            this.lbDispRemote.MinimumSize = new System.Drawing.Size(30, 20);
            this.lbDispRemote.Name = "lbDispRemote";
            this.lbDispRemote.Size = new System.Drawing.Size(30, 20);
            this.lbDispRemote.TabIndex = 31;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(230, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 16);
            this.label7.TabIndex = 4;
            this.label7.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(158, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 14);
            this.label8.TabIndex = 11;
            this.label8.Text = "fail count";
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(299, 28);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(76, 18);
            this.checkBox7.TabIndex = 20;
            this.checkBox7.Text = "waiting";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.button4);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.button3);
            this.groupBox4.Controls.Add(this.progressBar2);
            this.groupBox4.Controls.Add(this.progressBarFpga);
            this.groupBox4.Controls.Add(this.lbDispVerifyFpga);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.txtPercentFpga);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.checkBox2);
            this.groupBox4.Location = new System.Drawing.Point(8, 344);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(482, 148);
            this.groupBox4.TabIndex = 28;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "fpga";
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button4.Location = new System.Drawing.Point(17, 23);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(128, 23);
            this.button4.TabIndex = 12;
            this.button4.Text = "select fpag file";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(153, 23);
            this.label3.MaximumSize = new System.Drawing.Size(320, 60);
            this.label3.MinimumSize = new System.Drawing.Size(320, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(320, 60);
            this.label3.TabIndex = 13;
            this.label3.Text = "C:\\";
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button3.Location = new System.Drawing.Point(17, 87);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(128, 23);
            this.button3.TabIndex = 9;
            this.button3.Text = "verify fpga";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(247, 116);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(121, 23);
            this.progressBar2.TabIndex = 10;
            // 
            // progressBarFpga
            // 
            this.progressBarFpga.Location = new System.Drawing.Point(153, 87);
            this.progressBarFpga.Name = "progressBarFpga";
            this.progressBarFpga.Size = new System.Drawing.Size(121, 23);
            this.progressBarFpga.TabIndex = 10;
            // 
            // lbDispVerifyFpga
            // 
            this.lbDispVerifyFpga.AutoSize = true;
            this.lbDispVerifyFpga.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbDispVerifyFpga.Location = new System.Drawing.Point(443, 88);
            this.lbDispVerifyFpga.MinimumSize = new System.Drawing.Size(30, 20);
            this.lbDispVerifyFpga.Name = "lbDispVerifyFpga";
            this.lbDispVerifyFpga.Size = new System.Drawing.Size(30, 20);
            this.lbDispVerifyFpga.TabIndex = 31;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(381, 120);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 14);
            this.label11.TabIndex = 11;
            this.label11.Text = "0 %";
            // 
            // txtPercentFpga
            // 
            this.txtPercentFpga.AutoSize = true;
            this.txtPercentFpga.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPercentFpga.Location = new System.Drawing.Point(280, 91);
            this.txtPercentFpga.Name = "txtPercentFpga";
            this.txtPercentFpga.Size = new System.Drawing.Size(32, 14);
            this.txtPercentFpga.TabIndex = 11;
            this.txtPercentFpga.Text = "0 %";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(136, 120);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(105, 14);
            this.label12.TabIndex = 11;
            this.label12.Text = "download fpga";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(367, 90);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(76, 18);
            this.checkBox2.TabIndex = 20;
            this.checkBox2.Text = "waiting";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnStart);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.button10);
            this.groupBox3.Location = new System.Drawing.Point(212, 129);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(278, 55);
            this.groupBox3.TabIndex = 27;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "start & stop";
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnStart.Location = new System.Drawing.Point(9, 21);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(90, 23);
            this.btnStart.TabIndex = 3;
            this.btnStart.Text = "start";
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Click += new System.EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(115, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "00:00";
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button10.Location = new System.Drawing.Point(177, 21);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(90, 23);
            this.button10.TabIndex = 24;
            this.button10.Text = "stop";
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbModel);
            this.groupBox1.Location = new System.Drawing.Point(8, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(198, 55);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "product model";
            // 
            // cbModel
            // 
            this.cbModel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbModel.FormattingEnabled = true;
            this.cbModel.Items.AddRange(new object[] {
            "SNET-P-040",
            "SNET-P-040-A",
            "SNET-P-080",
            "SNET-ECAT"});
            this.cbModel.Location = new System.Drawing.Point(17, 21);
            this.cbModel.Name = "cbModel";
            this.cbModel.Size = new System.Drawing.Size(168, 22);
            this.cbModel.TabIndex = 0;
            this.cbModel.SelectedIndexChanged += new System.EventHandler(this.cbModel_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnTest);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.progressBar1);
            this.groupBox2.Controls.Add(this.progressBarOs);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.lbDispVerifyOs);
            this.groupBox2.Controls.Add(this.txtPercentOs);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.checkBox1);
            this.groupBox2.Location = new System.Drawing.Point(8, 190);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(482, 148);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "os";
            // 
            // btnTest
            // 
            this.btnTest.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnTest.Location = new System.Drawing.Point(17, 23);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(128, 23);
            this.btnTest.TabIndex = 0;
            this.btnTest.Text = "select os file";
            this.btnTest.UseVisualStyleBackColor = false;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(153, 23);
            this.label2.MaximumSize = new System.Drawing.Size(320, 60);
            this.label2.MinimumSize = new System.Drawing.Size(320, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(320, 60);
            this.label2.TabIndex = 5;
            this.label2.Text = "C:\\";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button2.Location = new System.Drawing.Point(17, 87);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(128, 23);
            this.button2.TabIndex = 6;
            this.button2.Text = "verify os";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(247, 116);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(121, 23);
            this.progressBar1.TabIndex = 7;
            // 
            // progressBarOs
            // 
            this.progressBarOs.Location = new System.Drawing.Point(153, 87);
            this.progressBarOs.Name = "progressBarOs";
            this.progressBarOs.Size = new System.Drawing.Size(121, 23);
            this.progressBarOs.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(381, 120);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 14);
            this.label9.TabIndex = 8;
            this.label9.Text = "0 %";
            // 
            // lbDispVerifyOs
            // 
            this.lbDispVerifyOs.AutoSize = true;
            this.lbDispVerifyOs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbDispVerifyOs.Location = new System.Drawing.Point(443, 88);
            this.lbDispVerifyOs.MinimumSize = new System.Drawing.Size(30, 20);
            this.lbDispVerifyOs.Name = "lbDispVerifyOs";
            this.lbDispVerifyOs.Size = new System.Drawing.Size(30, 20);
            this.lbDispVerifyOs.TabIndex = 31;
            // 
            // txtPercentOs
            // 
            this.txtPercentOs.AutoSize = true;
            this.txtPercentOs.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPercentOs.Location = new System.Drawing.Point(280, 91);
            this.txtPercentOs.Name = "txtPercentOs";
            this.txtPercentOs.Size = new System.Drawing.Size(32, 14);
            this.txtPercentOs.TabIndex = 8;
            this.txtPercentOs.Text = "0 %";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(150, 120);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(91, 14);
            this.label10.TabIndex = 8;
            this.label10.Text = "download os";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(367, 89);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(76, 18);
            this.checkBox1.TabIndex = 20;
            this.checkBox1.Text = "waiting";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // Form_Qc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(924, 531);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(940, 570);
            this.Name = "Form_Qc";
            this.Text = "QC";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Qc_FormClosing);
            this.Load += new System.EventHandler(this.Form_Qc_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ProgressBar progressBarOs;
        private System.Windows.Forms.Label txtPercentOs;
        private System.Windows.Forms.Label txtPercentFpga;
        private System.Windows.Forms.ProgressBar progressBarFpga;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.Label lbDispRemote;
        private System.Windows.Forms.Label lbDispVerifyFpga;
        private System.Windows.Forms.Label lbDispVerifyOs;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Label lbDispCheckSv;
        private System.Windows.Forms.Label lbDispAxisIo;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label lbOrgResultFile;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.Label lbDispMoving;
        private System.Windows.Forms.TextBox tbSN;
        private System.Windows.Forms.ComboBox cbModel;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox tbTester;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Label lbPio;
        private System.Windows.Forms.CheckBox chkPio;
        private System.Windows.Forms.Button btnPio;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.ComboBox cbCountAx;
    }
}
