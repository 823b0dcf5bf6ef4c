/*
 * Shows the used axes' positions and status flags as CDrvAction last stored them. A second tab
 * shows their sensors, read straight from the driver through Form_Io's shared grid helpers. A 100
 * ms timer refreshes only the selected tab, and the tab choice is kept in CDevice and in the
 * FORM_STATUS ini section.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalvoRio
{
    // the used axes' positions and status as CDrvAction keeps them, and their sensors
    public class Form_Status : Form
    {
        private TabControl tabControl1;
        private DataGridView gridStatus;
        private DataGridView gridAxisIo;
        private Timer timer1;

        public Form_Status()
        {
            InitializeComponent();
            tabControl1.SelectedIndex = CDevice.GetInstance().nStatusSelectTabIdx;
            tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            RefreshStatus();
            timer1.Start();
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.gridStatus = Form_Io.NewGrid("gridStatus");
            this.gridAxisIo = Form_Io.NewGrid("gridAxisIo");
            this.timer1 = new Timer();

            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            TabPage pageStatus = new TabPage("status");
            pageStatus.Controls.Add(this.gridStatus);
            TabPage pageAxisIo = new TabPage("axis io");
            pageAxisIo.Controls.Add(this.gridAxisIo);
            this.tabControl1.TabPages.Add(pageStatus);
            this.tabControl1.TabPages.Add(pageAxisIo);

            foreach (string strCol in new[] { "axis", "command", "actual", "moving", "sv ready", "sv on", "fault", "inpos", "+limit", "-limit" })
                this.gridStatus.Columns.Add(strCol, strCol);
            foreach (CAxis axis in CDevice.GetInstance().listSwAxis)
                this.gridStatus.Rows.Add(string.Format("axis_{0}", axis.nHwId));
            Form_Io.InitAxisIoGrid(this.gridAxisIo);

            this.timer1.Interval = 100;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);

            this.ClientSize = new Size(720, 300);
            this.Controls.Add(this.tabControl1);
            this.Name = "Form_Status";
            this.Text = "Status";
            this.Load += new EventHandler(this.Form_Status_Load);
            this.Disposed += new EventHandler(this.Form_Status_Disposed);
        }

        private void RefreshStatus()
        {
            CDevice device = CDevice.GetInstance();
            // The axis IO tab reads the driver, so it needs a connection. The status tab only
            // copies fields already kept on the axes, so it fills even when disconnected.
            if (tabControl1.SelectedIndex == eStSelectTab.axisIo)
            {
                if (device.nConnect == CDefines.nConnect)
                    Form_Io.RefreshAxisIoGrid(gridAxisIo);
                return;
            }

            for (int i = 0; i < gridStatus.Rows.Count && i < device.listSwAxis.Count; i++)
            {
                CAxis axis = device.listSwAxis[i];
                CAxisStatus st = axis.stStatus;
                // The nine values fill columns 1..9 in header order; the last two are bHwLimitP
                // for +limit and bHwLimitN for -limit.
                object[] values = { axis.nCmdPos, axis.nActualPos, st.bMoving, st.bSvReady, st.bSvOn, st.bFault, st.bSetInpos, st.bHwLimitP, st.bHwLimitN };
                // bools show as "1" or "0" and positions as their number: true gives "1", and -250
                // gives "-250".
                for (int j = 0; j < values.Length; j++)
                    gridStatus.Rows[i].Cells[j + 1].Value = values[j] is bool ? ((bool)values[j] ? "1" : "0") : values[j].ToString();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            RefreshStatus();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            CDevice.GetInstance().nStatusSelectTabIdx = tabControl1.SelectedIndex;
            new CIni().WriteIniFile("FORM_STATUS", "TabIndex", tabControl1.SelectedIndex.ToString());
            RefreshStatus();
        }

        // closes with the form that opened it (Form_Qc), as owned forms do on Windows
        private void Form_Status_Load(object sender, EventArgs e)
        {
            // Same owner handling as Form_Io: the form closes with its owner and unhooks itself if
            // it closes first.
            if (Owner != null)
            {
                Form owner = Owner;
                FormClosedEventHandler closeWithOwner = (s, ev) => Close();
                owner.FormClosed += closeWithOwner;
                FormClosed += (s, ev) => owner.FormClosed -= closeWithOwner;
            }
        }

        private void Form_Status_Disposed(object sender, EventArgs e)
        {
            timer1.Stop();
        }
    }
}
