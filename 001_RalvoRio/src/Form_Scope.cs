/*
 * Captures a motion trace for one axis and hands it to an external plot program, driven by a step
 * value stored in the shared device object's nStepScope. The start button arms the device monitor
 * and sets the sampling step. The 50 ms timer1 then waits for the axis to start and finish moving
 * and for enough samples. It reads the samples, derives error and velocity rows into a queue,
 * writes them to a CSV file and runs the plot executable. The 200 ms timer2 only mirrors the
 * current step into the label and button states. The form also keeps its tab in an ini file and
 * its size and location in application settings.
 */
using DravoRio;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Drawing2D;

namespace RalvoRio
{
    public partial class Form_Scope : Form
    {
        /// <summary>
        /// Values match the tab page order: tabPage1 "precise" is index 0 and tabPage2 "rough" is
        /// index 1.
        /// </summary>
        private enum eTab
        {
            precise,
            rough
        }
        private const string _pythonFolder = "scope_plotly";
        private const string _pythonExe = "scope_plotly.exe";
        private const string _htmlFile = "scope/temp_scope.html";
        internal int m_nSelectAxis = 0;
        internal int m_nMonitorGetDataBuffStartIdx = 0;
        internal int m_nTimeScale = 1;
        internal int m_nScopeTimeCount = 0;
        internal int m_nScopeDataSetCount = 0;
        internal double m_dPosCmdPrev = 0;
        internal double m_dPosCurPrev = 0;
        internal double m_dPulseToDistance = 0;
        internal List<double> m_dListParam11Data = new List<double>();
        internal List<double> m_dListParam12Data = new List<double>();
        internal List<double> m_dListPulseToDistance = new List<double>();
        internal Queue<StScopeData> m_queScopeData = new Queue<StScopeData>();
        /// <summary>
        /// Sample count that channel 1 must reach before the data is read; GetScopeSampling halves
        /// it for one device id and version range.
        /// </summary>
        int _rawDataCount = 20000;
        /// <summary>
        /// Sub-state of the sampling step: 0 until the axis is seen moving, 1 while it moves, 2
        /// once it has finished, after which the sample count is polled.
        /// </summary>
        int _stepSampling = 0;
        /// <summary>
        /// Only the Y value of each point is used, as the form height for that tab.
        /// </summary>
        Point _ptFormSizeScopePrecise = new Point(233, 280);
        Point _ptFormSizeScopeRough = new Point(233, 140);
        public Form_Scope()
        {
            // InitForm must run before InitGetParam, because it fills the per-axis lists that
            // InitGetParam writes into by index.
            InitializeComponent();
            InitForm();
            InitGetParam();
            InitTabIdx();
            InitTimer();            
            InitWindowIcon();
        }

        private void InitTabIdx()
        {
            CDevice device = CDevice.GetInstance();

            CIni cIni = new CIni();
            // An empty value means the key is missing; 0 is then stored so later runs find it. A
            // value that is not a number makes Convert.ToInt32 throw.
            string sValue = cIni.ReadIniFile("FORM_SCOPE", "TabIndex");
            if (sValue == "")
            {
                sValue = "0";
                cIni.WriteIniFile("FORM_SCOPE", "TabIndex", sValue);
            }

            int tabIdx = Convert.ToInt32(sValue);
            device.formScopeTabIdx = tabIdx;
            // Changing SelectedIndex here raises SelectedIndexChanged, which writes the index back
            // and resizes the form. Form_Scope_Load resizes again after it applies the saved size.
            tabControl1.SelectedIndex = tabIdx;
        }
        private void ModifyTabFormSize(int idx)
        {
            if (idx == (int)eTab.precise)
            {
                // Only the height changes, so the width the user chose is kept.
                this.Size = new Size(this.Size.Width, _ptFormSizeScopePrecise.Y);
            }
            else 
            {
                this.Size = new Size(this.Size.Width, _ptFormSizeScopeRough.Y);
            }
        }

