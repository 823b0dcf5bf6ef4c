/*
 * Loads a list of job steps from an XML job file into a grid and runs those steps on a background
 * thread that sends moves to axes through CDevice and SnetDevice. Opening a file clears
 * jobStepList and the grid, then refills both one entry per Step element in document order, so
 * grid row i and jobStepList[i] describe the same step. The chosen folder and file name are stored
 * in a work.ini file and shown again the next time the form loads. Start launches ExecuteJobStep
 * on its own thread, which updates the UI only through Invoke with the delegates built in
 * Form_Job_Load. The button handlers steer that thread through the shared Pause, Stop, Continue,
 * Next and End flags, and both Stop and form closing go through ExitJobStep, which asks the worker
 * to finish and aborts it if it does not.
 */
using System;
using System.IO;
using System.Xml;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using System.Threading;
using System.Collections.Generic;
using RalvoRio.Properties;
using DravoRio;

namespace RalvoRio
{
    public partial class Form_Job : Form
    {
        #region struct
        /// <summary>
        /// Its values are the same numbers as the move entries of JobCommand, 1000 to 1005.
        /// </summary>
        private enum MOVE_TYPE
        {
            Scurve = 1000,
            Trapezoidal = 1001,
            Velocity = 1002,
            SCurveIO = 1003,
            TrapezoidalIO = 1004,
            VelocityIO = 1005
        }
        /// <summary>
        /// Values of 1000 and above are move commands; the XML parser tests commandNo &gt;=
        /// MOVE_SCURVE to decide whether Axis children apply to a step.
        /// </summary>
        private enum JobCommand
        {
            WAIT = 0,
            LOOP = 1,
            MOVE_SCURVE = 1000,
            MOVE_TRAPEZOIDAL = 1001,
            MOVE_VELOCITY = 1002,
            MOVE_SCURVE_IO = 1003,
            MOVE_TRAPEZOIDAL_IO = 1004,
            MOVE_VELOCITY_IO = 1005,
        }
        /// <summary>
        /// One axis entry of a move step, filled from an AxisN element: feed comes from Velocity,
        /// acc and dec from Acceleration and Deceleration, and the jerk fields from
        /// Jerk_Acceleration and Jerk_Deceleration.
        /// </summary>
        private struct JobAxis
        {
            /// <summary>
            /// Hardware axis number taken from the digits after "Axis" in the element name; it is
            /// passed straight to MoveSingle.
            /// </summary>
            public int axisNo;
            /// <summary>
            /// Position of the matching entry in CDevice.listSwAxis, found while parsing; the
            /// worker reads the moving status of the axis through this index.
            /// </summary>
            public int swAxisIdx;
            public int feed;
            public int acc;
            public int dec;
            public int jerk_acc;
            public int jerk_dec;
            /// <summary>
            /// pos0 to pos3 come from the Position, Position2, Position3 and Position4 elements in
            /// that order; the S-curve move uses only pos0.
            /// </summary>
            public int pos0;
            public int pos1;
            public int pos2;
            public int pos3;
        }
        /// <summary>
        /// Stored as a struct field of the JobStep class, so the worker can change index in place
        /// through jobStepList[i].loopCondition; if it were made a property, the compound
        /// assignment on it would no longer compile.
        /// </summary>
        private struct JobLoop
        {
            /// <summary>
            /// Held zero-based after parsing, so the file value 1 becomes 0.
            /// </summary>
            public int goToStepNo;  //해당 Step번호로 이동
            public int index;          //현재 Step Index
            public int count;        //루프 회수 지정(0:Infinitly, ~:n times)
        }
        /// <summary>
        /// A class rather than a struct, so list entries can be changed in place while the job
        /// runs.
        /// </summary>
        private class JobStep
        {
            public int no;                      //Step 번호
            /// <summary>
            /// Starts at -1 for every parsed step and keeps that value until a Command element is
            /// read; while it is -1, Axis, DelayTime, GoToStepNumber and LoopCount elements are
            /// ignored.
            /// </summary>
            public int commandNo;       //Step 명령번호
            public List<JobAxis> axis = new List<JobAxis>();          //축 Parameters
            public int delayTime;       //시간지연 설정
            public JobLoop loopCondition;
        }
        #endregion

        #region variable
        /// <summary>
        /// The two delegates are created in Form_Job_Load, and each one points back at its own
        /// Update method, so a call made through Invoke runs that method again on the UI thread.
        /// </summary>
        private delegate void DelegateUpdateJobStepToUI(int stepNo, string msgStatus, bool running, bool useJobLoopMsg, string msgJobLoop);
        private DelegateUpdateJobStepToUI delegateUpdateJobStepToUI;
        private delegate void DelegateUpdateJobStartToUI(bool start);
        private DelegateUpdateJobStartToUI delegateUpdateJobStartToUI;

        /// <summary>
        /// These controls are created and laid out in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private TabControl tabJob;
        private TabPage tabPageJob;
        private TableLayoutPanel pnJob;
        private TableLayoutPanel pnJobButton;
        private DataGridView gridJobStep;
        private ToolStrip toolStripJobStatus;
        private ToolStripLabel toolStripLabelJobStatus;

        private Button bnJobOpenFile;
        private Button bnJobStart;
        private Button bnJobPause;
        private Button bnJobStop;
        private ToolStripProgressBar toolStripProgressBarJobStatus;
        private DataGridViewTextBoxColumn colJobStepNo;
        private DataGridViewTextBoxColumn colJobStepCmd;
        private DataGridViewTextBoxColumn colJobStepDesc;

        /// <summary>
        /// The parser writes this list on the UI thread and the worker reads it; opening a file is
        /// refused while the worker runs, so the two do not overlap.
        /// </summary>
        private List<JobStep> jobStepList = new List<JobStep>();
        /// <summary>
        /// Holds the running worker; ExitJobStep sets it back to null.
        /// </summary>
        private Thread threadJobStep = null;

