/*
 * Runs a production QC check of a motion controller board from one form, and talks to the hardware
 * through the CDevice singleton's snetapi. Buttons call Job methods, which set the shared step in
 * _curQcStep or start a worker thread. timer2 polls that step every 500 ms and reads download and
 * verify progress or the X (done) and Y (failed) fields of the device's result points. In
 * all-sequence mode it calls the next Job when one finishes. Each check reports through its
 * checkbox text (waiting, doing, PASS, FAIL). timer3 turns that text into indicator colours, and
 * JobMakeFile writes the texts into a copy of a chosen result file.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

using DravoRio;

namespace RalvoRio
{
    public partial class Form_Qc : Form
    {
        /// <summary>
        /// Product models in the same order as the cbModel items, so a value is both a
        /// cbModel.SelectedIndex and the number stored under the QC model key.
        /// </summary>
        enum eModel // model
        {
            s040 = 0,   // P-040
            /// <summary>
            /// The only model for which the PIO controls are enabled outside ecat devices, and the
            /// only one whose full sequence runs the PIO check before the result file is made.
            /// </summary>
            s040A = 1,  // P-040-A
            /// <summary>
            /// Only this model sets qcAxes to 8 in ModelTypeEnable; the others use 4 unless the
            /// device is ecat.
            /// </summary>
            s080 = 2,   // P-080
            /// <summary>
            /// The constructor selects this model whenever the device id is CDefines.snetEcat,
            /// whatever model the ini holds.
            /// </summary>
            secat = 3,  // ecat
        };

        /// <summary>
        /// Steps of the QC state machine kept in _curQcStep. timer2_Tick has cases only for the OS
        /// and FPGA steps, checkAxisIo, simpleHoming, checkMoving and checkPio. Under any other
        /// value each tick does nothing.
        /// </summary>
        enum eQcStep // qc test step
        {
            noStart = 0,    // no start
            /// <summary>
            /// Set only by the retry branch after a first failed OS verify; a normal OS check
            /// starts at startVerifyOs without downloading.
            /// </summary>
            startDownloadOs = 1,
            doingDownloadOs = 2,
            startVerifyOs = 3, // doing verify
            doingVerifyOs = 4, // doing verify
            /// <summary>
            /// Set only by the retry branch after a first failed FPGA verify; a normal FPGA check
            /// starts at startVerifyFpga.
            /// </summary>
            startDownloadFpga = 5, // fpga verify
            doingDownloadFpga = 6, // fpga verify
            startVerifyFpga = 7, // fpga verify
            doingVerifyFpga = 8, // fpga verify
            /// <summary>
            /// Set by JobRemoteComm, but the remote verdict comes from timer1_Tick while
            /// _bStartRemoteIo is true, not from this step.
            /// </summary>
            checkRemoteModule = 9, // remote module verify
            /// <summary>
            /// Set and cleared within JobCheckSvRdySvOn, which runs to its end on the UI thread.
            /// </summary>
            checkSvRdySvOn = 10,   // sv rdy, sv on
            checkAxisIo = 11,  // axis io
            simpleHoming = 12,  // simple homing
            checkMoving = 13,  // moving test
            checkPio = 14, // pio
            makeFile = 15,    // make file
            fail = 16,    // fail

        };

        /// <summary>
        /// Run mode kept in CDevice.qcSequence and under the QC sequence key. In eachStep every
        /// check has its own button. In allSeq only Start is enabled, and it chains all checks.
        /// </summary>
        enum eQcSeq // sequence
        {
            eachStep = 0,
            allSeq = 1,
        };


        string _osFilePath = "";
        string _fpgaFilePath = "";
        string _fileOrgResult = "";
        /// <summary>
        /// Ini accessor for the values this form keeps between runs: file paths, serial number,
        /// tester, model, sequence and moving time.
        /// </summary>
        CIni _qcIni = new CIni();

        /// <summary>
        /// Current eQcStep value as an int. It is written from the UI thread and from
        /// ThrMovingTest, and read by timer2_Tick through GetCurStep.
        /// </summary>
        int _curQcStep = 0;
        /// <summary>
        /// Measures the QC run for the mm:ss clock in label1. Only the Start handler restarts it,
        /// so the clock reads 00:00 until Start is pressed.
        /// </summary>
        Stopwatch stopwatchQcForm = new Stopwatch();
        /// <summary>
        /// While true, timer1_Tick polls the remote IO counters and judges the remote check.
        /// JobRemoteComm toggles it and DoQcStop clears it.
        /// </summary>
        bool _bStartRemoteIo = false;
        /// <summary>
        /// Stop request read by ThrMovingTest, JobCheckMoving, JobSimpleHoming and ChangeDispLabel.
        /// DoQcStop and form closing set it, and only the Start button handler clears it.
        /// </summary>
        bool _bStopQcTest = false;
        /// <summary>
        /// Moving test length in minutes, parsed from textBox1 by JobCheckMoving and read by the
        /// ThrMovingTest thread.
        /// </summary>
        int _movingMinutes = 0;
        /// <summary>
        /// Highest remote good and fail counts seen so far; a count above these decides the remote
        /// verdict. They are never reset, so a later run compares against counts reached in earlier
        /// runs.
        /// </summary>
        int _countRemoteOkPrev = 0;
        int _countRemoteFailPrev = 0;

        /// <summary>
        /// Set to 1 after a first failed verify, so the next failure is final. It goes back to 0
        /// once a PASS or FAIL is recorded.
        /// </summary>
        int _retryOsVerify = 0;
        int _retryFpgaVerify = 0;

        /// <summary>
        /// Flips on every timer3 tick, so an indicator in the doing state alternates yellow and
        /// green, a full cycle per second.
        /// </summary>
        bool _bDispLabel = false;
        /// <summary>
        /// True when the device already had a remote IO configuration when the form opened. Only
        /// when false does closing the form set the configuration back to RIO_UNUSED.
        /// </summary>
        bool _bSettedRemoteIo = false;

        /// <summary>
        /// Restores the saved paths, serial number, tester, model, sequence and moving time,
        /// applies the model and sequence to the controls, and puts remote IO into the mode the QC
        /// checks need.
        /// </summary>
        public Form_Qc()
        {
            InitializeComponent();
            // All three timers start here, so the clock, indicator colours and step machine run
            // from construction on.
            InitFormTimer();

            label2.Text = _qcIni.ReadIniFile("OS_FILE", "Path");
            _osFilePath = label2.Text;
            label3.Text = _qcIni.ReadIniFile("FPGA_FILE", "Path");
            _fpgaFilePath = label3.Text;
            lbOrgResultFile.Text = _qcIni.ReadIniFile("QC", "orgResultFile");
            _fileOrgResult = lbOrgResultFile.Text;
            tbSN.Text = _qcIni.ReadIniFile("QC", "productNumber");
            CDevice dev = CDevice.GetInstance();

            tbTester.Text = _qcIni.ReadIniFile("QC", "tester");
            // An empty tester entry is replaced by a fixed default name.
            if (tbTester.Text == "") tbTester.Text = "ParkHana";

            // A stored model outside 0..3 is replaced by s040 and written back, which keeps
            // cbModel.SelectedIndex within its four items.
            int model = Convert.ToInt32(_qcIni.ReadIniFile("QC", "model"));
            if (model < 0 || model > 3)
            {
                model = (int)eModel.s040;
                _qcIni.WriteIniFile("QC", "model", model.ToString());
            }
            // On an ecat device the model becomes secat and the axis-count combo goes to index 1,
            // which GetCountAxFromCombo maps to 2 axes. This has to happen before ModelTypeEnable,
            // which reads that index.
            if (dev.nDeviceId == CDefines.snetEcat)
            {
                model = (int)eModel.secat;
                cbCountAx.SelectedIndex = 1; // 2 axis
            }

            // Changing SelectedIndex also raises cbModel_SelectedIndexChanged, which saves the
            // model and calls ModelTypeEnable; the call below applies it again.
            cbModel.SelectedIndex = model;
            ModelTypeEnable(model);

            // alignment option: 0 = each step, 1= run all until fail
            int seq = Convert.ToInt32(_qcIni.ReadIniFile("QC", "sequence"));
            // A stored sequence of 0 selects each-step mode, and any other number selects the full
            // sequence.
            if (seq == 0)
            {
                radioButton3.Checked = true;
                dev.qcSequence = (int)eQcSeq.eachStep;
                SeqBtnEnabled((int)eQcSeq.eachStep);
            }
            else
            {
                radioButton4.Checked = true;
                dev.qcSequence = (int)eQcSeq.allSeq;
                SeqBtnEnabled((int)eQcSeq.allSeq);
            }
            // Restored as raw text; it is only parsed as a number when the moving check starts.
            textBox1.Text = _qcIni.ReadIniFile("QC", "movingTime");

            int axNo = 0;
            int stOpt = 0;
            // Configuration applied only when the device reports none.
            int stConfig = (int)enRemoteIoWcMode.RIO_FORCED_2WORD_MODE;    // forced 16 + 16
            dev.snetapi.GetRemoteIoConfig(axNo, ref stOpt);
            // A zero option from GetRemoteIoConfig is treated as no configuration. The form then
            // sets the forced mode and records that it did so, for FormClosing to undo.
            if (stOpt == 0)
            {
                _bSettedRemoteIo = false;
                dev.snetapi.SetRemoteIoConfig(axNo, stConfig);
            }
            else _bSettedRemoteIo = true;
        }

        /// <summary>
        /// Applies a model index. It sets dev.qcAxes, which the servo, axis IO, moving and homing
        /// checks use as their axis count, and it enables the axis-count combo and PIO controls to
        /// match. The device id takes precedence over idx: on an ecat device the axis count comes
        /// from cbCountAx and PIO is always disabled.
        /// </summary>
        private void ModelTypeEnable(int idx)
        {
            CDevice dev = CDevice.GetInstance();

            if (idx == (int)eModel.s080)  // snet-p-080
                dev.qcAxes = 8; // 8 axis
            else dev.qcAxes = 4; // 4 axis

            if (dev.nDeviceId == CDefines.snetEcat)
            {
                dev.qcAxes = GetCountAxFromCombo(cbCountAx.SelectedIndex);

                groupBox14.Enabled = true;
                cbCountAx.Enabled = true;

                btnPio.Enabled = false;
                lbPio.Enabled = false;
                chkPio.Enabled = false;
            }
            else
            {
                groupBox14.Enabled = false;
                cbCountAx.Enabled = false;

                // Outside ecat devices, the PIO controls are enabled only for s040A.
                if (idx == (int)eModel.s040A) // user input/output is 3 modules
                {
                    btnPio.Enabled = true;
                    lbPio.Enabled = true;
                    chkPio.Enabled = true;
                }
                else
                {
                    btnPio.Enabled = false;
                    lbPio.Enabled = false;
                    chkPio.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Maps a cbCountAx index to its axis count in the order of the combo items; for example,
        /// index 4 gives 12. Any other index, such as -1 when nothing is selected, falls back to 1.
        /// </summary>
        int GetCountAxFromCombo(int idx)
        {
            int countAx = 1;
            switch (idx)
            {
                case 0: countAx = 1; break;
                case 1: countAx = 2; break;
                case 2: countAx = 4; break;
                case 3: countAx = 8; break;
                case 4: countAx = 12; break;
                case 5: countAx = 16; break;
                case 6: countAx = 24; break;
                case 7: countAx = 32; break;
            }
            return countAx;
        }
        /// <summary>
        /// timer1 (200 ms) drives the clock and remote counters, timer2 (500 ms) the step machine,
        /// and timer3 (500 ms) the indicator colours.
        /// </summary>
        private void InitFormTimer()
        {
            timer1.Interval = 200;
            timer1.Start();

            timer2.Interval = 500;
            timer2.Start();

            timer3.Interval = 500;
            timer3.Start();

            stopwatchQcForm.Stop();
        }

        /// <summary>
        /// Stops the run and all axes, undoes the remote IO configuration if this form set it, and
        /// saves the form's fields to the ini. Size and location are saved only for a normal
        /// window.
        /// </summary>
        private void Form_Qc_FormClosing(object sender, FormClosingEventArgs e)
        {
            CDevice dev = CDevice.GetInstance();
            // The stop flag is set first, so ThrMovingTest leaves its loop at its next outer
            // check.
            _bStopQcTest = true;
            // Every axis is stopped with SlowStopAll(500), whether or not a test thread is still
            // running.
            dev.snetapi.SlowStopAll(500);

            // if user io?
            int axNo = 0;
            int stConfig = (int)enRemoteIoWcMode.RIO_UNUSED;
            if (!_bSettedRemoteIo) dev.snetapi.SetRemoteIoConfig(axNo, stConfig);

            _qcIni.WriteIniFile("QC", "productNumber", tbSN.Text);
            _qcIni.WriteIniFile("QC", "tester", tbTester.Text);
            _qcIni.WriteIniFile("QC", "movingTime", textBox1.Text);
            _qcIni.WriteIniFile("QC", "orgResultFile", lbOrgResultFile.Text);
            _qcIni.WriteIniFile("OS_FILE", "Path", label2.Text);
            _qcIni.WriteIniFile("FPGA_FILE", "Path", label3.Text);

            // 폼 크기, 좌표 저장
            if (WindowState == FormWindowState.Minimized) return;
            // The bounds of a minimized or maximized window are not saved, so Form_Qc_Load
            // restores the last normal size and location.
            if (WindowState == FormWindowState.Maximized) return;

            RalvoRio.Properties.Settings.Default.SizeFormQc = Size;
            RalvoRio.Properties.Settings.Default.LocationFormQc = Location;
            RalvoRio.Properties.Settings.Default.Save();
        }

        // load form
        private void Form_Qc_Load(object sender, EventArgs e)
        {
            // 폼 크기, 좌표 로드
            Size = RalvoRio.Properties.Settings.Default.SizeFormQc;
            Location = RalvoRio.Properties.Settings.Default.LocationFormQc;

            // A stored width below the minimum, for example 0, is replaced by the full minimum
            // size.
            if (Size.Width < this.MinimumSize.Width)
                Size = new Size(this.MinimumSize.Width, this.MinimumSize.Height);
        }

        //***********************************************************************
        private void btnTest_Click(object sender, EventArgs e)
        {
            // Picks the OS image. The path goes to label2, which the OS checks read, and is saved
            // to the ini at once.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                label2.Text = openFileDialog.FileName;
                _osFilePath = openFileDialog.FileName;
                _qcIni.WriteIniFile("OS_FILE", "Path", _osFilePath);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Builds the result file from the current checkbox texts, as the end of the full
            // sequence does.
            JobMakeFile();
        }
        private void OpenEndFileQcSearchForm()
        {
            CDevice dev = CDevice.GetInstance();
            CIni ini = new CIni();
            CUtils utils = new CUtils();

            string _origResultFile = utils.OpenFileSearchForm((int)CUtils.eFormOpenDir.desSel);
            ini.WriteIniFile("QC", "orgResultFile", _origResultFile);
            _fileOrgResult = _origResultFile;
        }
        /// <summary>
        /// Copies the chosen original result file into the same folder, with the serial number
        /// inserted before the extension, and overwrites any earlier copy. For example, report.csv
        /// with serial A12 becomes report_A12.csv. When the path has no file name part, bOk is
        /// false and the returned path is empty.
        /// </summary>
        private string CopyFile(out bool bOk)
        {
            string path = "";
            string resultFile = lbOrgResultFile.Text;

            string dir = Path.GetDirectoryName(resultFile);
            string fileName = Path.GetFileNameWithoutExtension(resultFile);
            string ext = Path.GetExtension(resultFile);

            // An empty name part, as for a path ending in a separator, stops here with a message
            // and no copy.
            if (fileName == "")
            {
                bOk = false;
                MessageBox.Show("No File Name Error", "File Name FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                string _new = fileName + "_" + tbSN.Text + ext;

                path = System.IO.Path.Combine(dir, _new);

                // File.Copy throws if the source is missing or the target can't be written, and
                // nothing here catches it.
                File.Copy(resultFile, path, true);
                bOk = true;
            }

            return path;
        }

        // the result file: a copy of the original file with one CSV line of this QC's results
        private void JobMakeFile()
        {
            bool bOk;
            string path = CopyFile(out bOk);
            // Nothing is appended when the copy was not made.
            if (!bOk) return;

            // Column order: model, serial, tester, current time, elapsed QC time, then the OS,
            // FPGA and remote results, the remote good and fail counts, and the servo, axis IO,
            // moving and PIO results. Results are the raw checkbox texts, so a check that never
            // ran appears as waiting.
            string[] results = {
                cbModel.Text, tbSN.Text, tbTester.Text, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), label1.Text,
                checkBox1.Text, checkBox2.Text, checkBox7.Text, label6.Text, label7.Text,
                checkBox4.Text, checkBox3.Text, checkBox5.Text, chkPio.Text };
            // One line is appended after the copied content, so the copy keeps every original line
            // followed by this run's record.
            File.AppendAllText(path, string.Join(",", results) + Environment.NewLine);
            MessageBox.Show(path, "make file");
        }

        /// <summary>
        /// Method for releasing objects.
        /// </summary>
        /// <param name="obj">Object to be released</param>
        private void DeleteObject(object obj)
        {
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MessageBox.Show("something happened during located Memory release:" + ex.ToString(), "alarm!!");
            }
            finally
            {
                GC.Collect(); // ocx 해체가 끝나지 않으면 excel 종료 불가능
            }
        }

        // start
        private void button2_Click(object sender, EventArgs e)
        {
            // Start button. It clears the stop flag, restarts the clock and reapplies the model so
            // dev.qcAxes is current. Only the full sequence resets the result boxes and launches
            // the chain, which begins with the OS verify.
            CDevice dev = CDevice.GetInstance();
            _bStopQcTest = false;
            stopwatchQcForm.Restart();
            ModelTypeEnable(cbModel.SelectedIndex);
            if (dev.qcSequence == (int)eQcSeq.allSeq)
            {
                RefreshCheckBox();
                JobVerifyOs();
            }
        }

        /// <summary>
        /// Returns every check to unchecked and waiting. ForeColor is left as the last result set
        /// it.
        /// </summary>
        private void RefreshCheckBox()
        {
            checkBox1.Checked = false;
            checkBox2.Checked = false;
            checkBox7.Checked = false;
            checkBox4.Checked = false;
            checkBox3.Checked = false;
            checkBox5.Checked = false;
            chkPio.Checked = false;

            checkBox1.Text = "waiting";
            checkBox2.Text = "waiting";
            checkBox7.Text = "waiting";
            checkBox4.Text = "waiting";
            checkBox3.Text = "waiting";
            checkBox5.Text = "waiting";
            chkPio.Text = "waiting";
        }

        /// <summary>
        /// Every 200 ms this updates the elapsed clock. While remote monitoring is on, it copies
        /// the module's good and fail counts (status entries 2 and 3) into label6 and label7 and
        /// judges the remote check by how they grow.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            int[] remoteStatus = new int[5];

            TimeSpan ts = stopwatchQcForm.Elapsed;
            string strTime = string.Format("{0:00}:{1:00}", ts.Minutes, ts.Seconds);
            label1.Text = strTime;

            if (_bStartRemoteIo)
            {
                CDevice dev = CDevice.GetInstance();
                dev.snetapi.GetRemoteIoStatus(0, ref remoteStatus);
                label6.Text = remoteStatus[2].ToString();
                label7.Text = remoteStatus[3].ToString();

                // A rise in the good count takes precedence within one tick. For example, with
                // previous counts 5 and 0 and new counts 6 and 1, the check shows PASS now and the
                // fail rise is not recorded. On the next tick the fail count is still 1, above 0,
                // so the check turns to FAIL.
                if (remoteStatus[2] > _countRemoteOkPrev)
                {
                    _countRemoteOkPrev = remoteStatus[2];
                    // The text is compared first, so an unchanged verdict doesn't rewrite the
                    // control on each tick.
                    if (checkBox7.Text != "PASS")
                    {
                        checkBox7.Checked = true;
                        checkBox7.Text = "PASS";
                        checkBox7.ForeColor = Color.DarkBlue;
                    }
                }
                else if (remoteStatus[3] > _countRemoteFailPrev)
                {
                    _countRemoteFailPrev = remoteStatus[3];
                    if (checkBox7.Text != "FAIL")
                    {
                        checkBox7.Checked = true;
                        checkBox7.Text = "FAIL";
                        checkBox7.ForeColor = Color.DarkOrange;
                    }
                }
            }
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            JobVerifyOs();
        }
        /// <summary>
        /// Lets the user pick another OS file through the CUtils search form, then stores it on the
        /// device, in the ini and in label2 for the next attempt.
        /// </summary>
        private void OpenOsFileQcSearchForm()
        {
            CDevice dev = CDevice.GetInstance();
            CIni ini = new CIni();
            CUtils utils = new CUtils();

            string osFile = utils.OpenFileSearchForm((int)CUtils.eFormOpenDir.osSel);
            dev.strSelectedOsFile = osFile;
            ini.WriteIniFile("OS_FILE", "Path", osFile);
            label2.Text = osFile;
        }
        /// <summary>
        /// Starts the OS check. If the file in label2 exists, it sets startVerifyOs, so the first
        /// pass verifies without downloading, and timer2 does the rest. If the file is missing, it
        /// shows a message, offers a new file and stops the QC run.
        /// </summary>
        private void JobVerifyOs()
        {
            CUtils utils = new CUtils();
            bool bExist = utils.CheckExistFile(label2.Text);
            if (bExist)
            {
                CDevice dev = CDevice.GetInstance();
                dev.strSelectedOsFile = label2.Text;
                SetCurStep((int)eQcStep.startVerifyOs);
                checkBox1.Text = "doing";
                checkBox1.Checked = false;
            }
            else
            {
                MessageBox.Show("The file does not exist", "No file found", MessageBoxButtons.OK);
                OpenOsFileQcSearchForm();
                // DoQcStop sets the stop flag and no step is set here, so the full sequence goes
                // no further until Start is pressed again.
                DoQcStop();
            }
        }

        /// <summary>
        /// Step machine that runs every 500 ms on the UI thread. A start step queues a command and
        /// moves to its doing step, and a doing step polls progress until 100 percent. A check step
        /// waits for its worker thread to set X of the result point to 1, takes Y as the failure
        /// flag, clears X, and in the full sequence calls the next Job.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            CDevice dev = CDevice.GetInstance();
            int percent = 0;
            int result = 0;

            switch (GetCurStep())
            {
                // Reached only on a retry. It queues the download and clears the verify bar;
                // download progress itself goes to progressBar1 and label9.
                case (int)eQcStep.startDownloadOs:
                    CmdOsDownload();
                    SetCurStep((int)eQcStep.doingDownloadOs);
                    progressBarOs.Value = 0;
                    txtPercentOs.Text = "0 %";
                    break;
                case (int)eQcStep.doingDownloadOs:
                    dev.snetapi.GetOsDownloadProgressStep(ref percent, ref result);
                    progressBar1.Value = percent;
                    label9.Text = percent.ToString() + " %";
                    // At 100 percent the UI thread pauses half a second, and the verify is queued
                    // on the next tick.
                    if (percent == 100)
                    {
                        Thread.Sleep(500);
                        SetCurStep((int)eQcStep.startVerifyOs);
                    }
                    break;
                case (int)eQcStep.startVerifyOs:
                    CmdOsVerify();
                    SetCurStep((int)eQcStep.doingVerifyOs);
                    break;
                case (int)eQcStep.doingVerifyOs:
                    dev.snetapi.GetOsVerifyProgressStep(ref percent, ref result);
                    progressBarOs.Value = percent;
                    txtPercentOs.Text = percent.ToString() + " %";
                    // At 100 percent the result decides the outcome: 12345 or above is a failure.
                    // The first failure sends the step back to startDownloadOs for one
                    // download-and-verify retry, and the second marks FAIL. A pass marks PASS and,
                    // in the full sequence, starts the FPGA check; a failure never advances the
                    // chain.
                    if (percent == 100)
                    {
                        dev.bOsUpdateVerify = false;
                        SetCurStep((int)eQcStep.noStart);
                        if (result >= 12345)
                        {
                            // The step is already noStart while this modal box is open, so ticks
                            // delivered during it do nothing.
                            MessageBox.Show("HMI will TRY again by himself",
                                "VERIFY FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            if (_retryOsVerify == 0)
                            {
                                _retryOsVerify = 1;
                                SetCurStep((int)eQcStep.startDownloadOs);
                            }
                            else
                            {
                                checkBox1.Checked = true;
                                checkBox1.Text = "FAIL";
                                checkBox1.ForeColor = Color.DarkOrange;
                                SetCurStep((int)eQcStep.noStart);
                                _retryOsVerify = 0;
                            }
                        }
                        else
                        {
                            checkBox1.Checked = true;
                            checkBox1.Text = "PASS";
                            checkBox1.ForeColor = Color.DarkBlue;
                            SetCurStep((int)eQcStep.noStart);
                            _retryOsVerify = 0;
                            if (dev.qcSequence == (int)eQcSeq.allSeq) JobVerifyFpga();
                        }
                    }
                    break;
                // Reached only on an FPGA retry; download progress goes to progressBar2 and
                // label11.
                case (int)eQcStep.startDownloadFpga:
                    CmdFpgaDownload();
                    SetCurStep((int)eQcStep.doingDownloadFpga);
                    progressBarFpga.Value = 0;
                    txtPercentFpga.Text = "0 %";
                    break;
                case (int)eQcStep.doingDownloadFpga:
                    dev.snetapi.GetFpgaDownloadProgressStep(ref percent, ref result);
                    progressBar2.Value = percent;
                    label11.Text = percent.ToString() + " %";
                    if (percent == 100)
                    {
                        Thread.Sleep(500);
                        SetCurStep((int)eQcStep.startVerifyFpga);
                    }
                    break;
                case (int)eQcStep.startVerifyFpga:
                    CmdFpgaVerify();
                    SetCurStep((int)eQcStep.doingVerifyFpga);
                    break;
                case (int)eQcStep.doingVerifyFpga:
                    dev.snetapi.GetFpgaVerifyProgressStep(ref percent, ref result);
                    progressBarFpga.Value = percent;
                    txtPercentFpga.Text = percent.ToString() + " %";
                    // Same rule as the OS verify: 12345 or above fails, there is one automatic
                    // download-and-verify retry, and on a pass the full sequence runs the remote,
                    // servo and axis IO checks in that order.
                    if (percent == 100)
                    {
                        dev.bFpgaUpdateVerify = false;
                        SetCurStep((int)eQcStep.noStart);
                        if (result >= 12345)
                        {
                            MessageBox.Show("HMI will TRY again by himself",
                                "VERIFY FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            if (_retryFpgaVerify == 0)
                            {
                                _retryFpgaVerify = 1;
                                SetCurStep((int)eQcStep.startDownloadFpga);
                            }
                            else
                            {
                                checkBox2.Checked = true;
                                checkBox2.Text = "FAIL";
                                checkBox2.ForeColor = Color.DarkOrange;
                                SetCurStep((int)eQcStep.noStart);
                                _retryFpgaVerify = 0;
                            }
                        }
                        else
                        {
                            checkBox2.Checked = true;
                            checkBox2.Text = "PASS";
                            checkBox2.ForeColor = Color.DarkBlue;
                            SetCurStep((int)eQcStep.noStart);
                            _retryFpgaVerify = 0;
                            if (dev.qcSequence == (int)eQcSeq.allSeq)
                            {
                                // JobRemoteComm only switches on counter monitoring, and
                                // JobCheckSvRdySvOn runs to its end before returning. The step
                                // left current is checkAxisIo from the last call, and its thread
                                // decides when the chain goes on.
                                JobRemoteComm();
                                JobCheckSvRdySvOn();
                                JobCheckAxisIo();
                            }
                        }
                    }
                    break;
                case (int)eQcStep.checkAxisIo:
                    // X set to 1 by ThrCheckAxisIo means the check is done, and Y 0 means it
                    // passed.
                    if (dev.ptQcAxisIoTestResult.X == 1)
                    {
                        SetCurStep((int)eQcStep.noStart);
                        checkBox3.Checked = true;
                        if (dev.ptQcAxisIoTestResult.Y == 0)
                        {
                            checkBox3.Text = "PASS";
                            checkBox3.ForeColor = Color.DarkBlue;
                        }
                        else
                        {
                            checkBox3.Text = "FAIL";
                            checkBox3.ForeColor = Color.DarkOrange;
                        }
                        // The full sequence goes on to the moving check whether axis IO passed or
                        // failed.
                        if (dev.qcSequence == (int)eQcSeq.allSeq) JobCheckMoving();
                        dev.ptQcAxisIoTestResult.X = 0;
                    }
                    break;
                case (int)eQcStep.simpleHoming:
                    // Homing completion comes from checkOriginDone. Only X is read here, not Y,
                    // and the full sequence continues with the moving check.
                    if (dev.ptQcHomingTestResult.X == 1)
                    {
                        SetCurStep((int)eQcStep.noStart);
                        if (dev.qcSequence == (int)eQcSeq.allSeq) JobCheckMoving();
                        dev.ptQcHomingTestResult.X = 0;
                    }
                    break;
                case (int)eQcStep.checkMoving:
                    // For the moving check, Y 1 means failure. Afterwards the full sequence runs
                    // the PIO check for s040A; for other models it writes the result file.
                    if (dev.ptQcMovingTestResult.X == 1)
                    {
                        checkBox5.Checked = true;
                        if (dev.ptQcMovingTestResult.Y == 1)
                        {
                            checkBox5.Text = "FAIL";
                            checkBox5.ForeColor = Color.DarkOrange;
                        }
                        else
                        {
                            checkBox5.Text = "PASS";
                            checkBox5.ForeColor = Color.DarkBlue;
                        }
                        SetCurStep((int)eQcStep.noStart);
                        dev.ptQcMovingTestResult.X = 0;
                        if (dev.qcSequence == (int)eQcSeq.allSeq)
                        {
                            if (cbModel.SelectedIndex == (int)eModel.s040A) JobCheckPio();
                            else JobMakeFile();
                        }
                    }
                    break;
                case (int)eQcStep.checkPio:
                    // PIO is the last check. When it completes, the full sequence writes the
                    // result file whatever the PIO result.
                    if (dev.ptQcAdIoTestResult.X == 1)
                    {
                        chkPio.Checked = true;
                        if (dev.ptQcAdIoTestResult.Y == 1)
                        {
                            chkPio.Text = "FAIL";
                            chkPio.ForeColor = Color.DarkOrange;
                        }
                        else
                        {
                            chkPio.Text = "PASS";
                            chkPio.ForeColor = Color.DarkBlue;
                        }
                        SetCurStep((int)eQcStep.noStart);
                        dev.ptQcAdIoTestResult.X = 0;
                        if (dev.qcSequence == (int)eQcSeq.allSeq) JobMakeFile();
                    }
                    break;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            JobVerifyFpga();
        }
        /// <summary>
        /// Same flow as JobVerifyOs, using label3. An existing file starts at startVerifyFpga; a
        /// missing one asks for another file and stops the run.
        /// </summary>
        private void JobVerifyFpga()
        {
            CUtils utils = new CUtils();
            bool bExist = utils.CheckExistFile(label3.Text);
            if (bExist)
            {
                SetCurStep((int)eQcStep.startVerifyFpga);
                checkBox2.Text = "doing";
                checkBox2.Checked = false;
            }
            else
            {
                MessageBox.Show("The file does not exist", "No file found", MessageBoxButtons.OK);
                OpenFpgaFileQcSearchForm();
                DoQcStop();
            }
        }
        /// <summary>
        /// Lets the user pick another FPGA file and stores it on the device, in the ini and in
        /// label3.
        /// </summary>
        private void OpenFpgaFileQcSearchForm()
        {
            CDevice dev = CDevice.GetInstance();
            CIni ini = new CIni();
            CUtils utils = new CUtils();

            string fpgaFile = utils.OpenFileSearchForm((int)CUtils.eFormOpenDir.fpgaSel);
            dev.strSelectedFpgaFile = fpgaFile;
            ini.WriteIniFile("FPGA_FILE", "Path", fpgaFile);
            label3.Text = fpgaFile;
        }

        /// <summary>
        /// Picks the FPGA file into label3 and saves it to the ini at once.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                label3.Text = openFileDialog.FileName;
                _fpgaFilePath = openFileDialog.FileName;
                _qcIni.WriteIniFile("FPGA_FILE", "Path", _fpgaFilePath);
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            JobCheckAxisIo();
        }

        /// <summary>
        /// check if axis sensor i/o is normal, including sv_rdy, sv on are normal
        /// </summary>
        private void JobCheckAxisIo()
        {
            CDevice dev = CDevice.GetInstance();

            checkBox3.Text = "doing";
            checkBox3.Checked = false;

            // io form
            if (dev.nIosSelectTabIdx != eIosSelectTab.axisIo)
            {
                // An open Form_Io showing another tab is closed so it is reopened below on the
                // right tab. On an ecat device the stored tab is ecatIo, so an open Form_Io is
                // closed and reopened every time.
                Form form1 = Application.OpenForms["Form_Io"];
                if (form1 != null) form1.Close();
            }

            Form frm = Application.OpenForms["Form_Io"];
            if (frm == null)
            {
                if (dev.nDeviceId == CDefines.snetEcat) dev.nIosSelectTabIdx = eIosSelectTab.ecatIo;
                else dev.nIosSelectTabIdx = eIosSelectTab.axisIo;
                Form_Io io = new Form_Io();
                io.Owner = this;
                io.Show();

                string strLogText = "Form_Status Open";
                dev.AddLog(strLogText);
            }
            else
            {
                frm.BringToFront();
            }

            // The UI thread waits half a second after the IO form is shown before the test thread
            // starts.
            Thread.Sleep(500);

            // The step is set and the result fields are cleared before the thread starts, so
            // timer2 waits for this run's X rather than an earlier one.
            SetCurStep((int)eQcStep.checkAxisIo);

            checkBox3.Checked = false;
            checkBox3.ForeColor = Color.Black;
            checkBox3.Text = "waiting";
            dev.ptQcAxisIoTestResult.X = 0;
            dev.ptQcAxisIoTestResult.Y = 0;

            Thread thr1 = new Thread(new ThreadStart(ThrCheckAxisIo));
            thr1.Start();
        }

        /// <summary>
        /// Opens Form_Io on the user IO tab, then starts ThrCheckPio and sets checkPio for timer2
        /// to watch.
        /// </summary>
        private void JobCheckPio()
        {
            CDevice dev = CDevice.GetInstance();

            chkPio.Text = "doing";
            chkPio.Checked = false;

            // io form
            if (dev.nIosSelectTabIdx != eIosSelectTab.userIo)
            {
                Form form1 = Application.OpenForms["Form_Io"];
                if (form1 != null)
                {
                    form1.Close();
                }
            }

            Form frm = Application.OpenForms["Form_Io"];
            if (frm == null)
            {
                dev.nIosSelectTabIdx = eIosSelectTab.userIo;
                Form_Io io = new Form_Io();
                io.Owner = this;
                io.Show();

                string strLogText = "Form_Io Open";
                dev.AddLog(strLogText);
            }
            else
            {
                frm.BringToFront();
            }

            Thread thr1 = new Thread(new ThreadStart(ThrCheckPio));
            thr1.Start();

            SetCurStep((int)eQcStep.checkPio);
        }

        /// <summary>
        /// Worker thread for the PIO check of three output modules, addressed as axes 0 to 2. It
        /// drives one module at a time and reads the four input ports after 500 ms. With module 0
        /// at 255 it expects 255,255,0,0; with module 1 at 255, 0,0,255,240; with module 2 at 15,
        /// 0,0,0,15. The first mismatch sets Y to 1, reports the first input port that differs, and
        /// skips the rest.
        /// </summary>
        private void ThrCheckPio()
        {
            CDevice dev = CDevice.GetInstance();
            int[] inValue = new int[4];
            int[] outValue = new int[3];

            inValue[0] = inValue[1] = inValue[2] = inValue[3] = 0;
            outValue[0] = outValue[1] = outValue[2] = 0;
            // Here axes counts the three output modules, not motion axes.
            int axes = 3;
            int ax = 0;
            int port = 0;
            dev.ptQcAdIoTestResult.X = 0;
            dev.ptQcAdIoTestResult.Y = 0;
            
            // all bits set 0
            port = 0; // output group
            ax = 0;   // axis 0
            // All three modules start at 0, so only the module under test drives the inputs.
            for (; ax < axes; ax++) dev.snetapi.PulseExSetIoOutputPort(ax, port); // all module

            // all bits set 1
            port = 255;
            ax = 0;   // axis 0
            dev.snetapi.PulseExSetIoOutputPort(ax, port);
            Thread.Sleep(500);
            dev.snetapi.PulseExGetIoInputPortAll(
                        ref inValue[0],   // inport1
                        ref inValue[1],   // inport2
                        ref inValue[2],   // inport3
                        ref inValue[3]);  // inport4

            if (!(inValue[0] == 255 && inValue[1] == 255 && inValue[2] == 0 && inValue[3] == 0))
            {
                dev.ptQcAdIoTestResult.Y = 1;

                // outport1 - inport according to snet-p-040 hardware specification 
                // outport1 - inport1
                // outport1 - inport2
                // outport1 - inport3
                // outport1 - inport4
                string strText = "";
                // The message names only the first wrong input port, checked in port order.
                if (inValue[0] != 255) strText = "outport0 / inport0 error";
                else if (inValue[1] != 255) strText = "outport0 / inport1 error";
                else if (inValue[2] != 0) strText = "outport0 / inport2 error";
                else if (inValue[3] != 0) strText = "outport0 / inport3 error";
                MessageBox.Show(strText,
                    "P USER IO FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            else
            {
                // all bits set 0
                port = 0; // output group
                ax = 0;   // axis 0
                // Module 0 is switched off before module 1 is driven, so each expected pattern
                // comes from a single module.
                dev.snetapi.PulseExSetIoOutputPort(ax, port); // all module

                // all bits set 1
                port = 255;   // set
                ax = 1;   // axis 1
                dev.snetapi.PulseExSetIoOutputPort(ax, port);
                Thread.Sleep(500);
                dev.snetapi.PulseExGetIoInputPortAll(
                            ref inValue[0],   // inport1
                            ref inValue[1],   // inport2
                            ref inValue[2],   // inport3
                            ref inValue[3]);  // inport4

                if (!(inValue[0] == 0 && inValue[1] == 0 && inValue[2] == 255 && inValue[3] == 240))
                {
                    dev.ptQcAdIoTestResult.Y = 1;

                    string strText = "";
                    if (inValue[0] != 0) strText = "outport1 / inport0 error";
                    else if (inValue[1] != 0) strText = "outport1 / inport1 error";
                    else if (inValue[2] != 255) strText = "outport1 / inport2 error";
                    else if (inValue[3] != 240) strText = "outport1 / inport3 error";
                    MessageBox.Show(strText,
                        "P USER IO FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // all bits set 0
                    port = 0; // output group
                    ax = 0;   // axis 0
                    dev.snetapi.PulseExSetIoOutputPort(ax, port); // all module

                    // all bits set 0
                    port = 0; // output group
                    ax = 1;   // axis 1
                    dev.snetapi.PulseExSetIoOutputPort(ax, port); // all module

                    // all bits set 1
                    port = 15;   // set valuse(2^0 + 2^1 +2^2+2^3)
                    ax = 2;   // axis 2
                    dev.snetapi.PulseExSetIoOutputPort(ax, port);
                    Thread.Sleep(500);
                    dev.snetapi.PulseExGetIoInputPortAll(
                                ref inValue[0],   // inport1
                                ref inValue[1],   // inport2
                                ref inValue[2],   // inport3
                                ref inValue[3]);  // inport4

                    if (!(inValue[0] == 0 && inValue[1] == 0 && inValue[2] == 0 && inValue[3] == 15))
                    {
                        dev.ptQcAdIoTestResult.Y = 1;

                        string strText = "";
                        if (inValue[0] != 0) strText = "outport2 / inport0 error";
                        else if (inValue[1] != 0) strText = "outport2 / inport1 error";
                        else if (inValue[2] != 0) strText = "outport2 / inport2 error";
                        else if (inValue[3] != 15) strText = "outport2 / inport3 error";
                        MessageBox.Show(strText,
                            "P USER IO FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // all bits set 0
                        port = 0;   // reset
                        ax = 2;   // axis 2
                        // On a full pass module 2 is cleared too, leaving every output off.
                        dev.snetapi.PulseExSetIoOutputPort(ax, port); // all module

                        Thread.Sleep(100);


                    }
                }
            }
            // Set on every path, pass or fail, after any change to Y.
            dev.ptQcAdIoTestResult.X = 1;
        }
        /// <summary>
        /// Worker thread for the axis IO check. Its result goes to dev.ptQcAxisIoTestResult: Y 1
        /// for any failure, X 1 when done. On an ecat device it only writes each of 32 remote
        /// output points and reads it back. Otherwise it checks each axis's sensors by driving the
        /// remote output points that feed them, then tests the user IO loopback.
        /// </summary>
        private void ThrCheckAxisIo()
        {
            CDevice dev = CDevice.GetInstance();
            int out_port = 0;
            int out_val = 0;
            int in_axNo = 0;
            int val_limit_n = 0;
            int val_limit_p = 0;
            int val_origin = 0;
            int val_aux = 0;
            int val_svRdy = 0;
            int val_svOn = 0;
            int axNo = 0;
            // The axis count is read once at thread start, so changing the model or axis count
            // during the check doesn't affect this run.
            int axes = dev.qcAxes;
            int sensors = 32;
            int sensorsPerAxis = 3;
            bool stSenRead = false;
            bool stSenSet = true;

            dev.ptQcAxisIoTestResult.X = 0;
            dev.ptQcAxisIoTestResult.Y = 0;

            if (dev.nDeviceId == CDefines.snetEcat)
            {
                // Two passes over the 32 points: the first switches each point on, the second off.
                // Each point is read back after 1 ms, with 300 ms between points.
                for (int stType = 0; stType < 2; stType++)
                {
                    if (stType == 1) stSenSet = false;
                    for (int senNo = 0; senNo < sensors; senNo++)
                    {
                        // on and get test
                        dev.snetapi.SetRemoteIoOutputPoint(0, senNo, stSenSet);
                        Thread.Sleep(1);
                        dev.snetapi.GetRemoteIoOutputPoint(0, senNo, ref stSenRead);
                        // A mismatch is reported but the loop goes on, so every point is tried and
                        // several messages can appear.
                        if (stSenRead != stSenSet)
                        {
                            dev.ptQcAxisIoTestResult.Y = 1;
                            string strNo = String.Format("remote io error point({0})", senNo);
                            MessageBox.Show("remote io error",
                                    "REMOTE IO FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        Thread.Sleep(300);
                    }
                    Thread.Sleep(300);
                }
            }
            else
            {
                // All 32 remote outputs are cleared so every sensor input starts off.
                for (int i = 0; i < sensors; i++) dev.snetapi.SetRemoteIoOutputPoint(0, i, false);

                // check sensor io
                // limit n, limit p, origin sensor
                // off on round
                for (; axNo < axes; axNo++) // axis
                {
                    // Each axis is reset and servoed on first. Its sensors must all read 0, and
                    // servo ready and servo on must read 1, before any sensor is driven.
                    dev.snetapi.Reset(axNo);
                    dev.snetapi.SetServoOn(axNo, true);
                    dev.snetapi.GetAxisIo(axNo, ref val_limit_n, ref val_limit_p, ref val_origin, ref val_aux, ref val_svRdy, ref val_svOn);

                    if (val_limit_n == 1 || val_limit_p == 1 || val_origin == 1 ||
                        val_svRdy == 0 || val_svOn == 0)
                    {
                        dev.ptQcAxisIoTestResult.Y = 1;
                        MessageBox.Show("limitN(0), limitP(0), origin(0), svReady(1), svOn(1) error",
                            "SENSOR IO FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        // Setting the counter to 100 ends the axis loop, since axNo++ then exceeds
                        // any axis count; the inner loops use the same pattern with their own
                        // counters.
                        axNo = 100;
                    }
                    else
                    {
                        // for each axis of 3 sensor checking
                        for (int No = 0; No < sensorsPerAxis; No++)
                        {
                            // input io do set test
                            out_port = axNo * sensorsPerAxis + No;
                            out_val = 1;
                            // Each axis owns three consecutive remote points, axNo * 3 + No; for
                            // axis 2 these are 6, 7 and 8. They are switched on one at a time, so
                            // limitN comes on first, then limitP, then origin, and each must stay
                            // on.
                            dev.snetapi.SetRemoteIoOutputPoint(in_axNo, out_port, out_val == 1);
                            Thread.Sleep(200);
                            // on status
                            dev.snetapi.GetAxisIo(axNo, ref val_limit_n, ref val_limit_p, ref val_origin, ref val_aux, ref val_svRdy, ref val_svOn);
                            if (No == 0)
                            {
                                if (val_limit_n != 1 || val_limit_p != 0 || val_origin != 0)
                                {
                                    dev.ptQcAxisIoTestResult.Y = 1;
                                    MessageBox.Show("limitN(1), limitP(0), origin(0) error",
                                        "SENSOR IO FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                    axNo = 100;
                                    No = 100;
                                }
                            }
                            else if (No == 1)
                            {
                                if (val_limit_n != 1 || val_limit_p != 1 || val_origin != 0)
                                {
                                    dev.ptQcAxisIoTestResult.Y = 1;
                                    MessageBox.Show("limitN(1), limitP(1), origin(0) error",
                                        "SENSOR IO FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                    axNo = 100;
                                    No = 100;
                                }
                            }
                            else if (No == 2)
                            {
                                if (val_limit_n != 1 || val_limit_p != 1 || val_origin != 1)
                                {
                                    dev.ptQcAxisIoTestResult.Y = 1;
                                    MessageBox.Show("limitN(1), limitP(1), origin(1) error",
                                        "SENSOR IO FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                    axNo = 100;
                                    No = 100;
                                }
                            }

                        }

                        // off status
                        if (dev.ptQcAxisIoTestResult.Y != 1)
                        {
                            // Only after all three came on are they switched off in the same
                            // order, so limitN must drop first, then limitP, then origin.
                            for (int No = 0; No < sensorsPerAxis; No++)
                            {
                                out_port = axNo * sensorsPerAxis + No;
                                out_val = 0;
                                dev.snetapi.SetRemoteIoOutputPoint(0, out_port, out_val == 1);
                                Thread.Sleep(200);
                                dev.snetapi.GetAxisIo(axNo, ref val_limit_n, ref val_limit_p, ref val_origin, ref val_aux, ref val_svRdy, ref val_svOn);
                                if (No == 0)
                                {
                                    if (val_limit_n != 0 || val_limit_p != 1 || val_origin != 1)
                                    {
                                        dev.ptQcAxisIoTestResult.Y = 1;
                                        MessageBox.Show("limitN(0), limitP(1), origin(1) error",
                                            "SENSOR IO FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                        axNo = 100;
                                        No = 100;
                                    }
                                }
                                else if (No == 1)
                                {
                                    if (val_limit_n != 0 || val_limit_p != 0 || val_origin != 1)
                                    {
                                        dev.ptQcAxisIoTestResult.Y = 1;
                                        MessageBox.Show("limitN(0), limitP(0), origin(1) error",
                                            "SENSOR IO FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                        axNo = 100;
                                        No = 100;
                                    }
                                }
                                else if (No == 2)
                                {
                                    if (val_limit_n != 0 || val_limit_p != 0 || val_origin != 0)
                                    {
                                        dev.ptQcAxisIoTestResult.Y = 1;
                                        MessageBox.Show("limitN(0), limitP(0), origin(0) error",
                                            "SENSOR IO FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                        axNo = 100;
                                        No = 100;
                                    }
                                }

                            }
                        }
                    }

                }
                // All remote outputs are cleared again, on pass or fail.
                for (int i = 0; i < sensors; i++) dev.snetapi.SetRemoteIoOutputPoint(0, i, false);

                // set user input output check
                if (dev.ptQcAxisIoTestResult.Y != 1)
                {
                    int out_user1,
                    in_user_no_1,
                    in_user_no_2;

                    out_user1 = in_user_no_1 = in_user_no_2 = 0;

                    string strText = "";

                    for (int userStep = 0; userStep < 2; userStep++)
                    {
                        // One user IO module per four axes, using integer division: 4 axes test
                        // module 0, 8 axes test modules 0 and 1, and fewer than 4 test none.
                        for (int ax = 0; ax < axes / 4; ax++)
                        {
                            for (int point = 0; point < 2; point++)    // 16 points of output and input
                            {
                                out_user1 = (userStep % 2 == 0) ? 1 : 0; // on test

                                dev.snetapi.PulseSetUserOutputPoint(ax, point, out_user1 == 1);
                                Thread.Sleep(200);
                                // Output point p is checked against input points p*8+3 and p*8+7;
                                // for point 1 these are 11 and 15. Step 0 expects both inputs on
                                // after the output is switched on, and step 1 expects both off
                                // after it is switched off.
                                in_user_no_1 = point * 8 + 3;
                                in_user_no_2 = point * 8 + 7;

                                bool stUserIo1 = false;
                                bool stUserIo2 = false;

                                dev.snetapi.PulseGetUserInputPoint(ax, in_user_no_1, ref stUserIo1);
                                dev.snetapi.PulseGetUserInputPoint(ax, in_user_no_2, ref stUserIo2);
                                if (userStep == 0)
                                {
                                    if (stUserIo1 == false || stUserIo2 == false)
                                    {
                                        if (stUserIo1 == false) strText = string.Format("UserOut({0}), UserIn({1}), SetOn({2}), GetOn({3}) error", ax, in_user_no_1, out_user1,stUserIo1);
                                        else strText = string.Format("UserOut({0}), UserIn({1}), SetOn({2}), GetOn({3}) error", ax, in_user_no_2, out_user1, stUserIo2);

                                        dev.ptQcAxisIoTestResult.Y = 1;
                                        MessageBox.Show(strText,
                                            "USER IO FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        point = 100;
                                        ax = 100;
                                        userStep = 100;
                                    }
                                }
                                else
                                {
                                    if (stUserIo1 == true || stUserIo2 == true)
                                    {
                                        if (stUserIo1 == true) strText = string.Format("UserOut({0}), UserIn({1}), SetOn({2}), GetOn({3}) error", ax, in_user_no_1, out_user1, stUserIo1);
                                        else strText = string.Format("UserOut({0}), UserIn({1}), SetOn({2}), GetOn({3}) error", ax, in_user_no_2, out_user1, stUserIo2);
                                        dev.ptQcAxisIoTestResult.Y = 1;
                                        MessageBox.Show(strText,
                                            "USER IO FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        point = 100;
                                        ax = 100;
                                        userStep = 100;
                                    }
                                }
                            }
                        }
                    }
                    // Runs after the user loop whether or not it failed, and switches off every
                    // user output of the tested modules.
                    out_user1 = 0;
                    for (int ax = 0; ax < axes / 4; ax++)
                    {
                        for (int point = 0; point < 2; point++)
                            dev.snetapi.PulseSetUserOutputPoint(ax, point, out_user1 == 1);
                   }
                }
            }
            // Set on every path, after any change to Y, so timer2 reads a final verdict.
            dev.ptQcAxisIoTestResult.X = 1;
        }

        private void button7_Click(object sender, EventArgs e)
        {
            JobCheckSvRdySvOn();
        }
        /// <summary>
        /// Servo check run entirely on the UI thread. For each of dev.qcAxes axes it resets the
        /// axis and fails on the SEVER_FAULT status bit; otherwise it needs servo ready before
        /// switching servo on and reading it back. The first failure shows a message and ends the
        /// loop, and the result goes straight to checkBox4.
        /// </summary>
        private void JobCheckSvRdySvOn()
        {
            int _axNo = 0;  // the axis checked
            int _axes = 4;    //
            int _mai_status = 0;
            bool bFlag = false;
            string strText = "";

            // The texts and step set here are replaced before the method returns; only the final
            // PASS or FAIL remains.
            checkBox4.Text = "doing";
            checkBox4.Checked = false;

            SetCurStep((int)eQcStep.checkSvRdySvOn);


            CDevice dev = CDevice.GetInstance();
            checkBox4.Text = "waiting";
            checkBox4.Checked = false;

            // The axis count comes from dev.qcAxes, replacing the 4 set above.
            _axes = dev.qcAxes;
            _axNo = 0;  // all ok

            // amp fault will by removed by reset on offset
            for (; _axNo < _axes; _axNo++)
            {
                dev.snetapi.Reset(_axNo);
                dev.snetapi.GetAxisStatus(_axNo, ref _mai_status);
                strText = string.Format("Axis({0}) ", _axNo);
                // The status word is shifted down by SEVER_FAULT and masked with 1; a 1 means the
                // axis is in fault.
                if (((_mai_status >> (int)enMaiStatus.SEVER_FAULT) & 1) == 1)
                {
                    _axNo = 100;
                    MessageBox.Show(strText + "Fault Status",
                    "RESET FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    int _limitN = 0;
                    int _limitP = 0;
                    int _origin = 0;
                    int _aux = 0;
                    int _svReady = 0;
                    int _svOn = 0;
                    dev.snetapi.GetAxisIo(_axNo, ref _limitN, ref _limitP, ref _origin, ref _aux, ref _svReady, ref _svOn);
                    if (_svReady == 1)
                    {
                        // Servo on is commanded only when servo ready is 1, and GetServoOn must
                        // then report it as on.
                        dev.snetapi.SetServoOn(_axNo, true);
                        dev.snetapi.GetServoOn(_axNo, ref bFlag);
                        if (!bFlag)
                        {
                            _axNo = 100;
                            MessageBox.Show(strText + "SvOn Off Status",
                            "SV_ON FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        _axNo = 100;
                        MessageBox.Show(strText + "SvReady Off Status",
                        "SV_READY FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            checkBox4.Checked = true;
            // A failure sets _axNo to 100 and the loop increment makes it 101. A normal end leaves
            // it equal to the axis count.
            if (_axNo >= 100)
            {
                checkBox4.Text = "FAIL";
                checkBox4.ForeColor = Color.DarkOrange;
            }
            else
            {
                checkBox4.Text = "PASS";
                checkBox4.ForeColor = Color.DarkBlue;
            }
            SetCurStep((int)eQcStep.noStart);
        }


        private void button8_Click(object sender, EventArgs e)
        {
            JobRemoteComm();
        }
        /// <summary>
        /// Toggles remote IO monitoring in timer1_Tick. Switching on also sets the step and marks
        /// the check doing. Switching off only clears the flag and leaves the shown result as it
        /// is.
        /// </summary>
        private void JobRemoteComm()
        {
            if (!_bStartRemoteIo)
            {
                _bStartRemoteIo = true;
                SetCurStep((int)eQcStep.checkRemoteModule);
                checkBox7.Text = "doing";
                checkBox7.Checked = false;
            }
            else _bStartRemoteIo = false;
        }

        
        private void button9_Click(object sender, EventArgs e)
        {
            JobCheckMoving();
        }
        /// <summary>
        /// Opens Form_Status on its status tab, then starts ThrMovingTest for the minutes in
        /// textBox1 and sets checkMoving. A non-numeric time only shows a message, and a set stop
        /// flag starts nothing. In both cases no step is set, so the full sequence goes no further.
        /// </summary>
        private void JobCheckMoving()
        {
            CDevice dev = CDevice.GetInstance();
            if (dev.nStatusSelectTabIdx != eStSelectTab.status)
            {
                // An open Form_Status showing another tab is closed so it is reopened below on the
                // status tab.
                Form form1 = Application.OpenForms["Form_Status"];
                if (form1 != null)
                {
                    form1.Close();
                }
            }

            Form frm = Application.OpenForms["Form_Status"];
            if (frm == null)
            {
                dev.nStatusSelectTabIdx = eStSelectTab.status;
                Form_Status status = new Form_Status();
                status.Owner = this;
                status.Show();

                string strLogText = "Form_Status Open";
                dev.AddLog(strLogText);
            }
            else
            {
                frm.BringToFront();
            }

            // 멈추면 test할 필요없이 return
            if (!Int32.TryParse(textBox1.Text, out _movingMinutes))
                MessageBox.Show("Moving time is not a number", "MOVING TIME FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (!_bStopQcTest)
            {
                checkBox5.Text = "doing";
                checkBox5.Checked = false;

                // The thread starts before the step is set. timer2 runs on the UI thread, so it
                // can't see checkMoving until this handler returns.
                Thread thr1 = new Thread(new ThreadStart(ThrMovingTest));
                thr1.Start();

                SetCurStep((int)eQcStep.checkMoving);
            }


        }

        /// <summary>
        /// Worker thread that moves every QC axis back and forth between the two positions stored
        /// for it in dev.listSwAxis. It runs until the time is up, a stop is requested, or an axis
        /// ends more than 500 away from its target.
        /// </summary>
        private void ThrMovingTest()
        {
            string erTxt = "";
            int _vel = 100;
            int _acc = 100;
            int _dec = 100;
            int _jerk = 66;
            int _pos = 50000;
            int _actPos = 0;
            int moveCount = 0;
            bool _motionDone = false;
            int[] _arrived = new int[32];

            int _axes = 4;

            bool bFlag = false;
            bool bForce = true;
            int axRdy = 0;
            bool bError = false;
            int _offset = 500;

            CDevice dev = CDevice.GetInstance();
            _axes = dev.qcAxes;
            int axNo = 0;
            // Each axis gets home position 0, a reset and servo on, 1 ms apart, before any move.
            for (int i = 0; i < _axes; i++)
            {
                dev.snetapi.SetHomePosition(i, 0);
                Thread.Sleep(1);
                dev.snetapi.Reset(i);
                Thread.Sleep(1);
                dev.snetapi.SetServoOn(i, true);
                Thread.Sleep(1);
            }
            Thread.Sleep(10);

            // wait
            int minutes = _movingMinutes;
            // The minutes used for this run are saved under the moving time key.
            _qcIni.WriteIniFile("QC", "movingTime", minutes.ToString());

            // Stopwatch to calculate qc time
            Stopwatch sw1 = new Stopwatch();
            sw1.Start();
            TimeSpan ts1 = sw1.Elapsed;
            dev.ptQcMovingTestResult.X = 0;
            dev.ptQcMovingTestResult.Y = 0;
            // Each pass sleeps one second, then either ends or moves every axis once and waits for
            // all of them to arrive. ts1 is updated only after a full round, so a run can go past
            // the set time by up to one round. With 0 minutes the first check ends the run with no
            // move, and the result is a pass.
            while (bForce)
            {
                Thread.Sleep(1000);
                moveCount++;
                if (_bStopQcTest) bForce = false;
                else
                {
                    // if time up, break;
                    if (ts1.TotalMinutes >= minutes) bForce = false; // end of routine
                    else
                    {
                        for (axNo = 0; axNo < _axes; axNo++)
                        {
                            _vel = dev.listSwAxis[axNo].nVel;
                            // moveCount starts at 1, so odd rounds go to nPos1 and even rounds to
                            // nPos0; the first move goes to nPos1.
                            if ((moveCount % 2) == 0) _pos = dev.listSwAxis[axNo].nPos0;
                            else _pos = dev.listSwAxis[axNo].nPos1;
                            // Velocity comes from each axis's settings. Acceleration, deceleration
                            // and jerk are fixed at 100, 100 and 66.
                            dev.snetapi.MoveSingleEx(axNo, SnetDevice.eSnetMoveType.Scurve, _vel, _acc, _dec, _jerk, _pos);
                            _arrived[axNo] = 0;
                        }
                        // check arrived, if they all are arrived set _arrived to 0
                        bFlag = false;
                        // Polled every 500 ms. When an axis first reports motion done, its actual
                        // position is compared once with this round's target, within _offset.
                        while (!bFlag)
                        {
                            Thread.Sleep(500);
                            for (axNo = 0; axNo < _axes; axNo++)
                            {
                                if (_arrived[axNo] == 0)
                                {
                                    erTxt = String.Format("ax({0})", axNo);
                                    dev.snetapi.GetMotionDone(axNo, ref _motionDone);
                                    if (_motionDone)
                                    {
                                        _arrived[axNo] = 1;
                                        dev.snetapi.GetActualPosition(axNo, ref _actPos);
                                        if (Math.Abs(_actPos - ((moveCount % 2) == 0 ? dev.listSwAxis[axNo].nPos0 : dev.listSwAxis[axNo].nPos1)) > _offset)
                                        {
                                            MessageBox.Show(erTxt + "Actual Position Error After Moving",
                                            "POSITION FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            bForce = false;
                                            bFlag = true;
                                            // An axis out of range ends both loops and the run,
                                            // and bError makes Y 1.
                                            axNo = 100;
                                            bError = true;
                                        }
                                    }
                                }
                            }

                            // Counts the arrived axes; the wait ends when all have arrived or when
                            // an error has set bFlag.
                            axRdy = 0;
                            for (axNo = 0; axNo < _axes; axNo++)
                            {
                                if (_arrived[axNo] == 1) axRdy++;
                            }
                            if (axRdy >= _axes) bFlag = true;
                        }
                    }
                    ts1 = sw1.Elapsed;
                }
            }
            sw1.Stop();
            // A stop clears the step and leaves X unset, so timer2 stops watching. Only a run that
            // ends normally reports X and Y.
            if (_bStopQcTest) SetCurStep((int)eQcStep.noStart);
            else{
                dev.ptQcMovingTestResult.X = 1;
                dev.ptQcMovingTestResult.Y = (bError == true)? 1 : 0;
            }
        }

        /// <summary>
        /// Stops the run. It sets the stop flag read by the moving thread, homing start and the
        /// indicator reset, turns off remote monitoring, and resets every QC axis. The current step
        /// is left unchanged, so timer2 still follows a download or verify that is in progress.
        /// </summary>
        private void DoQcStop()
        {
            _bStopQcTest = true;
            _bStartRemoteIo = false;

            CDevice dev = CDevice.GetInstance();
            int axes = dev.qcAxes;
            for (int i = 0; i < axes; i++)
            {
                dev.snetapi.Reset(i);
            }
            MessageBox.Show("Sequence Stop", "STOP...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void button10_Click(object sender, EventArgs e)
        {
            DoQcStop();
        }

        private void button11_Click(object sender, EventArgs e)
        {
            JobSimpleHoming();
        }
        /// <summary>
        /// Programs the same three homing steps on each QC axis, starts the axes 100 ms apart, and
        /// leaves completion to checkOriginDone on a worker thread. With the stop flag set it does
        /// nothing.
        /// </summary>
        private void JobSimpleHoming()
        {
            int _maxAxes = 4;
            int axis = 0;
            int _step = 0;
            int _vel = 500;
            int _acc = 100;
            int _direction = -1;
            int _sensor = 2;
            int _edge = 1;
            int _timeWait = 500;
            int _shift = 5000;
            int _setTime = 1000;

            CDevice dev = CDevice.GetInstance();

            if (!_bStopQcTest)
            {
                SetCurStep((int)eQcStep.simpleHoming);
                _maxAxes = dev.qcAxes;
                // each axis
                axis = 0;
                for (; axis < _maxAxes; axis++)
                {
                    // Step 0 searches in direction -1 with search type 2 on edge true, step 1 in
                    // direction 1 with type 2 on edge false, and step 2 in direction 1 with type 3
                    // on edge true. Each uses velocity 500, acceleration 100 and a 500 wait,
                    // followed by a shift of 5000 with set time 1000.
                    _step = 0;
                    _vel = 500;
                    _acc = 100;
                    _direction = -1;
                    _sensor = 2;
                    _edge = 1;
                    _timeWait = 500;
                    _shift = 5000;
                    _setTime = 1000;
                    dev.snetapi.AddHomingStep(
                        axis,   // axis
                        _step,    // step
                        _vel,   // velocity
                        _acc,   // acceleration
                        _direction,   // search direction
                        _sensor,   // search type
                        _edge == 1, // edge
                        _timeWait    // time to wait
                        );
                    _step = 1;
                    _vel = 500;
                    _acc = 100;
                    _direction = 1;
                    _sensor = 2;
                    _edge = 0;
                    _timeWait = 500;
                    dev.snetapi.AddHomingStep(
                        axis,   // axis
                        _step,    // step
                        _vel,   // velocity
                        _acc,   // acceleration
                        _direction,   // search direction
                        _sensor,   // search type
                        _edge == 1, // edge
                        _timeWait    // time to wait
                        );
                    _step = 2;
                    _vel = 500;
                    _acc = 100;
                    _direction = 1;
                    _sensor = 3;
                    _edge = 1;
                    _timeWait = 500;
                    dev.snetapi.AddHomingStep(
                        axis,   // axis
                        _step,    // step
                        _vel,   // velocity
                        _acc,   // acceleration
                        _direction,   // search direction
                        _sensor,   // search type
                        _edge == 1, // edge
                        _timeWait    // time to wait
                        );
                    dev.snetapi.SetHomingShift(axis, _shift, _setTime);


                    dev.snetapi.StartHoming(axis);
                    Thread.Sleep(100);
                }
                Thread thr = new Thread(new ThreadStart(checkOriginDone));
                thr.Start();
            }
            }
        /// <summary>
        /// Polls every 500 ms until each QC axis reports a homing rate of 100 with a non-zero
        /// event. Any event of 300 or more sets Y to 1. X becomes 1 once every axis is done, which
        /// timer2 reads in the simpleHoming step.
        /// </summary>
        private void checkOriginDone()
        {
            int axis = 0;
            int rate = 0;
            int step = 0;
            int[] homingEvent = new int[32];
            int[] origined = new int[32];

            bool _bFlag = false;
            int _axRdy = 0;

            CDevice dev = CDevice.GetInstance();
            int axes = dev.qcAxes;
            dev.ptQcHomingTestResult.X = 0;
            dev.ptQcHomingTestResult.Y = 0;
            axis = 0;
            for (; axis < axes; axis++)
            {
                homingEvent[axis] = 0;
                origined[axis] = 0;
            }

            // each axis, chech if it is done
            while (!_bFlag)
            {
                Thread.Sleep(500);
                // each axis, chech if it is done
                axis = 0;
                for (; axis < axes; axis++)
                {
                    if (origined[axis] == 0)
                    {
                        dev.snetapi.GetHomingRate(axis, ref rate);
                        if (rate == 100)
                        {
                            dev.snetapi.GetHomingResult(axis, ref step, ref homingEvent[axis]);
                            if (homingEvent[axis] != 0)    // the homing event: 1 done, 300 and above an error
                            {
                                origined[axis] = 1;

                                if (homingEvent[axis] >= 300)
                                    dev.ptQcHomingTestResult.Y = 1;
                            }
                        }
                    }
                }

                _axRdy = 0;
                axis = 0;
                for (; axis < axes; axis++)
                {
                    if (origined[axis] == 1) _axRdy++;
                }
                if (_axRdy >= axes) _bFlag = true;
            }
            dev.ptQcHomingTestResult.X = 1;
        }


        /// <summary>
        /// The only writer of _curQcStep; it is called from the UI thread and from ThrMovingTest.
        /// </summary>
        private void SetCurStep(int step)
        {
            _curQcStep = step;
        }
        //
        private int GetCurStep()
        {
            return _curQcStep;
        }
        //
        // command execute
        //
        private void CmdOsDownload()
        {
            // Queues an OS download. The file goes through dev.strSelectedOsFile, so that is set
            // before the command, which itself carries only the net id and command id.
            CDevice dev = CDevice.GetInstance();
            label10.Enabled = true;
            dev.strSelectedOsFile = label2.Text;

            StCmd cmd = new StCmd();
            cmd.nNetId = dev.nNetId;
            cmd.nCmdId = (int)eCmdList.ctrlOsDownload;
            // Nothing here waits for the queued command; its progress is known only from timer2's
            // polling.
            dev.queCmd.Enqueue(cmd);
        }
        private void CmdOsVerify()
        {
            CDevice dev = CDevice.GetInstance();
            // The download caption label10 is greyed during a verify and enabled again by the
            // download command.
            label10.Enabled = false;

            string fullName = label2.Text;
            string fileName = System.IO.Path.GetFileNameWithoutExtension(fullName);

            // An empty file name part, as for a path ending in a separator, shows an error and
            // queues nothing.
            if (fileName == "")
            {
                MessageBox.Show("No File Name Error",
                    "File Name FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SetCurStep((int)eQcStep.noStart);
            }
            else
            {
                dev.strSelectedOsFile = label2.Text;

                StCmd cmd = new StCmd();
                cmd.nNetId = dev.nNetId;
                cmd.nCmdId = (int)eCmdList.ctrlOsVerify;
                dev.queCmd.Enqueue(cmd);
                progressBarOs.Value = 0;
                txtPercentOs.Text = "0 %";
                // Blocks the UI thread for half a second after queuing, before timer2 moves on to
                // polling verify progress.
                Thread.Sleep(500);
            }
        }
        private void CmdFpgaDownload()
        {
            // Same as CmdOsDownload for the FPGA file in label3, shown through label12.
            CDevice dev = CDevice.GetInstance();
            label12.Enabled = true;
            dev.strSelectedFpgaFile = label3.Text;

            StCmd cmd = new StCmd();
            cmd.nNetId = dev.nNetId;
            cmd.nCmdId = (int)eCmdList.ctrlFpgaDownload;
            dev.queCmd.Enqueue(cmd);
        }
        private void CmdFpgaVerify()
        {
            // Same as CmdOsVerify for the FPGA file in label3, with its own progress bar and
            // percent label.
            CDevice dev = CDevice.GetInstance();
            label12.Enabled = false;

            string fullName = label3.Text;
            string fileName = System.IO.Path.GetFileNameWithoutExtension(fullName);
            if (fileName == "")
            {
                MessageBox.Show("No File Name Error",
                    "File Name FAIL...!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SetCurStep((int)eQcStep.noStart);
            }
            else
            {
                dev.strSelectedFpgaFile = label3.Text;

                StCmd cmd = new StCmd();
                cmd.nNetId = dev.nNetId;
                cmd.nCmdId = (int)eCmdList.ctrlFpgaVerify;
                dev.queCmd.Enqueue(cmd);
                progressBarFpga.Value = 0;
                txtPercentFpga.Text = "0 %";
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Only radioButton3 has this handler, but it fires both when radioButton3 is checked and
        /// when radioButton4 takes the check from it, so it covers both modes. The ini is written
        /// only when dev.qcSequence actually changes.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            bool bChanged = false;
            CDevice dev = CDevice.GetInstance();
            if (radioButton3.Checked)
            {
                if (dev.qcSequence == (int)eQcSeq.allSeq)
                {
                    dev.qcSequence = (int)eQcSeq.eachStep;
                    bChanged = true;
                    SeqBtnEnabled((int)eQcSeq.eachStep);
                }
            }
            else
            {
                if (dev.qcSequence == (int)eQcSeq.eachStep)
                {
                    dev.qcSequence = (int)eQcSeq.allSeq;
                    bChanged = true;
                    SeqBtnEnabled((int)eQcSeq.allSeq);
                }
            }
            if (bChanged) _qcIni.WriteIniFile("QC", "sequence", dev.qcSequence.ToString());
        }
        /// <summary>
        /// The full sequence disables every single-check button and enables Start; each-step mode
        /// does the opposite. In each-step mode btnPio is enabled only for s040A and is otherwise
        /// left as ModelTypeEnable set it.
        /// </summary>
        private void SeqBtnEnabled(int seq)
        {
            CDevice dev = CDevice.GetInstance();
            if (seq == (int)eQcSeq.allSeq)
            {
                button2.Enabled = false;
                button3.Enabled = false;
                button8.Enabled = false;
                button7.Enabled = false;
                button5.Enabled = false;
                button9.Enabled = false;
                btnPio.Enabled = false;
                button1.Enabled = false;

                btnStart.Enabled = true;
            }
            else
            {
                button2.Enabled = true;
                button3.Enabled = true;
                button8.Enabled = true;
                button7.Enabled = true;
                button5.Enabled = true;
                button9.Enabled = true;
                if (cbModel.SelectedIndex == (int)eModel.s040A) btnPio.Enabled = true;
                button1.Enabled = true;

                btnStart.Enabled = false;
            }
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            ChangeDispLabel();
        }
        /// <summary>
        /// Maps each check's checkbox text to its indicator colour: waiting is yellow, doing blinks
        /// yellow and green, FAIL is red and PASS is blue. While the stop flag is set, any check
        /// not at waiting is put back to waiting in black on every tick, and only the Start handler
        /// clears that flag.
        /// </summary>
        private void ChangeDispLabel()
        {
            _bDispLabel = (_bDispLabel) ? false : true;

            // verify os
            if ((checkBox1.Text != "waiting") && _bStopQcTest)
            {
                checkBox1.Checked = false;
                checkBox1.Text = "waiting";
                checkBox1.ForeColor = Color.Black;
                lbDispVerifyOs.BackColor = Color.Yellow;
            }
            else
            {
                if (checkBox1.Text == "waiting")
                {
                    if (lbDispVerifyOs.BackColor != Color.Yellow) lbDispVerifyOs.BackColor = Color.Yellow;
                }
                else if (checkBox1.Text == "doing")
                {
                    if (_bDispLabel) lbDispVerifyOs.BackColor = Color.Yellow;
                    else lbDispVerifyOs.BackColor = Color.Green;
                }
                else if (checkBox1.Text == "FAIL")
                {
                    if (lbDispVerifyOs.BackColor != Color.Red) lbDispVerifyOs.BackColor = Color.Red;
                }
                else if (checkBox1.Text == "PASS")
                {
                    if (lbDispVerifyOs.BackColor != Color.Blue) lbDispVerifyOs.BackColor = Color.Blue;
                }
            }
            // verify fpga
            if ((checkBox2.Text != "waiting") && _bStopQcTest)
            {
                checkBox2.Checked = false;
                checkBox2.Text = "waiting";
                checkBox2.ForeColor = Color.Black;
                lbDispVerifyFpga.BackColor = Color.Yellow;
            }
            else
            {
                if (checkBox2.Text == "waiting")
                {
                    if (lbDispVerifyFpga.BackColor != Color.Yellow) lbDispVerifyFpga.BackColor = Color.Yellow;
                }
                else if (checkBox2.Text == "doing")
                {
                    if (_bDispLabel) lbDispVerifyFpga.BackColor = Color.Yellow;
                    else lbDispVerifyFpga.BackColor = Color.Green;
                }
                else if (checkBox2.Text == "FAIL")
                {
                    if (lbDispVerifyFpga.BackColor != Color.Red) lbDispVerifyFpga.BackColor = Color.Red;
                }
                else if (checkBox2.Text == "PASS")
                {
                    if (lbDispVerifyFpga.BackColor != Color.Blue) lbDispVerifyFpga.BackColor = Color.Blue;
                }
            }

            // check remote
            if ((checkBox7.Text != "waiting") && _bStopQcTest)
            {
                checkBox7.Checked = false;
                checkBox7.Text = "waiting";
                checkBox7.ForeColor = Color.Black;
                lbDispRemote.BackColor = Color.Yellow;
            }
            else
            {
                if (checkBox7.Text == "waiting")
                {
                    if (lbDispRemote.BackColor != Color.Yellow) lbDispRemote.BackColor = Color.Yellow;
                }
                else if (checkBox7.Text == "doing")
                {
                    if (_bDispLabel) lbDispRemote.BackColor = Color.Yellow;
                    else lbDispRemote.BackColor = Color.Green;
                }
                else if (checkBox7.Text == "FAIL")
                {
                    if (lbDispRemote.BackColor != Color.Red) lbDispRemote.BackColor = Color.Red;
                }
                else if (checkBox7.Text == "PASS")
                {
                    if (lbDispRemote.BackColor != Color.Blue) lbDispRemote.BackColor = Color.Blue;
                }
            }

            // check svrdy svon
            if ((checkBox4.Text != "waiting") && _bStopQcTest)
            {
                checkBox4.Checked = false;
                checkBox4.Text = "waiting";
                checkBox4.ForeColor = Color.Black;
                lbDispCheckSv.BackColor = Color.Yellow;
            }
            else
            {
                if (checkBox4.Text == "waiting")
                {
                    if (lbDispCheckSv.BackColor != Color.Yellow) lbDispCheckSv.BackColor = Color.Yellow;
                }
                else if (checkBox4.Text == "doing")
                {
                    if (_bDispLabel) lbDispCheckSv.BackColor = Color.Yellow;
                    else lbDispCheckSv.BackColor = Color.Green;
                }
                else if (checkBox4.Text == "FAIL")
                {
                    if (lbDispCheckSv.BackColor != Color.Red) lbDispCheckSv.BackColor = Color.Red;
                }
                else if (checkBox4.Text == "PASS")
                {
                    if (lbDispCheckSv.BackColor != Color.Blue) lbDispCheckSv.BackColor = Color.Blue;
                }
            }

            // axis io
            if ((checkBox3.Text != "waiting") && _bStopQcTest)
            {
                checkBox3.Checked = false;
                checkBox3.Text = "waiting";
                checkBox3.ForeColor = Color.Black;
                lbDispAxisIo.BackColor = Color.Yellow;
            }
            else
            {
                if (checkBox3.Text == "waiting")
                {
                    if (lbDispAxisIo.BackColor != Color.Yellow) lbDispAxisIo.BackColor = Color.Yellow;
                }
                else if (checkBox3.Text == "doing")
                {
                    if (_bDispLabel) lbDispAxisIo.BackColor = Color.Yellow;
                    else lbDispAxisIo.BackColor = Color.Green;
                }
                else if (checkBox3.Text == "FAIL")
                {
                    if (lbDispAxisIo.BackColor != Color.Red) lbDispAxisIo.BackColor = Color.Red;
                }
                else if (checkBox3.Text == "PASS")
                {
                    if (lbDispAxisIo.BackColor != Color.Blue) lbDispAxisIo.BackColor = Color.Blue;
                }
            }
            // check moving
            if ((checkBox5.Text != "waiting") && _bStopQcTest)
            {
                checkBox5.Checked = false;
                checkBox5.Text = "waiting";
                checkBox5.ForeColor = Color.Black;
                lbDispMoving.BackColor = Color.Yellow;
            }
            else
            {

                if (checkBox5.Text == "waiting")
                {
                    if (lbDispMoving.BackColor != Color.Yellow) lbDispMoving.BackColor = Color.Yellow;
                }
                else if (checkBox5.Text == "doing")
                {
                    if (_bDispLabel) lbDispMoving.BackColor = Color.Yellow;
                    else lbDispMoving.BackColor = Color.Green;
                }
                else if (checkBox5.Text == "FAIL")
                {
                    if (lbDispMoving.BackColor != Color.Red) lbDispMoving.BackColor = Color.Red;
                }
                else if (checkBox5.Text == "PASS")
                {
                    if (lbDispMoving.BackColor != Color.Blue) lbDispMoving.BackColor = Color.Blue;
                }
            }
            // check pio
            if ((chkPio.Text != "waiting") && _bStopQcTest)
            {
                chkPio.Checked = false;
                chkPio.Text = "waiting";
                chkPio.ForeColor = Color.Black;
                lbPio.BackColor = Color.Yellow;
            }
            else
            {
                if (chkPio.Text == "waiting")
                {
                    if (lbPio.BackColor != Color.Yellow) lbPio.BackColor = Color.Yellow;
                }
                else if (chkPio.Text == "doing")
                {
                    if (_bDispLabel) lbPio.BackColor = Color.Yellow;
                    else lbPio.BackColor = Color.Green;
                }
                else if (chkPio.Text == "FAIL")
                {
                    if (lbPio.BackColor != Color.Red) lbPio.BackColor = Color.Red;
                }
                else if (chkPio.Text == "PASS")
                {
                    if (lbPio.BackColor != Color.Blue) lbPio.BackColor = Color.Blue;
                }
            }
        }

        /// <summary>
        /// Chooses the original file that CopyFile copies; CopyFile reads the path from
        /// lbOrgResultFile.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                lbOrgResultFile.Text = openFileDialog.FileName;
                _fileOrgResult = openFileDialog.FileName;
                _qcIni.WriteIniFile("QC", "OrgResultFile", _fileOrgResult);
            }
        }

        /// <summary>
        /// Also raised when the constructor sets SelectedIndex. It saves the new model index and
        /// applies axis count and PIO controls again.
        /// </summary>
        private void cbModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            CDevice dev = CDevice.GetInstance();
            int sel = cbModel.SelectedIndex;
            _qcIni.WriteIniFile("QC", "model", sel.ToString());
            ModelTypeEnable(sel);
        }

        private void btnPio_Click(object sender, EventArgs e)
        {
            JobCheckPio();
        }

        /// <summary>
        /// Updates dev.qcAxes at once. The combo is enabled only on ecat devices, where
        /// ModelTypeEnable reads the same index.
        /// </summary>
        private void cbCountAx_SelectedIndexChanged(object sender, EventArgs e)
        {
            CDevice dev = CDevice.GetInstance();
            dev.qcAxes = GetCountAxFromCombo(cbCountAx.SelectedIndex);
        }
    }
};