        private void InitForm()
        {
            CDevice device = CDevice.GetInstance();

            // All three lists get one entry per axis in listAxis, so they can be indexed by axis
            // number. Axes that are not in use keep the ratio 1.0.
            for (int i = 0; i < device.listAxis.Count; i++)
            {
                m_dListParam11Data.Add(0);
                m_dListParam12Data.Add(0);
                m_dListPulseToDistance.Add(1.0);//initial value as 1.

            }

            for (int i = 0; i < device.listSwAxis.Count; i++)
            {
                // The combo lists software axes, and its index is later mapped back to nHwId
                // through listSwAxis. Setting SelectedIndex to 0 needs at least one entry.
                string sTitle = string.Format("Axis_{0}", device.listSwAxis[i].nHwId);
                cbAxis.Items.Add(sTitle);
            }
            cbAxis.SelectedIndex = 0;

            // Items 1 to 9 are added in order, so SelectedIndex + 1 is the chosen scale.
            for (int i = 1; i < 10; i++)
            {
                cbTimeScale.Items.Add(i);
            }
            cbTimeScale.SelectedIndex = 0;
            device.nStepScope = (int)CDefines.eScope.eNone;
        }

        private void InitGetParam()
        {
            CDevice device = CDevice.GetInstance();

            // One buffer is reused for both parameter reads; each read fills a value for every
            // axis.
            int[] param11 = new int[device.listAxis.Count];
            int nRet = 0;
            //read parameter
            int nAxis = 0;
            for (int i = 11; i < 13; i++)
            {
                nRet = device.snetapi.ReadParameter(i, param11);
                device.CheckCommResult(91, nRet);
                nAxis = 0;
                for (; nAxis < device.listAxis.Count; nAxis++)
                {
                    if (device.listAxis[nAxis].nUse > 0)
                    {
                        // A zero is stored as 1 so the division below can never divide by zero.
                        if (param11[nAxis] == 0)
                            param11[nAxis] = 1;

                        if (i == 11)
                            m_dListParam11Data[nAxis] = param11[nAxis];
                        else
                            m_dListParam12Data[nAxis] = param11[nAxis];
                    }
                }
            }
            nAxis = 0;
            for (; nAxis < device.listAxis.Count; nAxis++)
            {
                // The ratio converts the actual position from pulses to distance. For example,
                // parameter 11 = 10000 and parameter 12 = 4000 give 2.5.
                if (device.listAxis[nAxis].nUse > 0)
                    m_dListPulseToDistance[nAxis] = m_dListParam11Data[nAxis] / m_dListParam12Data[nAxis];

            }
        }