        /// <summary>
        /// These flags are shared between the UI thread and the worker with no lock; the worker
        /// checks them in 10 ms polling loops.
        /// </summary>
        private bool PauseJobStep { get; set; } = false;
        private bool StopJobStep { get; set; } = false;
        private bool ContinueJobStep { get; set; } = false;
        private bool NextJobStep { get; set; } = false;
        /// <summary>
        /// True whenever no worker is running, which is why it starts as true; StartJobStep clears
        /// it before the thread starts, and ExecuteJobStep sets it again as its last action.
        /// </summary>
        private bool EndJobStep { get; set; } = true;
        /// <summary>
        /// Ends with a backslash, so "work.ini" can be appended directly to form the INI path.
        /// </summary>
        private string strPathJob = Application.StartupPath + @"\Config\" + Assembly.GetExecutingAssembly().GetName().Name + @"\Job\";

        private ToolStripLabel toolStripLabelJobLoop;
        private CheckBox chkBxStepExecute;
        private Button bnJobStepContinue;
        private ToolStripLabel toolStripLabelJobFilePath;
        #endregion

        /// <summary>
        /// Win32 INI writer; the callers pass section WORKSPACE with the key PATH or NAME.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        /// <summary>
        /// Win32 INI reader; it fills the StringBuilder with at most size characters and returns
        /// the given default when the key is missing.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        
        /// <summary>
        /// Operation 프로세서를 초기화한다.
        /// </summary>
        public Form_Job()
        {
            // Must run first, because the following calls use controls that it creates.
            InitializeComponent();
            SetDoubleBuffered2Controls();
            SetFont2Controls();
            InitWindowIcon();
        }

        /// <summary>
        /// 객체의 버퍼를 적용시킨다.
        /// </summary>
        /// <param name="control">적용시킬 객체</param>
        private static void SetDoubleBuffered(Control control)
        {
            // In a terminal server session the control is left unchanged.
            if (SystemInformation.TerminalServerSession)
                return;

            // DoubleBuffered is a protected property of Control, so it is set through reflection
            // with NonPublic | Instance binding flags.
            System.Reflection.PropertyInfo aProp =
               typeof(Control).GetProperty(
                      "DoubleBuffered",
                      System.Reflection.BindingFlags.NonPublic |
                      System.Reflection.BindingFlags.Instance);

            aProp.SetValue(control, true, null);
        }

        /// <summary>
        /// 주요 객체의 버퍼사용에 대한 초기설정을 한다.
        /// </summary>
        private void SetDoubleBuffered2Controls()
        {
            // The form itself is not in this list; only the panels, buttons, check box, grid and
            // tool strip get double buffering.
            SetDoubleBuffered(this.pnJob);
            SetDoubleBuffered(this.pnJobButton);
            SetDoubleBuffered(this.bnJobOpenFile);
            SetDoubleBuffered(this.bnJobStart);
            SetDoubleBuffered(this.bnJobPause);
            SetDoubleBuffered(this.bnJobStop);
            SetDoubleBuffered(this.chkBxStepExecute);
            SetDoubleBuffered(this.bnJobStepContinue);
            SetDoubleBuffered(this.gridJobStep);
            SetDoubleBuffered(this.toolStripJobStatus);
        }

        /// <summary>
        /// 객체에 폰트지정
        /// </summary>
        /// <param name="control">지정시킬 객체</param>
        /// <param name="font">폰트</param>
        private void SetFontToControl(Control control, Font font)
        {
            control.Font = font;
        }

