/*
 * Hosts program start-up and the connection to the controller. The constructor loads the basic and
 * axis settings, creates one CAxis per hardware axis up to CDefines.maxAxSnetEcat and starts the
 * background worker. Connect reads the versions and axis count and then sets CDevice.nConnect,
 * which gates the worker and the other screens. Each screen button opens one instance of its form
 * by name, and a 100 ms timer moves queued log entries into the list box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalvoRio
{
    // the main window: start, connect / disconnect, versions, one button per screen, the log
    public class Form_Main : Form
    {
        private Button btnConnect;
        private Button btnDisconnect;
        private Label lbState;
        private Label lbVersion;
        private FlowLayoutPanel panelScreens;
        private ListBox listLog;
        private Timer timerLog;

        public Form_Main()
        {
            InitializeComponent();
            InitDevice();
        }

        private void InitializeComponent()
        {
            this.btnConnect = new Button();
            this.btnDisconnect = new Button();
            this.lbState = new Label();
            this.lbVersion = new Label();
            this.panelScreens = new FlowLayoutPanel();
            this.listLog = new ListBox();
            this.timerLog = new Timer();

            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Location = new Point(12, 12);
            this.btnConnect.Size = new Size(100, 28);
            this.btnConnect.Text = "Connect";
            this.btnConnect.Click += new EventHandler(this.btnConnect_Click);

            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Location = new Point(118, 12);
            this.btnDisconnect.Size = new Size(100, 28);
            this.btnDisconnect.Text = "Disconnect";
            this.btnDisconnect.Click += new EventHandler(this.btnDisconnect_Click);

            this.lbState.Location = new Point(230, 18);
            this.lbState.Size = new Size(420, 20);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Location = new Point(12, 48);
            this.lbVersion.Size = new Size(640, 20);

            this.panelScreens.Location = new Point(12, 74);
            this.panelScreens.Size = new Size(640, 100);
            AddScreen("Select Axis", "Form_SelectAxis", () => new Form_SelectAxis());
            AddScreen("Moving Param", "Form_ParamMoving", () => new Form_ParamMoving());
            AddScreen("Basic Param", "Form_ParamBasic", () => new Form_ParamBasic());
            AddScreen("Common Param", "Form_ParamCommon", () => new Form_ParamCommon());
            AddScreen("OS / FPGA", "Form_Os", () => new Form_Os());
            AddScreen("Action", "Form_Action", () => new Form_Action());
            AddScreen("Job", "Form_Job", () => new Form_Job());
            AddScreen("Enc / Capture", "Form_EncCap", () => new Form_EncCap());
            AddScreen("Home Event", "Form_CodeHomeEventId", () => new Form_CodeHomeEventId());
            AddScreen("EtherCAT", "Form_EcatStatus", () => new Form_EcatStatus(CDevice.GetInstance().snetapi));
            AddScreen("Scope", "Form_Scope", () => new Form_Scope());
            AddScreen("QC", "Form_Qc", () => new Form_Qc());

            this.listLog.Name = "listLog";
            this.listLog.Location = new Point(12, 180);
            this.listLog.Size = new Size(640, 220);

            this.timerLog.Interval = 100;
            this.timerLog.Tick += new EventHandler(this.timerLog_Tick);

            this.ClientSize = new Size(664, 412);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.btnDisconnect);
            this.Controls.Add(this.lbState);
            this.Controls.Add(this.lbVersion);
            this.Controls.Add(this.panelScreens);
            this.Controls.Add(this.listLog);
            this.Name = "Form_Main";
            this.Text = "RalvoRio";
            this.FormClosing += new FormClosingEventHandler(this.Form_Main_FormClosing);
        }

        private void InitDevice()
        {
            CDevice device = CDevice.GetInstance();

            // Basic settings are loaded before the axes exist; the axis settings are applied only
            // after listAxis holds its entries.
            CConfigIni.GetInstance().SetBasicConfigFromIni();
            for (int i = 0; i < CDefines.maxAxSnetEcat; i++)
            {
                CAxis axis = new CAxis();
                // nHwId equals the list index, so axis i is hardware axis i.
                axis.nHwId = i;
                device.listAxis.Add(axis);
            }
            CConfigIni.GetInstance().SetAxisConfigFromIni();
            // The worker starts before any connection exists. DoTxAction returns early until
            // nConnect is set.
            CBgWorker.GetInstance().BgWork(true);

            lbState.Text = "disconnected";
            timerLog.Start();
        }

        private void AddScreen(string strText, string strFormName, Func<Form> newForm)
        {
            Button button = new Button();
            // The button name is "bn" plus the form name, for example bnForm_Os.
            button.Name = "bn" + strFormName;
            button.Size = new Size(120, 28);
            button.Text = strText;
            // Each lambda captures its own strFormName and newForm, so every button opens its own
            // screen.
            button.Click += (sender, e) => OpenScreen(strFormName, newForm);
            panelScreens.Controls.Add(button);
        }

        private void OpenScreen(string strFormName, Func<Form> newForm)
        {
            CDevice device = CDevice.GetInstance();
            // Looks up an open form by Name. The forms shown here set Name to the same string
            // passed in, so a second click brings the open form forward instead of creating
            // another.
            Form frm = Application.OpenForms[strFormName];
            if (frm == null)
            {
                frm = newForm();
                frm.Show();
                device.AddLog(strFormName + " Open");
            }
            else
            {
                frm.Activate();
            }
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            CDevice device = CDevice.GetInstance();
            CIni ini = new CIni();

            // On failure the method returns before nConnect changes, so the worker and the screens
            // stay idle.
            int nRet = device.snetapi.ConnectEx(device.ipv4_1, device.ipv4_2, device.ipv4_3, device.nNetId);
            if (nRet != 0)
            {
                lbState.Text = string.Format("connect failed: {0}", nRet);
                device.AddLog(lbState.Text);
                return;
            }
            device.bChangeIpv4 = false;

            int nApiVersion = 0, nOsVersion = 0, nDeviceId = 0, nFpgaVersion = 0, nMaxAxis = 0;
            device.snetapi.GetApiVersion(ref nApiVersion);
            device.snetapi.GetOsVersion(ref nOsVersion, ref nDeviceId);
            device.snetapi.GetFpgaVersion(ref nFpgaVersion);
            device.snetapi.GetMaxAxisCount(ref nMaxAxis);
            device.versionApi = nApiVersion.ToString();
            device.nOsVersion = nOsVersion;
            device.nDeviceId = nDeviceId;
            device.nFpgaVersion = nFpgaVersion;
            device.nMaxCntHwAxis = nMaxAxis;
            // The axis count reported by the controller is saved to the BASIC section of the main
            // ini file.
            ini.WriteIniFile("BASIC", "MaxAxis", nMaxAxis.ToString());
            // Set last, after the version fields are stored, so code that checks nConnect finds
            // them filled.
            device.nConnect = CDefines.nConnect;

            lbState.Text = string.Format("connected: {0}.{1}.{2}.{3}", device.ipv4_1, device.ipv4_2, device.ipv4_3, device.nNetId);
            lbVersion.Text = string.Format("API {0}  OS {1}  device {2}  FPGA {3}  axes {4}",
                device.versionApi, device.nOsVersion, device.nDeviceId, device.nFpgaVersion, device.nMaxCntHwAxis);
            device.AddLog("connected, " + lbVersion.Text);
        }

        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            CDevice device = CDevice.GetInstance();
            device.snetapi.Disconnect();
            // nConnect is cleared after Disconnect, whatever Disconnect returned.
            device.nConnect = CDefines.nDisconnect;
            lbState.Text = "disconnected";
            device.AddLog("disconnected");
        }

        private void timerLog_Tick(object sender, EventArgs e)
        {
            CDevice device = CDevice.GetInstance();
            // Drains every queued entry on each tick.
            while (device.queLog.Count > 0)
            {
                StLog log = device.queLog.Dequeue();
                // Null entries and entries with bDisp false are dropped without being shown.
                // Setting TopIndex to the index Add returns scrolls the list to the newest line.
                if (log != null && log.bDisp)
                    listLog.TopIndex = listLog.Items.Add(log.strTime + "  " + log.strMsg);
            }
        }

        private void Form_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the worker first, then disconnects only if still connected, reusing the button
            // handler.
            CBgWorker.GetInstance().BgWork(false);
            if (CDevice.GetInstance().nConnect == CDefines.nConnect)
                btnDisconnect_Click(this, EventArgs.Empty);
        }
    }
}