        private void InitTimer()
        {
            //615 com time; use 50ms 
            timer1.Interval = 50;
            timer1.Start();

            //scope use 200ms
            timer2.Interval = 200;
            timer2.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            CDevice device = CDevice.GetInstance();

            bool pbDone = false;
            int axisNo = 0;
            // The cases run in order across ticks as each step sets the next value of nStepScope.
            // Other values, such as eNone and eDrawScopeInside, do nothing here.
            switch (device.nStepScope)
            {
                case (int)CDefines.eScope.eSamplingStart://sampling scope
                    // The hardware id is read from the combo on every tick, so changing the
                    // selection during sampling changes which axis is polled.
                    axisNo = device.listSwAxis[cbAxis.SelectedIndex].nHwId;
                    device.snetapi.GetMotionDone(axisNo, ref pbDone);
                    // _stepSampling moves to 2 only after a tick that saw the axis still moving,
                    // so a finished motion from before the start press does not count.
                    if (pbDone == true)
                    {
                        if (_stepSampling == 1)
                            _stepSampling = 2;
                    }
                    else
                    {
                        if (_stepSampling == 0)
                            _stepSampling = 1;
                    }
                    if (_stepSampling == 2)
                        GetScopeSampling();
                    break;
                case (int)CDefines.eScope.eGetDataStart://get scope data
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    // All blocks are read within this single tick, so the UI thread is busy until
                    // the loop ends; the wait cursor covers that time.
                    GetScopeData();
                    System.Windows.Forms.Cursor.Current = Cursors.Default;

                    if (_stepSampling != 0)
                        _stepSampling = 0;
                    break;
                case (int)CDefines.eScope.eMakeDataStart://write scope data
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    WriteScopeData();
                    System.Windows.Forms.Cursor.Current = Cursors.Default;

                    if (_stepSampling != 0)
                        _stepSampling = 0;
                    break;
                case (int)CDefines.eScope.eDrawScope://draw scope
                    // The task is not awaited. DrawScope first switches the step to
                    // eDrawScopeInside, so later ticks do not start it again while it runs.
                    Task taskDrawScope = DrawScope();
                    if (_stepSampling != 0)
                        _stepSampling = 0;
                    break;
            }
        }
        private void GetScopeSampling()
        {
            CDevice device = CDevice.GetInstance();

            int nRet = 0;
            int nSamplingCount_ch1 = 0;
            int nSamplingCount_ch2 = 0;
            int nSamplingCount_ch3 = 0;
            int nSamplingCount_ch4 = 0;
            nRet = device.snetapi.GetMonitorMotionRunningStatus(ref nSamplingCount_ch1, ref nSamplingCount_ch2
                , ref nSamplingCount_ch3, ref nSamplingCount_ch4);
            device.CheckCommResult(81, nRet);
            lbSamplingNo.Text = nSamplingCount_ch1.ToString();

            int raw_data_count = _rawDataCount;
            int nCurrentVersion = 0;
            int nDeviceId = 0;
            device.snetapi.GetOsVersion(ref nCurrentVersion, ref nDeviceId);
            // The same device id and version check is made in GetScopeData, so the sample limit
            // and the block count are halved together.
            if (nDeviceId == CDefines.snetP)
            {
                if (nCurrentVersion > 1027)
                {
                    raw_data_count = _rawDataCount / 2;
                }
            }
            // Once the limit is reached, the next timer1 tick starts reading the data.
            if (nSamplingCount_ch1 >= raw_data_count)
            {
                device.nStepScope = (int)CDefines.eScope.eGetDataStart;
                _stepSampling = 0;
            }
        }
        private void GetScopeData()
        {
            CDevice device = CDevice.GetInstance();

            int nRet = 0;
            int[] nReadData = null;
            nReadData = new int[24];
            
            // Each read returns 24 ints, which are 6 samples of 4 values. 833 reads give 4998
            // samples from 19992 ints.
            int repeatCount = 833;
            int nCurrentVersion = 0;
            int nDeviceId = 0;
            device.snetapi.GetOsVersion(ref nCurrentVersion, ref nDeviceId);
            if (nDeviceId == CDefines.snetP)
            {
                if (nCurrentVersion > 1027)
                {
                    repeatCount = repeatCount / 2;
                }
            }

            for (int getDataCount = 0; getDataCount < repeatCount; getDataCount++)
            {
                // The read offset moves forward by 24 for each block. It starts from
                // m_nScopeDataSetCount, which the start handler resets to 0.
                nRet = device.snetapi.GetMonitorMotionData(m_nScopeDataSetCount * 24, 24, ref nReadData[0]);
                device.CheckCommResult(82, nRet);
                //get the data
                for (int i = 0; i < 6; i++)
                {
                    int nTemp = nReadData[i * 4];
                    float pfData = 0;
                    // The command position arrives as float bits in an int and is converted. The
                    // actual position is an integer pulse count, scaled by the axis ratio.
                    device.snetapi.GetFloatFromHex(nTemp, ref pfData);
                    double pos_cmd = pfData;
                    // m_nSelectAxis holds the hardware id, and it is used here as the index into
                    // the per-axis ratio list.
                    double pos_act = nReadData[i * 4 + 1] * m_dListPulseToDistance[m_nSelectAxis];
                    double state0 = nReadData[i * 4 + 2];
                    double state1 = nReadData[i * 4 + 3];
                    MakeScopeRawData(pos_cmd, pos_act, state0, state1);
                }
                m_nScopeDataSetCount++;
                // The step changes inside the loop, but the loop still ends by its own count. Both
                // stop at repeatCount.
                if (m_nScopeDataSetCount >= repeatCount)
                    device.nStepScope = (int)CDefines.eScope.eMakeDataStart;
            }
        }