        /// <summary>
        /// 주요 객체의 폰트에 대한 초기설정을 한다.
        /// </summary>
        private void SetFont2Controls()
        {
            // Each control gets its own new Font object, set to the same Verdana 9 pt bold italic
            // as the form font in the designer.
            this.SetFontToControl(this.bnJobOpenFile, new System.Drawing.Font("Verdana", 9.0f, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), GraphicsUnit.Point, ((byte)(0))));
            this.SetFontToControl(this.bnJobStart, new System.Drawing.Font("Verdana", 9.0f, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), GraphicsUnit.Point, ((byte)(0))));
            this.SetFontToControl(this.bnJobPause, new System.Drawing.Font("Verdana", 9.0f, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), GraphicsUnit.Point, ((byte)(0))));
            this.SetFontToControl(this.bnJobStop, new System.Drawing.Font("Verdana", 9.0f, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), GraphicsUnit.Point, ((byte)(0))));
            this.SetFontToControl(this.chkBxStepExecute, new System.Drawing.Font("Verdana", 9.0f, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), GraphicsUnit.Point, ((byte)(0))));
            this.SetFontToControl(this.bnJobStepContinue, new System.Drawing.Font("Verdana", 9.0f, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), GraphicsUnit.Point, ((byte)(0))));
            this.SetFontToControl(this.gridJobStep, new System.Drawing.Font("Verdana", 9.0f, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), GraphicsUnit.Point, ((byte)(0))));
            this.SetFontToControl(this.toolStripJobStatus, new System.Drawing.Font("Verdana", 9.0f, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), GraphicsUnit.Point, ((byte)(0))));
        }

        /// <summary>
        /// Writes the job folder under WORKSPACE/PATH in work.ini, creating the folder and an empty
        /// INI first if they are missing. With create set to true, it only makes sure the file
        /// exists. Any failure is written to the device log, and no exception reaches the caller.
        /// </summary>
        private void SetJobFilePath2INI(string jobFilePath, bool create = false)
        {
            CDevice device = CDevice.GetInstance();

            string strPath = strPathJob + "work.ini";

            DirectoryInfo directoryInfo = new DirectoryInfo(strPathJob);
            try
            {
                if (!directoryInfo.Exists) Directory.CreateDirectory(strPathJob);
            }
            catch (Exception ex)
            {
                device.AddLog("Form_Job.SetJobFilePath2INI: " + ex.Message, true);
            }

            try
            {
                // A new empty file is created before writing, so the INI API always has an
                // existing file to update.
                if (!File.Exists(strPath))
                {
                    StreamWriter file = File.CreateText(strPath);
                    file.Dispose(); // close current file handle, if we don't do this we can't make any modifications
                }
                if (!create) WritePrivateProfileString("WORKSPACE", "PATH", jobFilePath, strPath);
            }
            catch (Exception ex)
            {
                device.AddLog("Form_Job.SetJobFilePath2INI: " + ex.Message, true);
            }
        }
        /// <summary>
        /// Same as SetJobFilePath2INI, except that it writes the key NAME, which holds the job file
        /// name without its folder.
        /// </summary>
        private void SetJobFileName2INI(string jobFileName, bool create = false)
        {
            CDevice device = CDevice.GetInstance();

            string strPath = strPathJob + "work.ini";

            DirectoryInfo directoryInfo = new DirectoryInfo(strPathJob);
            try
            {
                if (!directoryInfo.Exists) Directory.CreateDirectory(strPathJob);
            }
            catch (Exception ex)
            {
                device.AddLog("Form_Job.SetJobFilePath2INI: " + ex.Message, true);
            }

            try
            {
                if (!File.Exists(strPath))
                {
                    StreamWriter file = File.CreateText(strPath);
                    file.Dispose(); // close current file handle, if we don't do this we can't make any modifications
                }
                // The value is written only when create is false.
                if (!create) WritePrivateProfileString("WORKSPACE", "NAME", jobFileName, strPath);
            }
            catch (Exception ex)
            {
                device.AddLog("Form_Job.SetJobFilePath2INI: " + ex.Message, true);
            }
        }

        /// <summary>
        /// Returns the stored job folder, or "" when the key or the file is missing or reading
        /// fails. When the INI does not exist, an empty one is created, so later calls find it.
        /// </summary>
        private string GetJobFilePathFromINI()
        {
            string strRet = "";

            CDevice device = CDevice.GetInstance();

            string strPath = strPathJob + "work.ini";

            DirectoryInfo directoryInfo = new DirectoryInfo(strPathJob);
            try
            {
                if (!directoryInfo.Exists) Directory.CreateDirectory(strPathJob);
            }
            catch (Exception ex)
            {
                device.AddLog("Form_Job.GetJobFilePathFromINI: " + ex.Message, true);
            }

            try
            {
                if (File.Exists(strPath))
                {
                    StringBuilder stringBuilder = new StringBuilder(255);
                    // Values longer than the 255-character buffer come back cut to the buffer
                    // size.
                    GetPrivateProfileString("WORKSPACE", "PATH", "", stringBuilder, stringBuilder.Capacity, strPath);
                    strRet = stringBuilder.ToString();
                }
                else
                {
                    StreamWriter file = File.CreateText(strPath);
                    file.Dispose(); // close current file handle, if we don't do this we can't make any modifications
                }
            }
            catch (Exception ex)
            {
                device.AddLog("Form_Job.GetJobFilePathFromINI: " + ex.Message, true);
            }

            return strRet;
        }
        /// <summary>
        /// Reads WORKSPACE/NAME in the same way as GetJobFilePathFromINI reads PATH, with the same
        /// empty result on a missing key or file.
        /// </summary>
        private string GetJobFileNameFromINI()
        {
            string strRet = "";

            CDevice device = CDevice.GetInstance();

            string strPath = strPathJob + "work.ini";

            DirectoryInfo directoryInfo = new DirectoryInfo(strPathJob);
            try
            {
                if (!directoryInfo.Exists) Directory.CreateDirectory(strPathJob);
            }
            catch (Exception ex)
            {
                device.AddLog("Form_Job.GetJobFilePathFromINI: " + ex.Message, true);
            }

            try
            {
                if (File.Exists(strPath))
                {
                    StringBuilder stringBuilder = new StringBuilder(255);
                    GetPrivateProfileString("WORKSPACE", "NAME", "", stringBuilder, stringBuilder.Capacity, strPath);
                    strRet = stringBuilder.ToString();
                }
                else
                {
                    StreamWriter file = File.CreateText(strPath);
                    file.Dispose(); // close current file handle, if we don't do this we can't make any modifications
                }
            }
            catch (Exception ex)
            {
                device.AddLog("Form_Job.GetJobFilePathFromINI: " + ex.Message, true);
            }

            return strRet;
        }

        /// <summary>
        /// Rebuilds jobStepList and the grid from filePath + fileName, where filePath must end with
        /// a separator. If the folder or the file does not exist, it returns without touching the
        /// current data. XML load errors and number format errors are not caught here; they reach
        /// bnOpenJobFile_Click, which clears the list and the grid.
        /// </summary>
        private void UpdateJobStepDataFromXml(string filePath, string fileName)
        {
            #region check validation of job file
            try
            {
                DirectoryInfo directoryInfo = new DirectoryInfo(filePath);
                if (!directoryInfo.Exists)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                FileInfo fileInfo = new FileInfo(filePath + fileName);
                if (!fileInfo.Exists)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion

            // The existing rows and steps are cleared only after both existence checks pass, so a
            // missing file keeps the previous job on screen.
            gridJobStep.Rows.Clear();

            for (int i = 0; i < jobStepList.Count; i++)
            {
                if (jobStepList[i].axis != null)
                {
                    jobStepList[i].axis.Clear();
                }
            }

            jobStepList.Clear();
            CDevice _device = CDevice.GetInstance();

            // strXmlCmd and strXmlAxis build the Command and Description cells of the current row;
            // strXmlAxis is reset after each step, while strXmlCmd keeps its last value when a
            // step has no Command element.
            string strXmlCmd = "";
            string strXmlAxis = "";
            bool enable_axis = false;
            // enable_axis and swAxisIdx hold the result of the lookup of one axis in listSwAxis.
            int swAxisIdx = 0;
            // Sized to the grid's column count (three), so one array is reused for every row
            // added.
            string[] strRowArr = new string[gridJobStep.Columns.Count];

            XmlDocument xmlDocument = new XmlDocument();
            // With no resolver, the document loader does not fetch external resources that the
            // file refers to.
            xmlDocument.XmlResolver = null;
            xmlDocument.Load(filePath + fileName);
            // Every element named TellaNiaJob anywhere in the document is read, and each of its
            // children whose name contains "Step" becomes one step.
            XmlNodeList xmlNodeList = xmlDocument.GetElementsByTagName("TellaNiaJob");
            foreach (XmlNode xnListLv1 in xmlNodeList)
            {
                XmlNodeList xnListLv1Childs = xnListLv1.ChildNodes;
                foreach (XmlNode xnListLv2 in xnListLv1Childs)
                {
                    if(xnListLv2.Name.Contains("Step"))
                    {
                        JobStep step = new JobStep();

                        step.commandNo = -1;
                        // The digits after "Step" give a one-based number stored zero-based:
                        // "Step3" gives 3 - 1 = 2, and the grid shows 2 + 1 = 3. A name with no
                        // digits makes Convert throw.
                        step.no = Convert.ToInt32(xnListLv2.Name.Substring("Step".Length)) - 1;
                        // "Step0" would give -1, so the value is clamped to 0.
                        if (step.no < 0) step.no = 0;
                        XmlNodeList xnListLv3 = xnListLv2.ChildNodes;
                        foreach (XmlNode xnListLv3Child in xnListLv3)
                        {
                            // The order of children matters: Command must come before Axis,
                            // DelayTime, GoToStepNumber and LoopCount, because those branches test
                            // commandNo.
                            if (xnListLv3Child.Name.Equals("Command"))
                            {
                                if (xnListLv3Child.InnerText.Equals("Wait")) step.commandNo = (int)JobCommand.WAIT;
                                else if (xnListLv3Child.InnerText.Equals("Loop")) step.commandNo = (int)JobCommand.LOOP;
                                else if (xnListLv3Child.InnerText.Equals("MoveSCurve")) step.commandNo = (int)JobCommand.MOVE_SCURVE;
                                else if (xnListLv3Child.InnerText.Equals("MoveTrapezoidal")) step.commandNo = (int)JobCommand.MOVE_TRAPEZOIDAL;
                                else if (xnListLv3Child.InnerText.Equals("MoveVelocity")) step.commandNo = (int)JobCommand.MOVE_VELOCITY;
                                else if (xnListLv3Child.InnerText.Equals("MoveSCurveIO")) step.commandNo = (int)JobCommand.MOVE_SCURVE_IO;
                                else if (xnListLv3Child.InnerText.Equals("MoveTrapezoidalIO")) step.commandNo = (int)JobCommand.MOVE_TRAPEZOIDAL_IO;
                                else if (xnListLv3Child.InnerText.Equals("MoveVelocityIO")) step.commandNo = (int)JobCommand.MOVE_VELOCITY_IO;
                                else
                                {
                                    // An unknown command text becomes a 1000 ms wait; a DelayTime
                                    // element placed after it still overrides that delay, because
                                    // commandNo is then WAIT.
                                    step.commandNo = (int)JobCommand.WAIT;
                                    step.delayTime = 1000;
                                }
                                // The raw text is shown in the grid even when it was not
                                // recognised.
                                strXmlCmd = xnListLv3Child.InnerText;
                            }
                            else if (xnListLv3Child.Name.Contains("Axis"))
                            {
                                // Axis elements under Wait or Loop steps are skipped, since WAIT
                                // is 0 and LOOP is 1.
                                if (step.commandNo >= (int)JobCommand.MOVE_SCURVE)     //Move명령...
                                {
                                    if (step.axis == null) step.axis = new List<JobAxis>();
                                    JobAxis ax = new JobAxis();
                                    // "Axis2" gives axisNo 2.
                                    ax.axisNo = Convert.ToInt32(xnListLv3Child.Name.Substring("Axis".Length));
                                    strXmlAxis += "Axis" + ax.axisNo.ToString() + " : ";
                                    XmlNodeList xnListLv4 = xnListLv3Child.ChildNodes;
                                    foreach (XmlNode xnListLv4Child in xnListLv4)
                                    {
                                        if (xnListLv4Child.Name.Equals("Velocity"))
                                        {
                                            ax.feed = Convert.ToInt32(xnListLv4Child.InnerText);
                                            strXmlAxis += "Velocity[" + xnListLv4Child.InnerText + "] ";
                                        }
                                        else if (xnListLv4Child.Name.Equals("Acceleration"))
                                        {
                                            ax.acc = Convert.ToInt32(xnListLv4Child.InnerText);
                                            strXmlAxis += "Acceleration[" + xnListLv4Child.InnerText + "] ";
                                        }
                                        else if (xnListLv4Child.Name.Equals("Deceleration"))
                                        {
                                            ax.dec = Convert.ToInt32(xnListLv4Child.InnerText);
                                            strXmlAxis += "Deceleration[" + xnListLv4Child.InnerText + "] ";
                                        }
                                        else if (xnListLv4Child.Name.Equals("Jerk_Acceleration"))
                                        {
                                            ax.jerk_acc = Convert.ToInt32(xnListLv4Child.InnerText);
                                            strXmlAxis += "Jerk_Acceleration[" + xnListLv4Child.InnerText + "] ";
                                        }
                                        else if (xnListLv4Child.Name.Equals("Jerk_Deceleration"))
                                        {
                                            ax.jerk_dec = Convert.ToInt32(xnListLv4Child.InnerText);
                                            strXmlAxis += "Jerk_Deceleration[" + xnListLv4Child.InnerText + "] ";
                                        }
                                        else if (xnListLv4Child.Name.Equals("Position"))
                                        {
                                            ax.pos0 = Convert.ToInt32(xnListLv4Child.InnerText);
                                            strXmlAxis += "Position[" + xnListLv4Child.InnerText + "] ";
                                        }
                                        else if (xnListLv4Child.Name.Equals("Position2"))
                                        {
                                            ax.pos1 = Convert.ToInt32(xnListLv4Child.InnerText);
                                            strXmlAxis += "Position2[" + xnListLv4Child.InnerText + "] ";
                                        }
                                        else if (xnListLv4Child.Name.Equals("Position3"))
                                        {
                                            ax.pos2 = Convert.ToInt32(xnListLv4Child.InnerText);
                                            strXmlAxis += "Position3[" + xnListLv4Child.InnerText + "] ";
                                        }
                                        else if (xnListLv4Child.Name.Equals("Position4"))
                                        {
                                            ax.pos3 = Convert.ToInt32(xnListLv4Child.InnerText);
                                            strXmlAxis += "Position4[" + xnListLv4Child.InnerText + "] ";
                                        }
                                    }
                                    strXmlAxis += "/ ";
                                    // Finds the first entry in listSwAxis whose nHwId equals
                                    // axisNo and whose nUse is above zero; its position in the
                                    // list becomes swAxisIdx.
                                    swAxisIdx = 0;
                                    foreach (CAxis axis in _device.listSwAxis)
                                    {
                                        if (ax.axisNo == axis.nHwId && axis.nUse > 0)
                                        {
                                            enable_axis = true;
                                            ax.swAxisIdx = swAxisIdx;
                                            break;
                                        }
                                        ++swAxisIdx;
                                    }
                                    // An axis with no usable match is reported and left out of the
                                    // step, while its text stays in the description. The step is
                                    // kept even if it ends up with no axes.
                                    if (!enable_axis) MessageBox.Show("The axis number(" + ax.axisNo.ToString() + ") is not enable to use. Check your axis settings.", "The axis number is invalid...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    else
                                    {
                                        step.axis.Add(ax);
                                        // Cleared after a match, so the next axis lookup starts
                                        // from false.
                                        enable_axis = false;
                                    }
                                }
                            }
                            else if (xnListLv3Child.Name.Equals("DelayTime"))
                            {
                                // DelayTime is in milliseconds and is passed to Thread.Sleep by
                                // the worker.
                                if (step.commandNo == (int)JobCommand.WAIT)
                                {
                                    step.delayTime = Convert.ToInt32(xnListLv3Child.InnerText);
                                    strXmlAxis += "Delay Time : " + xnListLv3Child.InnerText + "msec ";
                                }
                            }
                            else if (xnListLv3Child.Name.Equals("GoToStepNumber"))
                            {
                                if (step.commandNo == (int)JobCommand.LOOP)
                                {
                                    strXmlAxis += "Go step : " + xnListLv3Child.InnerText + " ";
                                    // The one-based file value is stored zero-based:
                                    // GoToStepNumber 2 gives 1, and 0 or less is clamped to 0.
                                    step.loopCondition.goToStepNo = Convert.ToInt32(xnListLv3Child.InnerText) - 1;
                                    if (step.loopCondition.goToStepNo < 0) step.loopCondition.goToStepNo = 0;
                                }
                            }
                            else if (xnListLv3Child.Name.Equals("LoopCount"))
                            {
                                if (step.commandNo == (int)JobCommand.LOOP)
                                {
                                    // A count of 0 or less is described as infinite; in
                                    // ExecuteJobStep, 0 loops until stopped, while a negative
                                    // count never jumps.
                                    step.loopCondition.count = Convert.ToInt32(xnListLv3Child.InnerText);
                                    if (step.loopCondition.count > 0) strXmlAxis += "Count : " + xnListLv3Child.InnerText + " ";
                                    else strXmlAxis += "Count : Infinitly ";
                                }
                            }
                        }
                        // One grid row is added together with each jobStepList entry, keeping the
                        // two aligned by index.
                        strRowArr[0] = (step.no + 1).ToString();
                        strRowArr[1] = strXmlCmd;
                        strRowArr[2] = strXmlAxis;
                        gridJobStep.Rows.Add(strRowArr);

                        jobStepList.Add(step);
                        strXmlAxis = "";
                    }
                }
            }
        }
        /// <summary>
        /// Runs on the UI thread: it sets the status text, colours the row LightYellow while
        /// running and White otherwise, and changes the loop label only when useJobLoopMsg is set.
        /// A stepNo outside the grid throws, and UpdateJobStepUI catches and logs that.
        /// </summary>
        private void JobStepUI(int stepNo, string msgStatus, bool running, bool useJobLoopMsg, string msgJobLoop)
        {
            toolStripLabelJobStatus.Text = msgStatus;
            if (running)
            {
                gridJobStep.Rows[stepNo].DefaultCellStyle.BackColor = Color.LightYellow;
            }
            else
            {
                gridJobStep.Rows[stepNo].DefaultCellStyle.BackColor = Color.White;
            }
            if (useJobLoopMsg)
            {
                toolStripLabelJobLoop.Text = msgJobLoop;
            }
        }

        /// <summary>
        /// Safe to call from either thread. From the worker, Invoke blocks until the UI thread has
        /// run this method again, and that second call takes the direct branch, where exceptions
        /// are logged instead of raised.
        /// </summary>
        private void UpdateJobStepUI(int stepNo, string msgStatus, bool running, bool useJobLoopMsg, string msgJobLoop)
        {
            CDevice device = CDevice.GetInstance();

            //	Calling it as delegate.
            if (this.gridJobStep.InvokeRequired && this.IsHandleCreated)
                this.Invoke(this.delegateUpdateJobStepToUI, new object[] { stepNo, msgStatus, running, useJobLoopMsg, msgJobLoop });
            else
                try
                {
                    JobStepUI(stepNo, msgStatus, running, useJobLoopMsg, msgJobLoop);
                }
                catch (Exception ex)
                {
                    device.AddLog("Form_Job.ExecuteJobStep: " + ex.Message, true);
                }
        }
        /// <summary>
        /// start = true locks Open and Start and unlocks Pause and Stop; in step mode, Pause stays
        /// disabled and Continue is enabled. It also copies the check box state into
        /// ContinueJobStep, so the flag matches the check box when the worker reaches its first
        /// step.
        /// </summary>
        private void JobStartUI(bool start)
        {
            if (start)
            {
                bnJobOpenFile.Enabled = false;
                bnJobStart.Enabled = false;
                bnJobPause.Enabled = true;
                bnJobStop.Enabled = true;
                if (chkBxStepExecute.Checked)
                {
                    bnJobStepContinue.Enabled = true;
                    bnJobPause.Enabled = false;
                    ContinueJobStep = true;
                }
                else
                {
                    ContinueJobStep = false;
                }
                toolStripProgressBarJobStatus.Style = ProgressBarStyle.Marquee;
            }
            else
            {
                bnJobOpenFile.Enabled = true;
                bnJobStart.Enabled = true;
                bnJobPause.Enabled = false;
                bnJobStop.Enabled = false;
                if (chkBxStepExecute.Checked)
                {
                    bnJobStepContinue.Enabled = true;
                    ContinueJobStep = true;
                }
                else
                {
                    ContinueJobStep = false;
                }
                toolStripProgressBarJobStatus.Style = ProgressBarStyle.Blocks;
            }
        }

        /// <summary>
        /// Thread-safe wrapper for JobStartUI, built the same way as UpdateJobStepUI.
        /// </summary>
        private void UpdateJobStartUI(bool start)
        {
            CDevice device = CDevice.GetInstance();

            //	Calling it as delegate.
            if (this.toolStripJobStatus.InvokeRequired && this.IsHandleCreated)
                this.Invoke(this.delegateUpdateJobStartToUI, new object[] { start });
            else
                try
                {
                    JobStartUI(start);
                }
                catch (Exception ex)
                {
                    device.AddLog("Form_Job.ExecuteJobStep: " + ex.Message, true);
                }
        }

        /// <summary>
        /// EndJobStep is cleared before the thread starts, so a second Start click made before the
        /// worker is scheduled sees the job as running.
        /// </summary>
        private void StartJobStep()
        {
            if (EndJobStep)
            {
                ThreadStart ts = new ThreadStart(ExecuteJobStep);
                EndJobStep = false;
                threadJobStep = new Thread(ts);
                threadJobStep.Start();
            }
        }

        /// <summary>
        /// Worker thread body. It walks jobStepList by index; before each step it waits while
        /// paused, and in step mode it also waits for a Continue click. It then runs the command
        /// and may jump back for a Loop step. A Stop request ends the walk after the current wait
        /// or command. At the end it resets every row to Idle, unlocks the buttons and sets
        /// EndJobStep last.
        /// </summary>
        private void ExecuteJobStep()
        {
            int error = 0;
            CDevice device = CDevice.GetInstance();
            // The step count is read once at the start; the list cannot change during the run,
            // because opening a file is refused until EndJobStep is true.
            int maxCount = jobStepList.Count;

            int axisMovingCount = 0;

            // Clears any Pause, Stop or Next state left from before, such as a Continue click made
            // while no job ran.
            PauseJobStep = false;
            StopJobStep = false;
            NextJobStep = false;
            EndJobStep = false;

            UpdateJobStartUI(true);

            // goToStepNo stays -1 unless a Loop step requests a jump during this iteration.
            for (int stepIdx = 0, goToStepNo = -1; stepIdx < maxCount; stepIdx++)
            {
                UpdateJobStepUI(stepIdx, "Step " + (stepIdx + 1).ToString() + "...", true, false, "");
                // Busy-waits in 10 ms steps while paused; a Stop request ends the wait.
                while (PauseJobStep)
                {
                    UpdateJobStepUI(stepIdx, "Pause...", true, false, "");
                    if(StopJobStep)
                    {
                        break;
                    }
                    Thread.Sleep(10);
                }
                // In step mode every step, including the first, waits here until
                // bnJobStepContinue_Click sets NextJobStep; unchecking Step mode during the wait
                // also releases it.
                while (ContinueJobStep && !NextJobStep)
                {
                    if (StopJobStep)
                    {
                        break;
                    }
                    Thread.Sleep(10);
                }
                // Clearing the flag here means each Continue click releases exactly one step.
                NextJobStep = false;
                UpdateJobStepUI(stepIdx, "Step " + (stepIdx + 1).ToString() + "...", true, false, "");
                if(StopJobStep)
                {
                    break;
                }
                switch(jobStepList[stepIdx].commandNo)
                {
                    case (int)JobCommand.WAIT:
                        // The sleep is not interrupted by Stop, so a long delay can outlast the
                        // one-second grace period in ExitJobStep and lead to an abort.
                        Thread.Sleep(jobStepList[stepIdx].delayTime);
                        break;
                    case (int)JobCommand.LOOP:
                        // A count of 0 jumps every time, so the loop repeats until Stop; a
                        // positive count jumps while index < count; a negative count matches
                        // neither branch, and execution continues with the next step.
                        if (jobStepList[stepIdx].loopCondition.count == 0)
                        {
                            goToStepNo = jobStepList[stepIdx].loopCondition.goToStepNo;
                        }
                        else if (jobStepList[stepIdx].loopCondition.count > 0 && jobStepList[stepIdx].loopCondition.index < jobStepList[stepIdx].loopCondition.count)
                        {
                            goToStepNo = jobStepList[stepIdx].loopCondition.goToStepNo;
                            jobStepList[stepIdx].loopCondition.index += 1;
                        }
                        // Sets the row back to White and shows progress, for example "Execute: 2/
                        // Count: 3".
                        UpdateJobStepUI(stepIdx, "Step " + (stepIdx + 1).ToString() + "...", false, true, "Execute: " + jobStepList[stepIdx].loopCondition.index.ToString()
                                + "/ Count: " + jobStepList[stepIdx].loopCondition.count.ToString());
                        break;
                    case (int)JobCommand.MOVE_SCURVE:
                        
                        // Each axis gets its own S-curve move command; a nonzero result is logged,
                        // and the remaining axes are still commanded.
                        foreach(JobAxis axis in jobStepList[stepIdx].axis)
                        {
                            SnetDevice.MOVE_COMPONENT move_component = new SnetDevice.MOVE_COMPONENT();
                            move_component.jerk = axis.jerk_acc;
                            move_component.jerk = axis.jerk_dec;
                            move_component.accel = axis.acc;
                            move_component.decel = axis.dec;
                            move_component.velocity = axis.feed;
                            move_component.position = axis.pos0;
                            error = device.snetapi.MoveSingle(axis.axisNo, SnetDevice.eSnetMoveType.Scurve, move_component);
                            if (error != 0)
                            {
                                device.AddLog("Form_Job.ExecuteJobStep: Failed to call eSnetMoveAxisPast(error: " + error.ToString() + ")", true);
                            }
                        }
                        
                        // The first 200 ms pause comes before the status polling starts.
                        Thread.Sleep(200);
                        // Polls every 10 ms until every axis of the step reports bMoving false, or
                        // until Stop is requested.
                        while(!StopJobStep)
                        {
                            axisMovingCount = 0;
                            foreach (JobAxis axis in jobStepList[stepIdx].axis)
                            {
                                if (!device.listSwAxis[axis.swAxisIdx].stStatus.bMoving)
                                {
                                    ++axisMovingCount;
                                }
                            }
                            // axisMovingCount counts the axes that have stopped: with two axes and
                            // one still moving it is 1, not 2, so polling goes on.
                            if( axisMovingCount == jobStepList[stepIdx].axis.Count )
                            {
                                break;
                            }
                            Thread.Sleep(10);
                        }
                        // Another 200 ms pause follows before the next step.
                        Thread.Sleep(200);
                        break;
                    case (int)JobCommand.MOVE_TRAPEZOIDAL:
                        break;
                    case (int)JobCommand.MOVE_VELOCITY:
                        break;
                    case (int)JobCommand.MOVE_SCURVE_IO:
                        break;
                    case (int)JobCommand.MOVE_TRAPEZOIDAL_IO:
                        break;
                    case (int)JobCommand.MOVE_VELOCITY_IO:
                        break;
                }
                // Leaves the loop right after the command, before any jump, so a stopped job does
                // not start another step.
                if(StopJobStep)
                {
                    break;
                }
                // The loop's last pass: with count 3, index reaches 3 on the third visit, so no
                // jump is made and index goes back to 0, letting the loop run again if an outer
                // loop jumps back here. The earlier steps therefore run three times in total, once
                // plus two jumps.
                if( jobStepList[stepIdx].commandNo == (int)JobCommand.LOOP && jobStepList[stepIdx].loopCondition.count > 0
                    && jobStepList[stepIdx].loopCondition.index == jobStepList[stepIdx].loopCondition.count )
                {
                    UpdateJobStepUI(stepIdx, "Step " + (stepIdx + 1).ToString() + "...", false, true, "");
                    jobStepList[stepIdx].loopCondition.index = 0;
                    goToStepNo = -1;
                }
                else
                {
                    if (goToStepNo >= 0)
                    {
                        // One less than the target, because the for loop's stepIdx++ follows:
                        // goToStepNo 1 sets stepIdx to 0, and the increment makes it 1, the second
                        // step.
                        stepIdx = goToStepNo - 1;
                        goToStepNo = -1;
                    }
                    else
                    {
                        // Steps that do not jump have their highlight cleared here.
                        UpdateJobStepUI(stepIdx, "Step " + (stepIdx + 1).ToString() + "...", false, false, "");
                    }
                }
            }
            // step.no is used as the grid row index when every row is reset to Idle.
            foreach (JobStep step in jobStepList)
            {
                UpdateJobStepUI(step.no, "Idle", false, true, "");
            }

            // Called before EndJobStep is set, so Start cannot be accepted again until the buttons
            // have been restored.
            UpdateJobStartUI(false);

            EndJobStep = true;
        }
        /// <summary>
        /// Runs on the UI thread. It sets StopJobStep and waits about one second for the worker to
        /// finish. If the worker has not ended by then, it aborts the thread, marks the job ended
        /// and restores the buttons itself.
        /// </summary>
        private void ExitJobStep()
        {
            CDevice device = CDevice.GetInstance();

            // Does nothing when no worker exists or the worker has already ended.
            if (threadJobStep != null && !EndJobStep)
            {
                this.Cursor = Cursors.WaitCursor;

                StopJobStep = true;
                // Up to 1000 rounds of message pumping and a 1 ms sleep, so the wait lasts at
                // least about one second.
                for (int i = 0; i < 1000; ++i)
                {
                    if( EndJobStep )
                    {
                        break;
                    }
                    Application.DoEvents();     // the job thread's calls into this thread
                    Thread.Sleep(1);
                }
                if( !EndJobStep )
                {
                    // Abort replaces the worker's own cleanup, so the row colours may stay as they
                    // were unless the caller resets them; bnJobStop_Click does that.
                    threadJobStep.Abort();
                    EndJobStep = true;
                    // Called on the UI thread, where InvokeRequired is false, so this reaches
                    // UpdateJobStartUI(false) directly.
                    if (this.toolStripJobStatus.InvokeRequired && this.IsHandleCreated)
                        this.Invoke(this.delegateUpdateJobStartToUI, new object[] { false });
                    else
                        try
                        {
                            UpdateJobStartUI(false);
                        }
                        catch (Exception ex)
                        {
                            device.AddLog("Form_Job.ExecuteJobStep: " + ex.Message, true);
                        }
                }
                // Cleared so the next Start creates a new thread and the Open and Stop checks see
                // no worker.
                threadJobStep = null;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Restores the saved window size and position, builds the delegates that the worker needs
        /// for Invoke, syncs the buttons with the check box, and shows the last job file from the
        /// INI.
        /// </summary>
        private void Form_Job_Load(object sender, EventArgs e)
        {
            this.Size = Settings.Default.SizeFormJob;
            this.Location = Settings.Default.LocationFormJob;
            // A saved width below the minimum replaces the whole size: a saved 400x700 becomes
            // 650x500.
            if (this.Size.Width < this.MinimumSize.Width) this.Size = new Size(this.MinimumSize.Width, this.MinimumSize.Height);
            // These must exist before any job starts, because the worker passes them to Invoke.
            delegateUpdateJobStepToUI = new DelegateUpdateJobStepToUI(UpdateJobStepUI);
            delegateUpdateJobStartToUI = new DelegateUpdateJobStartToUI(UpdateJobStartUI);
            // Applies the check box's current state; unchecked enables Pause, which the designer
            // left disabled, and disables Continue.
            chkBxStepExecute_CheckedChanged(null, null);

            // Shows only the stored path; the job file is not loaded again at startup, so
            // jobStepList stays empty until the user opens a file.
            toolStripLabelJobFilePath.Text = GetJobFilePathFromINI() + GetJobFileNameFromINI();
        }

        /// <summary>
        /// Stops a running job first, so the worker does not call into a form that is closing. Size
        /// and position are saved only in the normal window state, so minimised or maximised bounds
        /// are never restored later.
        /// </summary>
        private void Form_Job_FormClosing(object sender, FormClosingEventArgs e)
        {
            ExitJobStep();

            if (this.WindowState == FormWindowState.Minimized) return;
            if (this.WindowState == FormWindowState.Maximized) return;

            Settings.Default.SizeFormJob = this.Size;
            Settings.Default.LocationFormJob = this.Location;
            Settings.Default.Save();
        }

        /// <summary>
        /// Refuses to open a file while a job runs. Otherwise it asks for a .job file starting in
        /// the last used folder, or C:\ when that folder is missing, and loads it. The folder and
        /// name are written to the INI and shown, even when loading failed.
        /// </summary>
        private void bnOpenJobFile_Click(object sender, EventArgs e)
        {
            CDevice device = CDevice.GetInstance();

            if (threadJobStep != null && !EndJobStep)
            {
                MessageBox.Show("You can not open job file while The job is running...", "Running...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                string strInitialPath = GetJobFilePathFromINI();
                try
                {
                    if (Directory.Exists(strInitialPath))
                    {

                    }
                    else
                    {
                        strInitialPath = @"C:\";
                    }
                }
                catch (Exception ex)
                {
                    device.AddLog("Form_Job.bnOpenJobFile_Click: " + ex.Message, false);
                    strInitialPath = @"C:\";
                }

                // The dialog is not disposed here.
                OpenFileDialog openFile = new OpenFileDialog();
                openFile.Title = "Open SNET job file.";
                openFile.InitialDirectory = strInitialPath;
                openFile.FileName = "Job";
                openFile.Filter = "Vendor SNET Job File (*.job)|*.job";

                DialogResult result = openFile.ShowDialog();
                if (result == DialogResult.OK)
                {
                    toolStripLabelJobStatus.Text = "Open...";
                    toolStripProgressBarJobStatus.Style = ProgressBarStyle.Marquee;
                    this.Cursor = Cursors.WaitCursor;

                    // Removes the bare file name from the full path to leave the folder with its
                    // trailing separator: "C:\Jobs\a.job" becomes "C:\Jobs\" plus "a.job".
                    string strFilePath = openFile.FileName.Replace(openFile.SafeFileName, "");
                    string strFileName = openFile.SafeFileName;
                    try
                    {
                        UpdateJobStepDataFromXml(strFilePath, strFileName);
                    }
                    catch (Exception ex)
                    {
                        // A parse error can leave part of a file loaded, so the list and the grid
                        // are both cleared to keep them aligned.
                        jobStepList.Clear();
                        gridJobStep.Rows.Clear();
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    SetJobFilePath2INI(strFilePath);
                    SetJobFileName2INI(strFileName);
                    toolStripLabelJobFilePath.Text = strFilePath + strFileName;

                    this.Cursor = Cursors.Default;
                    toolStripProgressBarJobStatus.Style = ProgressBarStyle.Blocks;
                    toolStripLabelJobStatus.Text = "Idle";
                }
            }
        }

        /// <summary>
        /// A job starts only when steps are loaded and no worker is running; otherwise a warning is
        /// shown.
        /// </summary>
        private void bnJobStart_Click(object sender, EventArgs e)
        {
            if (jobStepList.Count == 0)
            {
                MessageBox.Show("The job data is empty.", "No job data...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (EndJobStep)
            {
                StartJobStep();
            }
            else
            {
                MessageBox.Show("The job is already running...", "Running...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Each click toggles PauseJobStep; the worker notices the change before its next step.
        /// </summary>
        private void bnJobPause_Click(object sender, EventArgs e)
        {
            if (EndJobStep)
            {
                MessageBox.Show("The job is not running...", "Stopped...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (!PauseJobStep) PauseJobStep = true;
            else PauseJobStep = false;
        }

        /// <summary>
        /// After ExitJobStep the rows are reset here on the UI thread, which covers the case where
        /// the worker was aborted before its own reset.
        /// </summary>
        private void bnJobStop_Click(object sender, EventArgs e)
        {
            if (threadJobStep != null && !EndJobStep)
            {
                ExitJobStep();
                // step.no serves as the grid row index, as in the worker's final reset.
                foreach (JobStep step in jobStepList)
                {
                    UpdateJobStepUI(step.no, "Idle", false, true, "");
                }
                toolStripProgressBarJobStatus.Style = ProgressBarStyle.Blocks;
            }
            else
            {
                MessageBox.Show("The job is not running...", "Stopped...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Step mode can be switched while a job runs: the worker reads ContinueJobStep before each
        /// step, so unchecking releases a pending step wait and checking makes the next step wait.
        /// </summary>
        private void chkBxStepExecute_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBxStepExecute.Checked)
            {
                bnJobStepContinue.Enabled = true;
                bnJobPause.Enabled = false;
                // Pause is disabled in step mode, because the Continue wait already holds the
                // worker between steps.
                ContinueJobStep = true;
            }
            else
            {
                bnJobStepContinue.Enabled = false;
                bnJobPause.Enabled = true;
                ContinueJobStep = false;
            }
        }

        /// <summary>
        /// Has an effect only in step mode; the worker clears NextJobStep when it moves on, and
        /// ExecuteJobStep clears it at the start of a run, so a click made before Start is dropped.
        /// </summary>
        private void bnJobStepContinue_Click(object sender, EventArgs e)
        {
            if (chkBxStepExecute.Checked)
            {
                NextJobStep = true;//one step per a time...
            }
        }

        /// <summary>
        /// 윈도우 시스템 Form의 아이콘 초기화.
        /// </summary>
        private void InitWindowIcon()
        {
        }
    }
}
