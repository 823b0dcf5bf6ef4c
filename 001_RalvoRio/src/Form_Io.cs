/*
 * Shows controller IO in three read-only grids on tabs. A 100 ms timer refreshes only the selected
 * tab, and only while connected. The selected tab index is kept in CDevice and written to the
 * FORM_IOS ini section on each change; the constructor restores it before the change handler is
 * attached. NewGrid, InitAxisIoGrid and RefreshAxisIoGrid are internal static so that Form_Status
 * can build its axis IO tab the same way.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalvoRio
{
    // IO of the controller: axis sensors, P user IO inputs, remote IO module 0 outputs
    public class Form_Io : Form
    {
        private TabControl tabControl1;
        private DataGridView gridAxisIo;
        private DataGridView gridUserIo;
        private DataGridView gridEcatIo;
        private Timer timer1;

        public Form_Io()
        {
            InitializeComponent();
            // Set before the handler is attached, so restoring the saved tab writes nothing back
            // to the ini.
            tabControl1.SelectedIndex = CDevice.GetInstance().nIosSelectTabIdx;
            tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            // Fills the visible grid at once instead of waiting 100 ms for the first tick.
            RefreshIo();
            timer1.Start();
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.gridAxisIo = NewGrid("gridAxisIo");
            this.gridUserIo = NewGrid("gridUserIo");
            this.gridEcatIo = NewGrid("gridEcatIo");
            this.timer1 = new Timer();

            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            AddTab("axis io", this.gridAxisIo);
            AddTab("user io", this.gridUserIo);
            AddTab("ecat io", this.gridEcatIo);

            InitAxisIoGrid(this.gridAxisIo);
            InitPointGrid(this.gridUserIo, "port", CDefines.countPIoInPort, CDefines.countPIoInPoint);
            InitPointGrid(this.gridEcatIo, "byte", CDefines.nCntRemoteIoPoint / 8, 8);

            this.timer1.Interval = 100;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);

            this.ClientSize = new Size(520, 300);
            this.Controls.Add(this.tabControl1);
            this.Name = "Form_Io";
            this.Text = "IO";
            this.Load += new EventHandler(this.Form_Io_Load);
            this.Disposed += new EventHandler(this.Form_Io_Disposed);
        }

        internal static DataGridView NewGrid(string strName)
        {
            DataGridView grid = new DataGridView();
            grid.Name = strName;
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            // Cells only show what the refresh code writes, so user edits are blocked.
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            return grid;
        }

        private void AddTab(string strText, DataGridView grid)
        {
            TabPage page = new TabPage(strText);
            page.Controls.Add(grid);
            this.tabControl1.TabPages.Add(page);
        }

        // one row per used axis: -limit, +limit, origin, servo alarm, servo ready, servo on
        internal static void InitAxisIoGrid(DataGridView grid)
        {
            // Column 0 holds the axis label. The six IO values fill columns 1..6 in the same order
            // GetAxisIo returns them.
            foreach (string strCol in new[] { "axis", "-limit", "+limit", "origin", "sv alarm", "sv ready", "sv on" })
                grid.Columns.Add(strCol, strCol);
            // Rows follow listSwAxis as it is when the grid is built. If the list changes later,
            // the refresh stops at the shorter of the rows and the axes.
            foreach (CAxis axis in CDevice.GetInstance().listSwAxis)
                grid.Rows.Add(string.Format("axis_{0}", axis.nHwId));
        }

        internal static void RefreshAxisIoGrid(DataGridView grid)
        {
            CDevice device = CDevice.GetInstance();
            // Rows are matched to axes by index, and the loop is bounded by both counts, so a list
            // that grew or shrank after the grid was built cannot index past either one.
            for (int i = 0; i < grid.Rows.Count && i < device.listSwAxis.Count; i++)
            {
                int[] io = new int[6];
                // A failed read skips the row and leaves its previous values showing.
                if (device.snetapi.GetAxisIo(device.listSwAxis[i].nHwId, ref io[0], ref io[1], ref io[2], ref io[3], ref io[4], ref io[5]) != 0)
                    continue;
                for (int j = 0; j < io.Length; j++)
                    grid.Rows[i].Cells[j + 1].Value = io[j].ToString();
            }
        }

        private void InitPointGrid(DataGridView grid, string strRow, int nRows, int nPoints)
        {
            // Column 0, named "port" with an empty header, holds the row label, so point i goes
            // into cell i + 1.
            grid.Columns.Add("port", "");
            for (int i = 0; i < nPoints; i++)
                grid.Columns.Add("point" + i, i.ToString());
            for (int i = 0; i < nRows; i++)
                grid.Rows.Add(string.Format("{0}_{1}", strRow, i));
        }

        private void RefreshIo()
        {
            CDevice device = CDevice.GetInstance();
            if (device.nConnect != CDefines.nConnect)
                return;

            switch (tabControl1.SelectedIndex)
            {
                case eIosSelectTab.axisIo:
                    RefreshAxisIoGrid(gridAxisIo);
                    break;
                case eIosSelectTab.userIo:
                    // Each port comes back as one int, and point p is bit p of it.
                    int[] inValue = new int[CDefines.countPIoInPort];
                    if (device.snetapi.PulseExGetIoInputPortAll(ref inValue[0], ref inValue[1], ref inValue[2], ref inValue[3]) != 0)
                        break;
                    // Example: a port value of 6 has bits 1 and 2 set, so points 1 and 2 show "1"
                    // and the others "0"; for point 1, (6 >> 1) & 1 = 1.
                    for (int port = 0; port < CDefines.countPIoInPort; port++)
                        for (int point = 0; point < CDefines.countPIoInPoint; point++)
                            gridUserIo.Rows[port].Cells[point + 1].Value = ((inValue[port] >> point) & 1).ToString();
                    break;
                case eIosSelectTab.ecatIo:
                    // Remote IO module 0 is read one point per call, eight points to a row. Point
                    // 13 goes to row 13 / 8 = 1, cell 13 % 8 + 1 = 6.
                    for (int point = 0; point < CDefines.nCntRemoteIoPoint; point++)
                    {
                        bool bOn = false;
                        // A failed point read keeps that cell's old text.
                        if (device.snetapi.GetRemoteIoOutputPoint(0, point, ref bOn) == 0)
                            gridEcatIo.Rows[point / 8].Cells[point % 8 + 1].Value = bOn ? "1" : "0";
                    }
                    break;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            RefreshIo();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            CDevice.GetInstance().nIosSelectTabIdx = tabControl1.SelectedIndex;
            new CIni().WriteIniFile("FORM_IOS", "TabIndex", tabControl1.SelectedIndex.ToString());
            // Refreshes immediately so the newly shown tab is not stale for up to 100 ms.
            RefreshIo();
        }

        // closes with the form that opened it (Form_Qc), as owned forms do on Windows
        private void Form_Io_Load(object sender, EventArgs e)
        {
            // Without an owner, nothing is hooked and the form lives on its own.
            if (Owner != null)
            {
                Form owner = Owner;
                FormClosedEventHandler closeWithOwner = (s, ev) => Close();
                // The owner's handler is removed again when this form closes first, so the owner
                // never calls Close on a form that is already gone.
                owner.FormClosed += closeWithOwner;
                FormClosed += (s, ev) => owner.FormClosed -= closeWithOwner;
            }
        }

        private void Form_Io_Disposed(object sender, EventArgs e)
        {
            // Stops the ticks so RefreshIo no longer runs against disposed grids.
            timer1.Stop();
        }
    }
}