        private void WriteScopeData()
        {
            CDevice device = CDevice.GetInstance();

            // The relative path resolves against the process working directory and overwrites the
            // previous capture.
            using (StreamWriter outputFile = new StreamWriter("scope/temp_scope.csv"))
            {
                outputFile.WriteLine("time,pos_cmd,pos_act,pos_err,vel_cmd,vel_act,vel_err,pos_ins,mot_don");
                // Each pass dequeues one row, so the loop empties exactly the m_nScopeTimeCount
                // rows that MakeScopeRawData queued.
                for (int dCount = 0; dCount < m_nScopeTimeCount; dCount++)
                {
                    StScopeData dTemp = m_queScopeData.Dequeue();
                    if (dCount == m_nScopeTimeCount - 1)//마지막 Data의 경우(m_nScopeTimeCount-1) m_dState1 Skip
                    {
                        outputFile.WriteLine("{0},{1},{2},{3},{4},{5},{6},{7},128", dTemp.dTime,
                                                dTemp.dPosCmd, dTemp.dPosCur, dTemp.dPosGap, dTemp.dVelCmd, dTemp.dVelCur, dTemp.dVelGap
                                                , dTemp.dState0);
                    }
                    else
                    {
                        outputFile.WriteLine("{0},{1},{2},{3},{4},{5},{6},{7},{8}", dTemp.dTime,
                                                dTemp.dPosCmd, dTemp.dPosCur, dTemp.dPosGap, dTemp.dVelCmd, dTemp.dVelCur, dTemp.dVelGap
                                                , dTemp.dState0, dTemp.dState1);
                    }
                }
                outputFile.Close();
                // Moving to eDrawScope only after the file is complete means the plot program
                // always reads a finished CSV.
                device.nStepScope = (int)CDefines.eScope.eDrawScope;
            }
        }

        private async Task DrawScope()
        {
            CDevice device = CDevice.GetInstance();
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // Set before the first await so that timer1's eDrawScope case cannot start a second
            // run.
            device.nStepScope = (int)CDefines.eScope.eDrawScopeInside;

            try
            {
                // The old HTML is deleted first, so the existence check at the end only sees a
                // file written by this run.
                if (File.Exists(_htmlFile))
                    File.Delete(_htmlFile);

                // The executable is found relative to the application folder, while the CSV and
                // HTML paths are relative to the working directory.
                string exePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _pythonFolder, _pythonExe);

                if (!File.Exists(exePath))
                {
                    MessageBox.Show("python exe not found:\n" + exePath);
                    // An early return still reaches the finally block, which restores the cursor
                    // and sets the step back to eNone.
                    return;
                }

                string stdout = await RunPythonProcessAsync(exePath);

                // The program's output must contain DONE; the text, including any stderr, is shown
                // when it does not.
                if (!stdout.Trim().Contains("DONE"))
                {
                    MessageBox.Show("python did not return DONE:\n" + stdout);
                    return;
                }

                if (!File.Exists(_htmlFile))
                    MessageBox.Show("scope\\temp_scope.html was not created!");
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("error: " + ex.Message);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                // eNone lets timer2 enable the buttons again and allows a new capture.
                device.nStepScope = (int)CDefines.eScope.eNone;
            }
        }

