/*
 * Drives firmware updates from a two-tab window: the OS tab and the FPGA tab each let the user
 * pick a file, download it to the device and then verify it. A download puts a command on the
 * CDevice singleton's queue and starts a worker thread that polls snetapi and writes progress into
 * a shared Point on CDevice (X holds the percent, Y the step result). timer1 reads that Point on
 * the UI thread to move a progress bar, and at 100 it either reports failure or starts
 * verification. Verification enqueues its own command, and timer2 polls snetapi directly. Both
 * tabs share the two timers, and nJobTabIdx chooses which tab's controls they update.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO;

namespace RalvoRio {
    /// <summary>
    /// Window for the OS and FPGA update jobs; chosen file paths are saved through CIni, and window
    /// size and position through application settings.
    /// </summary>
    public class Form_Os : Form {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// DoOsDownload and DoVerifyOs set 0, which sends ticks to the OS controls and rateDownOs;
        /// DoFpgaDownload and DoVerifyFpga set 1, which uses the FPGA controls and rateDownFpga.
        /// </summary>
        private int nJobTabIdx = 0;     // the tab whose download / verify the timers follow

        /// <summary>
        /// InitializeComponent must run first, because every later Init step reads or writes
        /// controls that it creates.
        /// </summary>
        public Form_Os() {
            InitializeComponent();
            InitForm();
            InitProgressbar();
            InitTimer();
            InitWindowIcon();
        }

        /// <summary>
        /// Every timer ticks each 300 ms; none is started here, only by the download and verify
        /// methods.
        /// </summary>
        private void InitTimer() {
            timer1.Interval = 300;
            timer2.Interval = 300;
            timer3.Interval = 300;
        }

        /// <summary>
        /// All four bars span 0 to 100, the same scale as the percentages the timers write into
        /// Value; Step 1 is what PerformStep adds in timer1_Tick.
        /// </summary>
        private void InitProgressbar() {
            progressBar1.Style = ProgressBarStyle.Continuous;
            progressBar1.Minimum = 0;
            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            progressBar2.Style = ProgressBarStyle.Continuous;
            progressBar2.Minimum = 0;
            progressBar2.Maximum = 100;
            progressBar2.Step = 1;
            progressBar2.Value = 0;

            progressBar3.Style = ProgressBarStyle.Continuous;
            progressBar3.Minimum = 0;
            progressBar3.Maximum = 100;
            progressBar3.Step = 1;
            progressBar3.Value = 0;
            progressBar4.Style = ProgressBarStyle.Continuous;
            progressBar4.Minimum = 0;
            progressBar4.Maximum = 100;
            progressBar4.Step = 1;
            progressBar4.Value = 0;
        }

        /// <summary>
        /// Manual start position makes Windows keep the Location that Form_Os_Load restores from
        /// settings; the labels show the last paths held on CDevice.
        /// </summary>
        private void InitForm() {
            this.StartPosition = FormStartPosition.Manual;
            CDevice cDevice = CDevice.GetInstance();
            lbSelectFile.Text = cDevice.strSelectedOsFile;
            lbSelectFpgaFile.Text = cDevice.strSelectedFpgaFile;
        }

        /// <summary>
        /// The dialog opens in the folder of the previous OS file, or in its default folder when
        /// none is stored. Building a StreamReader opens the chosen file, so a file that can't be
        /// opened throws before anything is stored. On OK the path goes to CDevice, the label and
        /// the ini section OS_FILE under key Path, and the update and verify buttons become
        /// enabled. Cancel changes nothing.
        /// </summary>
        private void OpenOsFileSearchForm() {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Open_OS_File";
            openFileDialog.Filter = "OS_File(*.bin)|*.bin|All files(*.*)|*.*";

            //open file at previous path 
            CDevice cDevice = CDevice.GetInstance();
            openFileDialog.InitialDirectory = cDevice.strSelectedOsFile == "" ? "" : Path.GetDirectoryName(cDevice.strSelectedOsFile);
            DialogResult result = openFileDialog.ShowDialog();
            if (result == DialogResult.OK) {
                StreamReader sr = new StreamReader(openFileDialog.FileName);
                String strFile = openFileDialog.FileName;
                sr.Close();
                cDevice.strSelectedOsFile = strFile;
                lbSelectFile.Text = strFile;
                CIni cIni = new CIni();
                cIni.WriteIniFile("OS_FILE", "Path", strFile);
                this.btnUpdateOs.Enabled = true;
                this.btnVerifyOs.Enabled = true;
            }
        }

        private void btnSelectOs_Click(object sender, EventArgs e) {
            OpenOsFileSearchForm();
        }

        /// <summary>
        /// Reads the path from the label, not from CDevice. Before the command is queued it clears
        /// snetapi progress, selects the OS tab for the timers, resets progressBar1 and starts
        /// timer1. It then disables the three OS buttons, so no second job can start from this tab
        /// until timer1 turns them back on.
        /// </summary>
        private void DoOsDownload() {
            CDevice cDevice = CDevice.GetInstance();
            CUtils cUtils = new CUtils();

            bool b = false;
            String strOsFile = lbSelectFile.Text;

            b = cUtils.CheckExistFile(strOsFile);
            if (b == false) {
                MessageBox.Show("The file does not exist", "No file found", MessageBoxButtons.OK);
                OpenOsFileSearchForm();
            } else {
                cDevice.snetapi.SetDownloadProgressStepClear();
                nJobTabIdx = 0;
                progressBar1.Value = 0;
                progressBar1.Refresh();
                timer1.Start();

                btnSelectOs.Enabled = false;
                btnUpdateOs.Enabled = false;
                btnVerifyOs.Enabled = false;

                // download os
                StCmd st = new StCmd();
                st.nNetId = cDevice.nNetId;
                st.nCmdId = (int)eCmdList.ctrlOsDownload;
                cDevice.queCmd.Enqueue(st);

                // make download os thread
                Thread th = new Thread(new ThreadStart(ThrOsDown));
                th.Start();
            }
        }

        /// <summary>
        /// Checks that the file exists here and again inside DoOsDownload; when it is missing, the
        /// user is sent back to the file dialog.
        /// </summary>
        private void btnUpdateOs_Click(object sender, EventArgs e) {
            CUtils cUtils = new CUtils();

            bool b = cUtils.CheckExistFile(lbSelectFile.Text);
            if (b) this.DoOsDownload();
            else {
                MessageBox.Show("The file does not exist", "No file found", MessageBoxButtons.OK);
                OpenOsFileSearchForm();
            }
        }

        /// <summary>
        /// Called by the verify button, or by timer1_Tick once a download ends without failure. It
        /// enqueues the verify command, then resets progressBar2 and starts timer2, with the OS
        /// buttons disabled until timer2 reports 100.
        /// </summary>
        private void DoVerifyOs() {
            CDevice cDevice = CDevice.GetInstance();
            cDevice.snetapi.SetDownloadProgressStepClear();

            StCmd st = new StCmd();
            st.nNetId = cDevice.nNetId;
            st.nCmdId = (int)eCmdList.ctrlOsVerify;
            cDevice.queCmd.Enqueue(st);

            nJobTabIdx = 0;
            progressBar2.Value = 0;
            progressBar2.Refresh();
            timer2.Start();

            btnSelectOs.Enabled = false;
            btnUpdateOs.Enabled = false;
            btnVerifyOs.Enabled = false;
        }

        private void btnVerifyOs_Click(object sender, EventArgs e) {
            CUtils cUtils = new CUtils();

            bool b = cUtils.CheckExistFile(lbSelectFile.Text);
            if (b) DoVerifyOs();
            else {
                MessageBox.Show("The file does not exist", "No file found", MessageBoxButtons.OK);
                OpenOsFileSearchForm();
            }
        }

        /// <summary>
        /// Moves the download bar toward the percent the worker stored in X, by at most 5 per tick,
        /// then PerformStep adds 1 more. Example with a reported 73: bar 0 gives rate 5 and the bar
        /// shows 6; the next tick gives 11 and 12, and so on until the bar is within 5 of 73, when
        /// it jumps to 73. A reported value below the bar moves it back. At 100 the timer stops,
        /// and the update button stays disabled while select and verify are enabled again.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {
            int rate = 0;
            int value = 0;
            CDevice cDevice = CDevice.GetInstance();
            if (nJobTabIdx == 0) {
                value = progressBar1.Value;
                if (value < cDevice.rateDownOs.X - 5) rate = value + 5;
                else rate = cDevice.rateDownOs.X;

                progressBar1.Value = rate;
                progressBar1.PerformStep();
                lbOsUpRate.Text = rate.ToString() + " %";
                if (rate >= 100) {
                    timer1.Stop();
                    btnSelectOs.Enabled = true;
                    btnUpdateOs.Enabled = false;
                    btnVerifyOs.Enabled = true;
                    cDevice.bOsUpdateVerify = false;
                    // A step result of 12345 or more means failure, which the worker also sets
                    // when the connection drops; any other result chains straight into
                    // verification.
                    if (cDevice.rateDownOs.Y >= 12345) {
                        MessageBox.Show("This Form Close and Try Again", "DOWNLOAD FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else DoVerifyOs();
                }
            } else {
                value = progressBar3.Value;
                if (value < cDevice.rateDownFpga.X - 5) rate = value + 5;
                else rate = cDevice.rateDownFpga.X;

                progressBar3.Value = rate;
                progressBar3.PerformStep();
                lbFpgaUpRate.Text = rate.ToString() + "%";
                if (rate >= 100) {
                    timer1.Stop();
                    btnSelectFpga.Enabled = true;
                    btnUpdateFpga.Enabled = false;
                    btnVerifyFpga.Enabled = true;
                    cDevice.bFpgaUpdateVerify = false;
                    if (cDevice.rateDownFpga.Y >= 12345) {
                        MessageBox.Show("This Form Close and Try Again", "DOWNLOAD FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else DoVerifyFpga();
                }
            }
        }

        /// <summary>
        /// Unlike timer1, this handler copies the verify percent from snetapi straight into the bar
        /// with no smoothing. Failure is signalled only by a step result of exactly 12345. At 100
        /// the timer stops and all three buttons of that tab are enabled again.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e) {
            CDevice cDevice = CDevice.GetInstance();
            if (nJobTabIdx == 0) {
                int nPercent = 0;
                int nStepResult = 0;

                cDevice.snetapi.GetOsVerifyProgressStep(ref nPercent, ref nStepResult);
                progressBar2.Value = nPercent;
                lbOsVerifyRate.Text = nPercent.ToString() + " %";
                if (nPercent >= 100) {
                    timer2.Stop();
                    btnSelectOs.Enabled = true;
                    btnUpdateOs.Enabled = true;
                    btnVerifyOs.Enabled = true;
                    cDevice.bOsUpdateVerify = false;
                    if (nStepResult == 12345) {
                        MessageBox.Show("OS Verify Fail !!", "VERIFY FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            } else {
                int nPercent = 0;
                int nStepResult = 0;

                cDevice.snetapi.GetFpgaVerifyProgressStep(ref nPercent, ref nStepResult);
                progressBar4.Value = nPercent;
                lbFpgaVerifyRate.Text = nPercent.ToString() + " %";
                if (nPercent >= 100) {
                    timer2.Stop();
                    btnSelectFpga.Enabled = true;
                    btnUpdateFpga.Enabled = true;
                    btnVerifyFpga.Enabled = true;
                    cDevice.bFpgaUpdateVerify = false;
                    if (nStepResult == 12345) {
                        MessageBox.Show("FPGA Verify Fail !!", "VERIFY FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void timer3_Tick(object sender, EventArgs e) {
        }

        /// <summary>
        /// Saving is skipped while the window is minimized or maximized, so the stored size and
        /// position are always those of a normal window.
        /// </summary>
        private void Form_Os_FormClosing(object sender, FormClosingEventArgs e) {
            if (WindowState == FormWindowState.Minimized) return;
            if (WindowState == FormWindowState.Maximized) return;

            Properties.Settings.Default.SizeFormOs = Size;
            Properties.Settings.Default.LocationFormOs = Location;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// When the stored width is below the minimum, for example 300 against 404, the size resets
        /// to the full MinimumSize of 404 by 222.
        /// </summary>
        private void Form_Os_Load(object sender, EventArgs e) {
            Size = Properties.Settings.Default.SizeFormOs;
            Location = Properties.Settings.Default.LocationFormOs;
            if (Size.Width < this.MinimumSize.Width) Size = new Size(this.MinimumSize.Width, this.MinimumSize.Height);
        }

        /// <summary>
        /// Same flow as the OS dialog, but it filters for .rbf files and stores the path on
        /// CDevice.strSelectedFpgaFile and under ini section FPGA_FILE.
        /// </summary>
        private void OpenFpgaFileSearchForm() {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Open_FPGA_File";
            openFileDialog.Filter = "FPGA_File(*.rbf)|*.rbf|All files(*.*)|*.*";

            //open file at previous path 
            CDevice cDevice = CDevice.GetInstance();
            openFileDialog.InitialDirectory = cDevice.strSelectedFpgaFile == "" ? "" : Path.GetDirectoryName(cDevice.strSelectedFpgaFile);
            DialogResult result = openFileDialog.ShowDialog();
            if (result == DialogResult.OK) {
                StreamReader sr = new StreamReader(openFileDialog.FileName);
                String strFile = openFileDialog.FileName;
                sr.Close();
                cDevice.strSelectedFpgaFile = strFile;
                lbSelectFpgaFile.Text = strFile;
                CIni cIni = new CIni();
                cIni.WriteIniFile("FPGA_FILE", "Path", strFile);
                this.btnUpdateFpga.Enabled = true;
                this.btnVerifyFpga.Enabled = true;
            }
        }

        private void btnSelectFpga_Click(object sender, EventArgs e) {
            OpenFpgaFileSearchForm();
        }

        /// <summary>
        /// Mirrors DoOsDownload for the FPGA tab: nJobTabIdx 1, progressBar3 and the FPGA buttons.
        /// It uses the same timer1, so an OS job and an FPGA job can't both be followed at once.
        /// </summary>
        private void DoFpgaDownload() {
            CDevice cDevice = CDevice.GetInstance();
            CUtils cUtils = new CUtils();

            bool b = false;
            String strFpgaFile = lbSelectFpgaFile.Text;

            b = cUtils.CheckExistFile(strFpgaFile);
            if (b == false) {
                MessageBox.Show("The file does not exist", "No file found", MessageBoxButtons.OK);
                OpenFpgaFileSearchForm();
            } else {
                cDevice.snetapi.SetDownloadProgressStepClear();
                nJobTabIdx = 1;
                progressBar3.Value = 0;
                progressBar3.Refresh();
                timer1.Start();

                btnSelectFpga.Enabled = false;
                btnUpdateFpga.Enabled = false;
                btnVerifyFpga.Enabled = false;

                // download fpga
                StCmd st = new StCmd();
                st.nNetId = cDevice.nNetId;
                st.nCmdId = (int)eCmdList.ctrlFpgaDownload;
                cDevice.queCmd.Enqueue(st);

                // make download fpga thread
                Thread th = new Thread(new ThreadStart(ThrFpgaDown));
                th.Start();
            }
        }

        private void btnUpdateFpga_Click(object sender, EventArgs e) {
            CUtils cUtils = new CUtils();

            bool b = cUtils.CheckExistFile(lbSelectFpgaFile.Text);
            if (b) DoFpgaDownload();
            else {
                MessageBox.Show("The file does not exist", "No file found", MessageBoxButtons.OK);
                OpenFpgaFileSearchForm();
            }
        }

        /// <summary>
        /// Mirrors DoVerifyOs with the FPGA verify command, progressBar4 and timer2.
        /// </summary>
        private void DoVerifyFpga() {
            CDevice cDevice = CDevice.GetInstance();
            cDevice.snetapi.SetDownloadProgressStepClear();

            StCmd st = new StCmd();
            st.nNetId = cDevice.nNetId;
            st.nCmdId = (int)eCmdList.ctrlFpgaVerify;
            cDevice.queCmd.Enqueue(st);

            nJobTabIdx = 1;
            progressBar4.Value = 0;
            progressBar4.Refresh();
            timer2.Start();

            btnSelectFpga.Enabled = false;
            btnUpdateFpga.Enabled = false;
            btnVerifyFpga.Enabled = false;
        }

        private void btnVerifyFpga_Click(object sender, EventArgs e) {
            CUtils cUtils = new CUtils();

            bool b = cUtils.CheckExistFile(lbSelectFpgaFile.Text);
            if (b) DoVerifyFpga();
            else {
                MessageBox.Show("The file does not exist", "No file found", MessageBoxButtons.OK);
                OpenFpgaFileSearchForm();
            }
        }

        /// <summary>
        /// Every 200 ms the worker copies the OS download percent into rateDownOs.X and the step
        /// result into Y. flag only ever takes 0 or 1000, so the loop ends after a poll that
        /// returns exactly 100, or once the connection state differs from CDefines.nConnect before
        /// 100.
        /// </summary>
        private void ThrOsDown() {
            int nPercent = 0;
            int nStepResult = 0;
            CDevice cDevice = CDevice.GetInstance();
            int flag = 0;

            while (flag < 100) {
                cDevice.snetapi.GetOsDownloadProgressStep(ref nPercent, ref nStepResult);
                cDevice.rateDownOs.Y = nStepResult;
                cDevice.rateDownOs.X = nPercent;
                if (nPercent == 100) flag = 1000;
                else Thread.Sleep(200);

                // X is forced to 100 so that timer1 reaches its end branch, and Y is set to 12345
                // so that the end branch reports failure instead of starting verify.
                if (cDevice.nConnect != CDefines.nConnect && nPercent != 100) {
                    flag = 1000;
                    cDevice.rateDownOs.Y = 12345;   // a lost connection fails the download
                    cDevice.rateDownOs.X = 100;
                }
            }
        }

        /// <summary>
        /// Same polling loop as ThrOsDown, but it reads FPGA download progress and writes
        /// rateDownFpga, which timer1 reads when nJobTabIdx is 1.
        /// </summary>
        private void ThrFpgaDown() {
            int nPercent = 0;
            int nStepResult = 0;
            CDevice cDevice = CDevice.GetInstance();
            int flag = 0;

            while (flag < 100) {
                cDevice.snetapi.GetFpgaDownloadProgressStep(ref nPercent, ref nStepResult);
                cDevice.rateDownFpga.Y = nStepResult;
                cDevice.rateDownFpga.X = nPercent;
                if (nPercent == 100) flag = 1000;
                else Thread.Sleep(200);

                if (cDevice.nConnect != CDefines.nConnect && nPercent != 100) {
                    flag = 1000;
                    cDevice.rateDownFpga.Y = 12345;   // a lost connection fails the download
                    cDevice.rateDownFpga.X = 100;
                }
            }
        }

        /// <summary>
        /// The body is empty; the window icon comes from the form's resources in
        /// InitializeComponent.
        /// </summary>
        private void InitWindowIcon() {
        }

        /// <summary>
        /// The components container holds the three timers, so disposing it disposes them together
        /// with the form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer에서 사용된 메서드입니다.
        /// 다른 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Os));
            this.btnSelectOs = new System.Windows.Forms.Button();
            this.btnUpdateOs = new System.Windows.Forms.Button();
            this.btnVerifyOs = new System.Windows.Forms.Button();
            this.lbSelectFile = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.lbOsUpRate = new System.Windows.Forms.Label();
            this.lbOsVerifyRate = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lbSelectFpgaFile = new System.Windows.Forms.Label();
            this.lbFpgaVerifyRate = new System.Windows.Forms.Label();
            this.lbFpgaUpRate = new System.Windows.Forms.Label();
            this.progressBar4 = new System.Windows.Forms.ProgressBar();
            this.progressBar3 = new System.Windows.Forms.ProgressBar();
            this.btnVerifyFpga = new System.Windows.Forms.Button();
            this.btnUpdateFpga = new System.Windows.Forms.Button();
            this.btnSelectFpga = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSelectOs
            // 
            this.btnSelectOs.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnSelectOs.Location = new System.Drawing.Point(8, 8);
            this.btnSelectOs.Name = "btnSelectOs";
            this.btnSelectOs.Size = new System.Drawing.Size(97, 23);
            this.btnSelectOs.TabIndex = 0;
            this.btnSelectOs.Text = "select file";
            this.btnSelectOs.UseVisualStyleBackColor = false;
            this.btnSelectOs.Click += new System.EventHandler(this.btnSelectOs_Click);
            // 
            // btnUpdateOs
            // 
            this.btnUpdateOs.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnUpdateOs.Location = new System.Drawing.Point(8, 88);
            this.btnUpdateOs.Name = "btnUpdateOs";
            this.btnUpdateOs.Size = new System.Drawing.Size(97, 23);
            this.btnUpdateOs.TabIndex = 1;
            this.btnUpdateOs.Text = "os update";
            this.btnUpdateOs.UseVisualStyleBackColor = false;
            this.btnUpdateOs.Click += new System.EventHandler(this.btnUpdateOs_Click);
            // 
            // btnVerifyOs
            // 
            this.btnVerifyOs.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnVerifyOs.Location = new System.Drawing.Point(8, 120);
            this.btnVerifyOs.Name = "btnVerifyOs";
            this.btnVerifyOs.Size = new System.Drawing.Size(97, 23);
            this.btnVerifyOs.TabIndex = 2;
            this.btnVerifyOs.Text = "os_verify";
            this.btnVerifyOs.UseVisualStyleBackColor = false;
            this.btnVerifyOs.Click += new System.EventHandler(this.btnVerifyOs_Click);
            // 
            // lbSelectFile
            // 
            this.lbSelectFile.AutoSize = true;
            this.lbSelectFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbSelectFile.Location = new System.Drawing.Point(110, 8);
            this.lbSelectFile.MaximumSize = new System.Drawing.Size(250, 70);
            this.lbSelectFile.MinimumSize = new System.Drawing.Size(250, 70);
            this.lbSelectFile.Name = "lbSelectFile";
            this.lbSelectFile.Size = new System.Drawing.Size(250, 70);
            this.lbSelectFile.TabIndex = 3;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(110, 88);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(198, 23);
            this.progressBar1.TabIndex = 4;
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(110, 120);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(198, 23);
            this.progressBar2.TabIndex = 4;
            // 
            // lbOsUpRate
            // 
            this.lbOsUpRate.AutoSize = true;
            this.lbOsUpRate.Location = new System.Drawing.Point(327, 93);
            this.lbOsUpRate.Name = "lbOsUpRate";
            this.lbOsUpRate.Size = new System.Drawing.Size(33, 13);
            this.lbOsUpRate.TabIndex = 5;
            this.lbOsUpRate.Text = "0 %";
            this.lbOsUpRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbOsVerifyRate
            // 
            this.lbOsVerifyRate.AutoSize = true;
            this.lbOsVerifyRate.Location = new System.Drawing.Point(327, 125);
            this.lbOsVerifyRate.Name = "lbOsVerifyRate";
            this.lbOsVerifyRate.Size = new System.Drawing.Size(33, 13);
            this.lbOsVerifyRate.TabIndex = 6;
            this.lbOsVerifyRate.Text = "0 %";
            this.lbOsVerifyRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(388, 183);
            this.tabControl1.TabIndex = 7;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lbSelectFile);
            this.tabPage1.Controls.Add(this.lbOsVerifyRate);
            this.tabPage1.Controls.Add(this.btnSelectOs);
            this.tabPage1.Controls.Add(this.lbOsUpRate);
            this.tabPage1.Controls.Add(this.btnUpdateOs);
            this.tabPage1.Controls.Add(this.progressBar2);
            this.tabPage1.Controls.Add(this.btnVerifyOs);
            this.tabPage1.Controls.Add(this.progressBar1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(380, 154);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "OS";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lbSelectFpgaFile);
            this.tabPage2.Controls.Add(this.lbFpgaVerifyRate);
            this.tabPage2.Controls.Add(this.lbFpgaUpRate);
            this.tabPage2.Controls.Add(this.progressBar4);
            this.tabPage2.Controls.Add(this.progressBar3);
            this.tabPage2.Controls.Add(this.btnVerifyFpga);
            this.tabPage2.Controls.Add(this.btnUpdateFpga);
            this.tabPage2.Controls.Add(this.btnSelectFpga);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(380, 154);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "FPGA";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lbSelectFpgaFile
            // 
            this.lbSelectFpgaFile.AutoSize = true;
            this.lbSelectFpgaFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbSelectFpgaFile.Location = new System.Drawing.Point(110, 8);
            this.lbSelectFpgaFile.MaximumSize = new System.Drawing.Size(250, 70);
            this.lbSelectFpgaFile.MinimumSize = new System.Drawing.Size(250, 70);
            this.lbSelectFpgaFile.Name = "lbSelectFpgaFile";
            this.lbSelectFpgaFile.Size = new System.Drawing.Size(250, 70);
            this.lbSelectFpgaFile.TabIndex = 7;
            // 
            // lbFpgaVerifyRate
            // 
            this.lbFpgaVerifyRate.AutoSize = true;
            this.lbFpgaVerifyRate.Location = new System.Drawing.Point(327, 124);
            this.lbFpgaVerifyRate.Name = "lbFpgaVerifyRate";
            this.lbFpgaVerifyRate.Size = new System.Drawing.Size(33, 13);
            this.lbFpgaVerifyRate.TabIndex = 6;
            this.lbFpgaVerifyRate.Text = "0 %";
            // 
            // lbFpgaUpRate
            // 
            this.lbFpgaUpRate.AutoSize = true;
            this.lbFpgaUpRate.Location = new System.Drawing.Point(327, 94);
            this.lbFpgaUpRate.Name = "lbFpgaUpRate";
            this.lbFpgaUpRate.Size = new System.Drawing.Size(33, 13);
            this.lbFpgaUpRate.TabIndex = 5;
            this.lbFpgaUpRate.Text = "0 %";
            // 
            // progressBar4
            // 
            this.progressBar4.Location = new System.Drawing.Point(110, 120);
            this.progressBar4.Name = "progressBar4";
            this.progressBar4.Size = new System.Drawing.Size(198, 23);
            this.progressBar4.TabIndex = 4;
            // 
            // progressBar3
            // 
            this.progressBar3.Location = new System.Drawing.Point(110, 88);
            this.progressBar3.Name = "progressBar3";
            this.progressBar3.Size = new System.Drawing.Size(198, 23);
            this.progressBar3.TabIndex = 3;
            // 
            // btnVerifyFpga
            // 
            this.btnVerifyFpga.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnVerifyFpga.Location = new System.Drawing.Point(8, 120);
            this.btnVerifyFpga.Name = "btnVerifyFpga";
            this.btnVerifyFpga.Size = new System.Drawing.Size(97, 23);
            this.btnVerifyFpga.TabIndex = 2;
            this.btnVerifyFpga.Text = "fpga verify";
            this.btnVerifyFpga.UseVisualStyleBackColor = false;
            this.btnVerifyFpga.Click += new System.EventHandler(this.btnVerifyFpga_Click);
            // 
            // btnUpdateFpga
            // 
            this.btnUpdateFpga.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnUpdateFpga.Location = new System.Drawing.Point(8, 88);
            this.btnUpdateFpga.Name = "btnUpdateFpga";
            this.btnUpdateFpga.Size = new System.Drawing.Size(97, 23);
            this.btnUpdateFpga.TabIndex = 1;
            this.btnUpdateFpga.Text = "fpga update";
            this.btnUpdateFpga.UseVisualStyleBackColor = false;
            this.btnUpdateFpga.Click += new System.EventHandler(this.btnUpdateFpga_Click);
            // 
            // btnSelectFpga
            // 
            this.btnSelectFpga.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnSelectFpga.Location = new System.Drawing.Point(8, 8);
            this.btnSelectFpga.Name = "btnSelectFpga";
            this.btnSelectFpga.Size = new System.Drawing.Size(97, 23);
            this.btnSelectFpga.TabIndex = 0;
            this.btnSelectFpga.Text = "select file";
            this.btnSelectFpga.UseVisualStyleBackColor = false;
            this.btnSelectFpga.Click += new System.EventHandler(this.btnSelectFpga_Click);
            // 
            // Form_Os
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(388, 183);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(404, 222);
            this.Name = "Form_Os";
            this.Text = "Os";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Os_FormClosing);
            this.Load += new System.EventHandler(this.Form_Os_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private Button btnSelectOs;
        private Button btnUpdateOs;
        private Button btnVerifyOs;
        private Label lbSelectFile;
        /// <summary>
        /// progressBar1 shows OS download and progressBar2 OS verify; progressBar3 and progressBar4
        /// do the same for FPGA.
        /// </summary>
        private ProgressBar progressBar1;
        private ProgressBar progressBar2;
        private Label lbOsUpRate;
        private Label lbOsVerifyRate;
        /// <summary>
        /// timer1 follows downloads and timer2 follows verification for whichever tab nJobTabIdx
        /// names; timer3 has an empty Tick handler.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label lbSelectFpgaFile;
        private Label lbFpgaVerifyRate;
        private Label lbFpgaUpRate;
        private ProgressBar progressBar4;
        private ProgressBar progressBar3;
        private Button btnVerifyFpga;
        private Button btnUpdateFpga;
        private Button btnSelectFpga;
    }
}