        private Task<string> RunPythonProcessAsync(string exePath)
        {
            // The process runs on a pool thread, so waiting for it does not block the UI thread
            // that awaits this task.
            return Task.Run(() =>
            {
                ProcessStartInfo psi = new ProcessStartInfo
                {
                    FileName = exePath,
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };

                using (Process process = Process.Start(psi))
                {
                    // stderr is read asynchronously while stdout is read to its end. A child that
                    // fills one pipe then cannot stall while the other pipe is being drained.
                    Task<string> stderrTask = process.StandardError.ReadToEndAsync();
                    string stdout = process.StandardOutput.ReadToEnd();
                    string stderr = stderrTask.Result;
                    process.WaitForExit(); // 이제는 background thread에서 실행

                    if (!string.IsNullOrWhiteSpace(stderr))
                    {
                        stdout += "\n" + stderr;
                    }

                    return stdout;
                }
            });
        }

        private void MakeScopeRawData(double dPosCmd, double dPosCur, double dState0, double dState1)
        {
            StScopeData temp = new StScopeData();
            double dDivide = 1;
            temp.dPosCmd = dPosCmd;
            temp.dPosCur = dPosCur;
            temp.dPosGap = dPosCmd - dPosCur;
            // Velocity is the position change per sample divided by the time scale, times 60. For
            // example, a change of 5 at scale 2 gives 5 / 2 * 60 = 150.
            temp.dVelCmd = (dPosCmd - m_dPosCmdPrev) / (dDivide * m_nTimeScale) * 60;
            temp.dVelCur = (dPosCur - m_dPosCurPrev) / (dDivide * m_nTimeScale) * 60;
            temp.dVelGap = temp.dVelCmd - temp.dVelCur;
            // The first sample has no earlier sample, and the previous positions are not reset
            // between captures, so its velocities are forced to 0.
            if (m_nScopeTimeCount == 0)
            {
                temp.dVelCmd = 0;
                temp.dVelCur = 0;
                temp.dVelGap = 0;
            }
            // Time grows by the scale for each sample. For example, at scale 3 the sample at index
            // 10 gets time 30.
            temp.dTime = dDivide * m_nTimeScale * m_nScopeTimeCount;
            temp.dState0 = dState0;
            temp.dState1 = dState1;
            m_queScopeData.Enqueue(temp);
            m_dPosCmdPrev = dPosCmd;
            m_dPosCurPrev = dPosCur;
            m_nScopeTimeCount++;
        }

        /// <summary>
        /// This handler is wired to btnStart ("start scope").
        /// </summary>
        private void btnDraw_Click(object sender, EventArgs e)
        {
            CDevice device = CDevice.GetInstance();


            // The hardware id, not the combo index, is sent to the device and later used to pick
            // the ratio.
            m_nSelectAxis = device.listSwAxis[cbAxis.SelectedIndex].nHwId;
            int nAcqCount = 1;
            m_nTimeScale = cbTimeScale.SelectedIndex + 1;
           
            int nRet = device.snetapi.SetMonitorMotionStart(m_nSelectAxis, nAcqCount, m_nTimeScale);
            device.CheckCommResult(80, nRet);
            // Counters and the queue are cleared before the step is set to sampling, so the new
            // capture starts at offset 0 and time 0.
            m_nScopeDataSetCount=0;
            m_nScopeTimeCount = 0;
            m_queScopeData.Clear();
            device.nStepScope = (int)CDefines.eScope.eSamplingStart;
            _stepSampling = 0;
            lbSamplingNo.Text = "0";
        }

        /// <summary>
        /// This handler is wired to btnDraw. It runs the plot program on whatever CSV already
        /// exists, without a new capture.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Task taskDrawScope = DrawScope();
        }

        private void btnSaveFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Title = "Scope File";
            saveFile.Filter = "Scope_File(*.csv)|*.csv";
            DialogResult result = saveFile.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                if (saveFile.FileName != "")
                {
                    string sSaveFile = saveFile.FileName;
                    string sSrcFile = "scope/temp_scope.csv";
                    try
                    {
                        // Copies the last written capture; an existing target file is overwritten.
                        // Errors such as a missing source file are shown in a message box.
                        File.Copy(sSrcFile, sSaveFile, true);
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show("error: " + ex.Message);
                    }
                }
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            CDevice device = CDevice.GetInstance();
            // The label and buttons are only changed when the text differs, so repeated ticks in
            // the same step do no work. The buttons are disabled when sampling starts and are
            // enabled again only on eNone. eDrawScopeInside has no case, so the label keeps "draw
            // scope" while the plot runs.
            switch (device.nStepScope)
            {
                case (int)CDefines.eScope.eNone:
                    if (lbStep.Text != "none")
                    {
                        lbStep.Text = "none";

                        if (btnStart.Enabled == false)
                            btnStart.Enabled = true;
                        if (btnDraw.Enabled == false)
                            btnDraw.Enabled = true;
                        if (btnSaveFile.Enabled == false)
                            btnSaveFile.Enabled = true;
                    }
                    break;
                case (int)CDefines.eScope.eSamplingStart:
                    if (lbStep.Text != "sampling")
                    {
                        lbStep.Text = "sampling";

                        if (btnStart.Enabled == true)
                            btnStart.Enabled = false;
                        if (btnDraw.Enabled == true)
                            btnDraw.Enabled = false;
                        if (btnSaveFile.Enabled == true)
                            btnSaveFile.Enabled = false;
                    }
                    break;
                case (int)CDefines.eScope.eGetDataStart:
                    if (lbStep.Text != "get data")
                        lbStep.Text = "get data";
                    break;
                case (int)CDefines.eScope.eMakeDataStart:
                    if (lbStep.Text != "make data")
                        lbStep.Text = "make data";
                    break;
                case (int)CDefines.eScope.eDrawScope:
                    if (lbStep.Text != "draw scope")
                        lbStep.Text = "draw scope";
                    break;
            }
        }

        private void Form_Scope_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A minimized form returns before saving settings and before closing Form_GraphRough.
            if (this.WindowState == FormWindowState.Minimized)
            {

                return;
            }
            else if (this.WindowState != FormWindowState.Maximized)
            {
                //save location and size.
                Properties.Settings.Default.SizeFormScope = this.Size;
                // Bounds are saved only in the normal state, so maximized bounds are never stored.
                Properties.Settings.Default.LocationFormScope = this.Location;
                Properties.Settings.Default.Save();

            }
            //graph rough도 닫아줌.
            Form fr = Application.OpenForms["Form_GraphRough"];
            // Form_GraphRough is found by name among open forms and closed together with this
            // form.
            if (fr != null)
                fr.Close();

            
        }

        private void Form_Scope_Load(object sender, EventArgs e)
        {
            this.Size = Properties.Settings.Default.SizeFormScope;
            this.Location = Properties.Settings.Default.LocationFormScope;

            // A saved width below the minimum resets both width and height to the minimum size.
            if (this.Size.Width < MinimumSize.Width)
                this.Size = new Size(MinimumSize.Width, MinimumSize.Height);

            ModifyTabFormSize(tabControl1.SelectedIndex);

        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            Form fr = Application.OpenForms["Form_GraphRough"];
            // At most one Form_GraphRough is opened this way; a second click brings the existing
            // one to the front.
            if (fr == null)
            {
                Form_GraphRough fmGraphRough = new Form_GraphRough();

                fmGraphRough.Show();

                string className = "Form_GraphRough";

                CDevice device = CDevice.GetInstance();

                device.AddLog(className, true);
            }
            else
            {
                fr.BringToFront();
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            CIni cIni = new CIni();
            int tabIndex = tabControl1.SelectedIndex;
            // The index is stored on every change, so InitTabIdx restores the last tab on the next
            // start.
            cIni.WriteIniFile("FORM_SCOPE", "TabIndex", tabIndex.ToString());
            ModifyTabFormSize(tabIndex);
        }

        private void InitWindowIcon()
        {

        }
    }

    /// <summary>
    /// One derived row of the capture; WriteScopeData writes its fields as one CSV line.
    /// </summary>
    public class StScopeData
    {
        public double dPosCmd;
        public double dPosCur;
        public double dPosGap;
        public double dVelCmd;
        public double dVelCur;
        public double dVelGap;
        public double dTime;
        public double dState0;
        public double dState1;
    }
}
