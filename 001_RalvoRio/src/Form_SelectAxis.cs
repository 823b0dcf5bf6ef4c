/*
 * A settings window that lets the user choose which axes are in use, edit the ipv4_1, ipv4_2,
 * ipv4_3 and NetId values, and save or load an XML operation file that describes each axis. At
 * construction the grids are filled from the CDevice singleton and the INI file. The save buttons
 * write the user's choices back to both, and button2_Click also rebuilds CDevice.listSwAxis, the
 * ordered list of selected axes. Saving a file runs MakeOperationXmlFile to write a skeleton with
 * fixed defaults, then FillDataToOperationXmlFile overwrites that skeleton from the user INI and
 * basicParam.csv. Loading runs the other way: button5_Click copies the file into the INI and
 * CDevice, then rewrites basicParam.csv, so the CSV written on a load is the one the next save
 * reads. ExerciseXml and the smaller XML helpers work on files of their own, not on the file the
 * user picks.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Linq;

using System.Xml.Linq;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using System.Reflection;
using System.Collections.Generic;

namespace RalvoRio
{
    public partial class Form_SelectAxis : Form
    {
        /// <summary>
        /// Number of columns InitGridSelectAxis inserts after the designer's hardware-number
        /// column: index 1 holds the use check box and index 2 the name. button2_Click colors cells
        /// 0 through this value, so with 2 it paints all three columns of a row.
        /// </summary>
        internal int m_nMaxSelectAxisGridCol = 2;
        /// <summary>
        /// Number of value columns InitGridConfigIpv4 inserts after the designer's label column.
        /// That method loads INI values only when its column counter ends at 1, so this must stay 1
        /// for the values to appear.
        /// </summary>
        internal int _maxConfigIpv4GridCol = 1;
        /// <summary>
        /// Row count of the IP grid: rows 0 to 2 carry ipv4_1 to ipv4_3 and row 3 carries NetId.
        /// button3_Click and button1_Click_1 address these four rows by fixed index.
        /// </summary>
        internal int _maxConfigIpv4GridRow = 4;
        internal int _maxConfigIpv4GridIndexId = 15;

        public Form_SelectAxis()
        {
            // InitializeComponent must run first, because every later step reads or writes
            // designer controls. The grid builders also depend on it, since they insert their
            // columns after the columns the designer created.
            InitializeComponent();
            InitTab();
            InitTimer1();
            InitGridConfigIpv4();
            InitGridSelectAxis();
            InitState();
            InitWindowIcon();
        }

        private void InitTab()
        {
            CDevice mDevice = CDevice.GetInstance();

            // The index kept on the CDevice singleton is set by tabControl1_SelectedIndexChanged,
            // so a form built again in the same run opens on the last tab that was viewed.
            int selected = mDevice.tabIdxSelectAxis;

            // Assigning a SelectedIndex different from the current one raises
            // SelectedIndexChanged, and that handler also writes the index to the INI file.
            tabControl1.SelectedIndex = selected;
        }


        private void InitState()
        {
            // CheckedChanged fires only when the value actually changes. The designer leaves the
            // box unchecked, so this line does not overwrite any grid cells at construction.
            checkBox1.Checked = false;
        }

        private void InitGridConfigIpv4()
        {
            int i = 0;
            // The column loop resets j, and the value j holds after that loop gates the INI reads
            // further down.
            int j = 1;
            // Placeholder text, replaced by the INI read in every row that runs the branch below.
            String strConfigIpv4_ = "192";


            // Inserts the editable value column at index 1, right after the designer's label
            // column. The designer marks only its own ConfigIpv4 column ReadOnly, so the inserted
            // cells are the ones the user can type into.
            for (j = 0; j < _maxConfigIpv4GridCol; j++)
            {
                DataGridViewColumn column = new DataGridViewColumn();
                column.Name = "ConfigIpv4" + column.ToString();
                if (j == 0)
                {
                    column.HeaderText = "Value";
                }
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.HeaderCell.Style.Font = new System.Drawing.Font("Verdana", 8.0f, FontStyle.Bold | FontStyle.Italic);
                column.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.0f, FontStyle.Bold | FontStyle.Italic);
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                column.Width = 30;
                // A text box cell template lets the value cells hold typed text. It is set only
                // when j == 0, which, with a single column, covers every column added.
                if (j == 0) column.CellTemplate = new DataGridViewTextBoxCell();
                this.gridConfigIpv4.Columns.Insert(1 + j, column);
            }

            // Adds one row per setting. Rows.Add puts the label in cell 0 and leaves cell 1 empty
            // until the INI value is written below.
            for (i = 0; i < _maxConfigIpv4GridRow; i++)
            {
                CIni mIni = new CIni();
                CDevice mDevice = CDevice.GetInstance();
                // The labels run from ipv4_1 to ipv4_4. The fourth row shows ipv4_4 even though
                // its value comes from the NetId key.
                string strConfigIpv4 = string.Format("ipv4_{0}", i + 1);

                gridConfigIpv4.Rows.Add(strConfigIpv4);

                // Alternates the label backgrounds: even rows 0 and 2 get AliceBlue, and odd rows
                // 1 and 3 get Snow.
                if ((i % 2) == 0) gridConfigIpv4.Rows[i].Cells[0].Style.BackColor = Color.AliceBlue;
                else gridConfigIpv4.Rows[i].Cells[0].Style.BackColor = Color.Snow;

                // This cast throws InvalidCastException unless column 1 uses a
                // DataGridViewTextBoxCell, which the template set above provides.
                DataGridViewTextBoxCell cell = (DataGridViewTextBoxCell)gridConfigIpv4.Rows[i].Cells[1];
                
                // After the column loop, j equals _maxConfigIpv4GridCol, so this test passes only
                // when exactly one value column was added.
                if(j==1)
                {
                    // The row index picks the BASIC key: row 0 reads ipv4_1, row 1 ipv4_2, row 2
                    // ipv4_3 and row 3 NetId. These are the same keys button3_Click writes back.
                    if (i == 0) strConfigIpv4_ = mIni.ReadIniFile("BASIC", "ipv4_1");
                    else if (i == 1) strConfigIpv4_ = mIni.ReadIniFile("BASIC", "ipv4_2");
                    else if (i == 2) strConfigIpv4_ = mIni.ReadIniFile("BASIC", "ipv4_3");
                    else if (i == 3) strConfigIpv4_ = mIni.ReadIniFile("BASIC", "NetId");
                    // string.Format with no arguments returns the INI text unchanged as long as
                    // the text contains no braces.
                    gridConfigIpv4.Rows[i].Cells[1].Value = string.Format(strConfigIpv4_);
                }
            }
        }

        private void InitGridSelectAxis()
        {
            int i = 0;
            int j = 1;

            // Adds two columns after the designer's hardware-number column: j == 0 becomes the
            // check-box "use" column at index 1 and j == 1 the text "name" column at index 2.
            // button2_Click, checkBox1_CheckedChanged and the tab handler read these columns by
            // those indexes.
            for (j = 0; j < m_nMaxSelectAxisGridCol; j++)
            {
                DataGridViewColumn column = new DataGridViewColumn();
                column.Name = "SelectColNo" + j.ToString();
                if(j==0)
                {
                    column.HeaderText = "use";
                }
                else
                    column.HeaderText = "name";
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.HeaderCell.Style.Font = new System.Drawing.Font("Verdana", 8.0f, FontStyle.Bold | FontStyle.Italic);
                column.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.0f, FontStyle.Bold | FontStyle.Italic);
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                column.Width = 30;
                // The check-box template makes each cell's value a bool. button2_Click turns that
                // bool into 1 or 0 with Convert.ToInt32.
                if (j == 0) column.CellTemplate = new DataGridViewCheckBoxCell();
                else column.CellTemplate = new DataGridViewTextBoxCell();
                this.gridSelectAxis.Columns.Insert(1 + j, column);
            }

            CDevice mDevice = CDevice.GetInstance();

            // Adds one row per entry of mDevice.listAxis, in list order, so grid row i stands for
            // listAxis[i]. AllowUserToAddRows is off, so no extra new-row line breaks that match.
            for (i = 0; i < mDevice.listAxis.Count; i++)
            {
                // The label shows the axis's hardware id, not its position in the list. For
                // example, an axis with nHwId 7 at position 2 appears as axis_7 in row 2.
                string strSelectAxis = string.Format("axis_{0}", mDevice.listAxis[i].nHwId);
                gridSelectAxis.Rows.Add(strSelectAxis);
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)gridSelectAxis.Rows[i].Cells[1];
                // Any positive nUse counts as in use; zero or a negative value leaves the box
                // unchecked.
                if (mDevice.listAxis[i].nUse > 0) cell.Value = true;
                else cell.Value = false;

            }
            // The second pass colors every cell of a row by its use flag, LightSkyBlue for used
            // and LightGray for unused, and copies the axis name into column 2. It indexes
            // listAxis by row number, relying on the row count equaling listAxis.Count as built
            // above.
            for (i = 0; i < gridSelectAxis.Rows.Count; i++)
            {
                for (j = 0; j < gridSelectAxis.Columns.Count; j++)
                {
                    if (mDevice.listAxis[i].nUse > 0)
                        gridSelectAxis.Rows[i].Cells[j].Style.BackColor = Color.LightSkyBlue;
                    else
                    {
                        gridSelectAxis.Rows[i].Cells[j].Style.BackColor = Color.LightGray;
                    }
                    // Column 2 is the name column added above. Cell 0 keeps its label and cell 1
                    // keeps its check state.
                    if (j == 2)
                    {
                        gridSelectAxis.Rows[i].Cells[j].Value = mDevice.listAxis[i].strName;
                    }
                }
            }
        }

        private void InitTimer1()
        {
            // The interval is in milliseconds, so the timer fires about eight times a second (1000
            // / 120 ≈ 8.3). Start begins the ticks right away, before the form is shown.
            timer1.Interval = 120;
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            CDevice mDevice = CDevice.GetInstance();
           
        }

        private void button1_Click(object sender, EventArgs e)
        {


        }

        private void Form_SelectAxis_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The tab index is written to the FORM_SELECT_AXIS section before the window-state
            // checks, so it is saved even when the form closes minimized or maximized.
            int     tabIndex = tabControl1.SelectedIndex;

            CIni    mIni = new CIni();
            
            string  strTabIndex = tabIndex.ToString();
            
            mIni.WriteIniFile("FORM_SELECT_AXIS", "TabIndex", strTabIndex);

            // Size and location are kept only for a normal window. A minimized or maximized form
            // reports bounds that would reopen it at the wrong size or place, so in those states
            // the previously saved values are left alone.
            if (WindowState == FormWindowState.Minimized) return;
            if (WindowState == FormWindowState.Maximized) return;

            // Properties.Settings keeps these values between runs, and Form_SelectAxis_Load reads
            // the same two settings back.
            Properties.Settings.Default.SizeFormSelectAxis = this.Size;
            Properties.Settings.Default.LocationFormSelectAxis = this.Location;
            Properties.Settings.Default.Save();
        }

        private void Form_SelectAxis_Load(object sender, EventArgs e)
        {
            // Restores the bounds saved by Form_SelectAxis_FormClosing. Until bounds have been
            // saved, these settings hold whatever defaults the settings file declares.
            this.Size = Properties.Settings.Default.SizeFormSelectAxis;
            this.Location = Properties.Settings.Default.LocationFormSelectAxis;

            // Only the width is tested, but a width that fails the test resets both sides. For
            // example, a stored 200 x 500 becomes 304 x 416, the designer's MinimumSize.
            if (this.Size.Width < base.MinimumSize.Width) this.Size = new Size(base.MinimumSize.Width, base.MinimumSize.Height);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // i counts the selected axes and fills mDevice.AxisNumber, while j numbers them as
            // software ids. Both start at zero on every click.
            int i = 0;
            int j = 0;
            CDevice mDevice = CDevice.GetInstance();
            CIni mIni = new CIni();
            

            // listSwAxis is rebuilt from scratch on every click, and the code takes the list's
            // lock for the clear and again for each addition.
            lock (mDevice.listSwAxis) mDevice.listSwAxis.Clear();

            // Walks listAxis by position, relying on row k of gridSelectAxis matching listAxis[k]
            // as InitGridSelectAxis built it.
            for (int k = 0; k < mDevice.listAxis.Count; k++)
            {
                // The INI section is keyed by list position k (for example AXIS_3 for the fourth
                // entry), while the grid label uses nHwId. The two agree only when each hardware
                // id equals its list position.
                string strAxis = string.Format("AXIS_{0}", k);

                int nCnt = k;

                // Convert.ToInt32 maps a checked cell (true) to 1 and an unchecked one (false) to
                // 0. A cell whose value was never set is null and converts to 0, so that axis
                // counts as unused.
                if (Convert.ToInt32(gridSelectAxis.Rows[nCnt].Cells[1].Value) == 1)
                {
                    // The edited name from column 2 is stored on listAxis and then saved to the
                    // INI file, together with use = 1.
                    mDevice.listAxis[k].strName = gridSelectAxis.Rows[nCnt].Cells[2].Value.ToString();
  
                    mIni.WriteIniFile(strAxis, "name", mDevice.listAxis[k].strName);
                    mIni.WriteIniFile(strAxis, "use", "1");

                    mDevice.listAxis[k].nUse = 1;
                    // Selected axes are appended in grid order and get consecutive software ids.
                    // For example, with rows 0, 2 and 5 checked, listSwAxis holds those three axes
                    // with nSwId 0, 1 and 2.
                    lock (mDevice.listSwAxis) mDevice.listSwAxis.Add(mDevice.listAxis[k]);
                    mDevice.listAxis[k].nSwId = j;
                    j++;

                    // m_nMaxSelectAxisGridCol + 1 covers all three columns, 0 to 2. The color is
                    // assigned only when it differs, so cells that already have it are not
                    // touched.
                    for (int kk = 0; kk < m_nMaxSelectAxisGridCol+1; kk++)
                    {
                        if (gridSelectAxis.Rows[nCnt].Cells[kk].Style.BackColor != Color.LightSkyBlue)
                            gridSelectAxis.Rows[nCnt].Cells[kk].Style.BackColor = Color.LightSkyBlue;
                    }
                    // Continuing the example, AxisNumber[0], [1] and [2] become 0, 2 and 5. Slots
                    // at or beyond the selected count keep whatever values they held before.
                    mDevice.AxisNumber[i++] = k;
                }
                else
                {
                    // An unchecked axis is marked unused both in memory and in the INI file, but
                    // keeps its stored name and its nSwId.
                    mDevice.listAxis[k].nUse = 0;
                    mIni.WriteIniFile(strAxis, "use", "0");

                    for (int kk = 0; kk < m_nMaxSelectAxisGridCol + 1; kk++)
                    {
                        if (gridSelectAxis.Rows[nCnt].Cells[kk].Style.BackColor != Color.LightGray)
                            gridSelectAxis.Rows[nCnt].Cells[kk].Style.BackColor = Color.LightGray;
                    }
                }
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            CDevice mDevice = CDevice.GetInstance();
            int nCheckValue = 0;

            if (checkBox1.Checked) nCheckValue = 1;
            else nCheckValue = 0;

            // Sets every use check box to the select-all state. Nothing is saved and the cell
            // colors stay as they were until button2_Click runs. Switching tabs before saving
            // reloads the boxes from listAxis and discards this change.
            for(int i=0; i<mDevice.listAxis.Count; i++)
            {
                gridSelectAxis.Rows[i].Cells[1].Value = nCheckValue == 1;
            }


        }
        private void InitWindowIcon()
        {
        }

        private void button3_Click(object sender, EventArgs e)
        {
            CIni mIni = new CIni();
            CDevice mDevice = CDevice.GetInstance();
            // Row order decides the key: rows 0 to 2 feed ipv4_1 to ipv4_3 and row 3 feeds NetId,
            // matching InitGridConfigIpv4.
            string strIpv4 = gridConfigIpv4.Rows[0].Cells[1].Value.ToString();

            // int.Parse throws FormatException on text such as "19a". Each value is stored on
            // CDevice and in the INI file before the next row is parsed, so an exception part-way
            // leaves the earlier rows saved and the later ones unchanged.
            mDevice.ipv4_1 = int.Parse(strIpv4);
            mIni.WriteIniFile("BASIC", "ipv4_1", strIpv4);

            strIpv4 = gridConfigIpv4.Rows[1].Cells[1].Value.ToString();
            mDevice.ipv4_2 = int.Parse(strIpv4);
            mIni.WriteIniFile("BASIC", "ipv4_2", strIpv4);

            strIpv4 = gridConfigIpv4.Rows[2].Cells[1].Value.ToString();
            mDevice.ipv4_3 = int.Parse(strIpv4);
            mIni.WriteIniFile("BASIC", "ipv4_3", strIpv4);

            strIpv4 = gridConfigIpv4.Rows[3].Cells[1].Value.ToString();
            mDevice.nNetId = int.Parse(strIpv4);
            mIni.WriteIniFile("BASIC", "NetId", strIpv4);

            // Raised only after all four values have parsed and been stored, to mark that the
            // address settings on CDevice changed.
            mDevice.bChangeIpv4 = true;
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Fills the grid with the same defaults MakeOperationXmlFile writes (192, 168, 240 and
            // NetId 1) but saves nothing. button3_Click must still be pressed to apply them.
            gridConfigIpv4.Rows[0].Cells[1].Value = "192";
            gridConfigIpv4.Rows[1].Cells[1].Value = "168";
            gridConfigIpv4.Rows[2].Cells[1].Value = "240";
            gridConfigIpv4.Rows[3].Cells[1].Value = "1";
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the new tab index both in the INI file and on CDevice, where InitTab reads it
            // the next time the form is built.
            int tabIndex = tabControl1.SelectedIndex;
            CIni mIni = new CIni();
            string strTabIndex = tabIndex.ToString();
            mIni.WriteIniFile("FORM_SELECT_AXIS", "TabIndex", strTabIndex);

            CDevice mDevice = CDevice.GetInstance();

            mDevice.tabIdxSelectAxis = tabIndex;

            // Reloads the check boxes from listAxis on every tab switch. This drops check-box
            // edits not yet saved by button2_Click and picks up use flags changed by
            // button5_Click.
            for (int i = 0; i < mDevice.listAxis.Count; i++)
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)gridSelectAxis.Rows[i].Cells[1];
                if (mDevice.listAxis[i].nUse > 0) cell.Value = true;
                else cell.Value = false;

            }
            // Uses the same coloring and name refresh as InitGridSelectAxis, so names loaded from
            // an operation file appear after a tab switch. Unsaved name edits in column 2 are
            // overwritten.
            for (int i = 0; i < gridSelectAxis.Rows.Count; i++)
            {
                for (int j = 0; j < gridSelectAxis.Columns.Count; j++)
                {
                    if (mDevice.listAxis[i].nUse > 0)
                        gridSelectAxis.Rows[i].Cells[j].Style.BackColor = Color.LightSkyBlue;
                    else
                    {
                        gridSelectAxis.Rows[i].Cells[j].Style.BackColor = Color.LightGray;
                    }
                    if (j == 2)
                    {
                        gridSelectAxis.Rows[i].Cells[j].Value = mDevice.listAxis[i].strName;
                    }
                }
            }
        }
        private bool MakeOperationXmlFile()
        {
            CIni mIni = new CIni();
            CDevice mDevice = CDevice.GetInstance();
            string strFilePathName = string.Empty;

            // Asks the user for a target path. Cancelling returns false before any file is
            // touched, and button4_Click then shows the cancel message.
            SaveFileDialog mSaveFileDialog = new SaveFileDialog();
            mSaveFileDialog.InitialDirectory = @"C:\";
            mSaveFileDialog.Filter = @"SNET HMI Operation File (*.xml)|*.xml";
            mSaveFileDialog.DefaultExt = "xml";
            mSaveFileDialog.AddExtension = true;
            if (mSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                // Opening a StreamWriter creates the file, or empties an existing one, and the
                // using block closes it at once. The block only records the chosen path, which
                // FillDataToOperationXmlFile later loads.
                using (StreamWriter sw = new StreamWriter(mSaveFileDialog.FileName))
                {
                    strFilePathName = mSaveFileDialog.FileName;

                    mDevice.strOperationDataFilePath = strFilePathName;
                }

                // Builds the whole file in memory: a Vendor root holding an Info block and an
                // Operation block, where Operation contains Basic and one Axis per listAxis entry,
                // each filled with fixed default values.
                XmlDocument document = new XmlDocument();
                document.AppendChild(document.CreateXmlDeclaration("1.0", "utf-8", "yes"));

                XmlNode root = document.CreateElement("Vendor");
                document.AppendChild(root);

                XmlNode elemInfo = document.CreateElement("Info");
                root.AppendChild(elemInfo);

                XmlNode elemCompany = document.CreateElement("Company");
                elemCompany.InnerText = "obnora";
                elemInfo.AppendChild(elemCompany);

                XmlNode elemDevice = document.CreateElement("Device");
                elemDevice.InnerText = "snet";
                elemInfo.AppendChild(elemDevice);

                XmlNode elemUser = document.CreateElement("User");
                elemUser.InnerText = "hmi";
                elemInfo.AppendChild(elemUser);

                XmlNode elemVersion = document.CreateElement("Version");
                elemVersion.InnerText = "10241219";
                elemInfo.AppendChild(elemVersion);
                // Appending Info again moves the existing child rather than duplicating it. Since
                // it is the root's only child so far, it stays first.
                root.AppendChild(elemInfo);

                XmlNode elemOperation = document.CreateElement("Operation");
                root.AppendChild(elemOperation);

                XmlNode elemBasic = document.CreateElement("Basic");
                elemOperation.AppendChild(elemBasic);

                // The Basic defaults match those in button1_Click_1. FillDataToOperationXmlFile
                // later replaces them, and MaxAxis, with values from the user INI.
                XmlNode elemIpv4_1 = document.CreateElement("Ipv4_1");
                elemIpv4_1.InnerText = "192";
                elemBasic.AppendChild(elemIpv4_1);
                XmlNode elemIpv4_2 = document.CreateElement("Ipv4_2");
                elemIpv4_2.InnerText = "168";
                elemBasic.AppendChild(elemIpv4_2);
                XmlNode elemIpv4_3 = document.CreateElement("Ipv4_3");
                elemIpv4_3.InnerText = "240";
                elemBasic.AppendChild(elemIpv4_3);

                XmlNode elemNetId = document.CreateElement("NetId");
                elemNetId.InnerText = "1";
                elemBasic.AppendChild(elemNetId);

                XmlNode elemMaxAxis = document.CreateElement("MaxAxis");
                elemMaxAxis.InnerText = "8";
                elemBasic.AppendChild(elemMaxAxis);

                XmlNode elemAxes = document.CreateElement("Axes");
                elemOperation.AppendChild(elemAxes);

                // Each Axis gets an Index and a HwId equal to its list position, a name such as
                // ax3, and Use 0. A file written here therefore pairs HwId with list position,
                // even when the nHwId values in listAxis differ.
                for (int i = 0; i < mDevice.listAxis.Count; i++)
                {
                    XmlNode elemAxis = document.CreateElement("Axis");
                    XmlAttribute attrAxis_ = document.CreateAttribute("Index");
                    attrAxis_.Value = i.ToString();
                    elemAxis.Attributes.Append(attrAxis_);
                    elemAxes.AppendChild(elemAxis);

                    XmlNode elemHwId = document.CreateElement("HwId");
                    elemHwId.InnerText = i.ToString();
                    elemAxis.AppendChild(elemHwId);

                    XmlNode elemName = document.CreateElement("Name");
                    elemName.InnerText = string.Format("ax{0}", i);
                    elemAxis.AppendChild(elemName);

                    XmlNode elemUse = document.CreateElement("Use");
                    elemUse.InnerText = "0";
                    elemAxis.AppendChild(elemUse);

                    // Moving, BasicParameter and Homing each hold one child per setting.
                    // FillDataToOperationXmlFile and button5_Click look these children up by these
                    // exact names, and a missing name makes Element return null so the following
                    // SetValue or Value throws.
                    XmlNode elemMoving = document.CreateElement("Moving");
                    elemAxis.AppendChild(elemMoving);

                    XmlNode elemVelocity = document.CreateElement("Velocity");
                    elemVelocity.InnerText = "1000";
                    elemMoving.AppendChild(elemVelocity);

                    XmlNode elemAccel = document.CreateElement("Accel");
                    elemAccel.InnerText = "200";
                    elemMoving.AppendChild(elemAccel);

                    XmlNode elemDecel = document.CreateElement("Decel");
                    elemDecel.InnerText = "200";
                    elemMoving.AppendChild(elemDecel);

                    XmlNode elemJerk = document.CreateElement("Jerk");
                    elemJerk.InnerText = "66";
                    elemMoving.AppendChild(elemJerk);

                    XmlNode elemPosition0 = document.CreateElement("Position0");
                    elemPosition0.InnerText = "0";
                    elemMoving.AppendChild(elemPosition0);

                    XmlNode elemPosition1 = document.CreateElement("Position1");
                    elemPosition1.InnerText = "1000";
                    elemMoving.AppendChild(elemPosition1);

                    XmlNode elemJogVelocity = document.CreateElement("JogVelocity");
                    elemJogVelocity.InnerText = "10";
                    elemMoving.AppendChild(elemJogVelocity);

                    // The BasicParameter tags P001 to P072 match the index column of
                    // basicParam.csv: P020 pairs with row 20, P047 with row 47, and so on.
                    XmlNode elemBasicParameter = document.CreateElement("BasicParameter");
                    elemAxis.AppendChild(elemBasicParameter);

                    XmlNode elemP001 = document.CreateElement("P001");
                    elemP001.InnerText = "1";
                    elemBasicParameter.AppendChild(elemP001);

                    XmlNode elemP002 = document.CreateElement("P002");
                    elemP002.InnerText = "1";
                    elemBasicParameter.AppendChild(elemP002);

                    XmlNode elemP003 = document.CreateElement("P003");
                    elemP003.InnerText = "0";
                    elemBasicParameter.AppendChild(elemP003);

                    XmlNode elemP010 = document.CreateElement("P010");
                    elemP010.InnerText = "1";
                    elemBasicParameter.AppendChild(elemP010);

                    XmlNode elemP011 = document.CreateElement("P011");
                    elemP011.InnerText = "1";
                    elemBasicParameter.AppendChild(elemP011);

                    XmlNode elemP012 = document.CreateElement("P012");
                    elemP012.InnerText = "1";
                    elemBasicParameter.AppendChild(elemP012);

                    XmlNode elemP013 = document.CreateElement("P013");
                    elemP013.InnerText = "0";
                    elemBasicParameter.AppendChild(elemP013);

                    XmlNode elemP014 = document.CreateElement("P014");
                    elemP014.InnerText = "0";
                    elemBasicParameter.AppendChild(elemP014);

                    XmlNode elemP015 = document.CreateElement("P015");
                    elemP015.InnerText = "0";
                    elemBasicParameter.AppendChild(elemP015);

                    XmlNode elemP020 = document.CreateElement("P020");
                    elemP020.InnerText = "100000";
                    elemBasicParameter.AppendChild(elemP020);

                    XmlNode elemP021 = document.CreateElement("P021");
                    elemP021.InnerText = "100";
                    elemBasicParameter.AppendChild(elemP021);

                    XmlNode elemP030 = document.CreateElement("P030");
                    elemP030.InnerText = "99999999";
                    elemBasicParameter.AppendChild(elemP030);

                    XmlNode elemP031 = document.CreateElement("P031");
                    elemP031.InnerText = "-99999999";
                    elemBasicParameter.AppendChild(elemP031);

                    XmlNode elemP032 = document.CreateElement("P032");
                    elemP032.InnerText = "0";
                    elemBasicParameter.AppendChild(elemP032);

                    XmlNode elemP033 = document.CreateElement("P033");
                    elemP033.InnerText = "0";
                    elemBasicParameter.AppendChild(elemP033);

                    XmlNode elemP040 = document.CreateElement("P040");
                    elemP040.InnerText = "1";
                    elemBasicParameter.AppendChild(elemP040);

                    XmlNode elemP041 = document.CreateElement("P041");
                    elemP041.InnerText = "0";
                    elemBasicParameter.AppendChild(elemP041);

                    XmlNode elemP043 = document.CreateElement("P043");
                    elemP043.InnerText = "1";
                    elemBasicParameter.AppendChild(elemP043);

                    XmlNode elemP045 = document.CreateElement("P045");
                    elemP045.InnerText = "1";
                    elemBasicParameter.AppendChild(elemP045);

                    XmlNode elemP046 = document.CreateElement("P046");
                    elemP046.InnerText = "1";
                    elemBasicParameter.AppendChild(elemP046);

                    XmlNode elemP047 = document.CreateElement("P047");
                    elemP047.InnerText = "1";
                    elemBasicParameter.AppendChild(elemP047);

                    XmlNode elemP070 = document.CreateElement("P070");
                    elemP070.InnerText = "0";
                    elemBasicParameter.AppendChild(elemP070);

                    XmlNode elemP071 = document.CreateElement("P071");
                    elemP071.InnerText = "0";
                    elemBasicParameter.AppendChild(elemP071);

                    XmlNode elemP072 = document.CreateElement("P072");
                    elemP072.InnerText = "0";
                    elemBasicParameter.AppendChild(elemP072);

                    XmlNode elemHoming = document.CreateElement("Homing");
                    elemAxis.AppendChild(elemHoming);

                    XmlNode elemStep = document.CreateElement("Step");
                    elemStep.InnerText = "0";
                    elemHoming.AppendChild(elemStep);

                    XmlNode elemSensor = document.CreateElement("Sensor");
                    elemSensor.InnerText = "2";
                    elemHoming.AppendChild(elemSensor);

                    XmlNode elemLevel = document.CreateElement("Level");
                    elemLevel.InnerText = "0";
                    elemHoming.AppendChild(elemLevel);

                    XmlNode elemDirection = document.CreateElement("Direction");
                    elemDirection.InnerText = "0";
                    elemHoming.AppendChild(elemDirection);

                    XmlNode elemUseZPhase = document.CreateElement("UseZPhase");
                    elemUseZPhase.InnerText = "1";
                    elemHoming.AppendChild(elemUseZPhase);

                    // Homing reuses the tag names Velocity, Accel and Jerk. Lookups stay
                    // unambiguous because they are made through the Homing element, not through
                    // the Axis.
                    XmlNode elemVelocity2 = document.CreateElement("Velocity");
                    elemVelocity2.InnerText = "500";
                    elemHoming.AppendChild(elemVelocity2);

                    XmlNode elemAccel2 = document.CreateElement("Accel");
                    elemAccel2.InnerText = "100";
                    elemHoming.AppendChild(elemAccel2);
                    XmlNode elemJerk2 = document.CreateElement("Jerk");
                    elemJerk2.InnerText = "66";
                    elemHoming.AppendChild(elemJerk2);
                    XmlNode elemDwell = document.CreateElement("Dwell");
                    elemDwell.InnerText = "500";
                    elemHoming.AppendChild(elemDwell);
                    XmlNode elemZeroOffset = document.CreateElement("ZeroOffset");
                    elemZeroOffset.InnerText = "1000";
                    elemHoming.AppendChild(elemZeroOffset);
                    XmlNode elemZeroOffsetTime = document.CreateElement("ZeroOffsetTime");
                    elemZeroOffsetTime.InnerText = "1000";
                    elemHoming.AppendChild(elemZeroOffsetTime);
                }

                // Writes over the empty file created above. The wait cursor is reset only on this
                // path.
                document.Save(strFilePathName);

                Cursor.Current = Cursors.Default;
                return true;
            }
            else return false;
        }

        private void FillDataToOperationXmlFile()
        {
            CDevice mDevice = CDevice.GetInstance();
            CIni mIni = new CIni();
            Cursor.Current = Cursors.WaitCursor;

            // The CSV lives under the startup folder in Config\<assembly name>, the same path
            // button5_Click writes to. FileMode.Open throws FileNotFoundException if that file has
            // not been written yet.
            string strPath = System.Windows.Forms.Application.StartupPath + "\\Config\\"
                                   + System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            string strBasicParameterFullPath = strPath + @"\basicParam.csv";

            FileStream sr1 = new FileStream(strBasicParameterFullPath, FileMode.Open);

            var fr1 = new StreamReader(sr1, Encoding.UTF8);

            List<string> listAxisNo = new List<string>();
            List<string> listControl_Hz = new List<string>();
            List<string> listControl_Signal = new List<string>();
            List<string> listPulse_Format = new List<string>();
            List<string> listCommand_Rotation = new List<string>();
            List<string> listDistance_Rotation = new List<string>();
            List<string> listFeedback_Command = new List<string>();
            List<string> listMotor_Direction = new List<string>();
            List<string> listEncoder_Phase = new List<string>();
            List<string> listEncoder_type = new List<string>();
            List<string> listMax_Speed = new List<string>();
            List<string> listReset_Dec_Time = new List<string>();
            List<string> listPlus_Limit = new List<string>();
            List<string> listMinus_Limit = new List<string>();
            List<string> list1thFollow_Error = new List<string>();
            List<string> list2thFollow_Error = new List<string>();
            List<string> listSv_Ready = new List<string>();
            List<string> listSv_Alarm = new List<string>();
            List<string> listSv_ON = new List<string>();
            List<string> listSensor_Limit_Minus = new List<string>();
            List<string> listSensor_Limit_Plus = new List<string>();
            List<string> listSensor_Origin = new List<string>();
            List<string> listInreach_Pulse = new List<string>();
            List<string> listInreach_Time = new List<string>();
            List<string> listInreach_EscapeTime = new List<string>();

            // Each CSV line holds a parameter index, a label, and then one value per column.
            // Values from the third field onward are appended to the list for that index, so list
            // position n holds column n.
            while (!fr1.EndOfStream)
            {
                string str = fr1.ReadLine();
                string[] str_ = str.Split(',');

                // int.Parse on the first field throws for a blank line or a non-numeric index.
                int nIndexNo = int.Parse(str_[0]);

                // Index 0 marks the two header rows (hardware ids and names) that button5_Click
                // writes, and they are skipped here.
                if (nIndexNo >= 1)
                {
                    for (int i = 2; i < str_.Length; i++)
                    {
                        if (nIndexNo == 1) listControl_Hz.Add(Convert.ToString(str_[i]));
                        else if (nIndexNo == 2) listControl_Signal.Add(Convert.ToString(str_[i]));
                        else if (nIndexNo == 3) listPulse_Format.Add(Convert.ToString(str_[i]));
                        else if (nIndexNo == 10) listCommand_Rotation.Add(Convert.ToString(str_[i]));
                        else if (nIndexNo == 11) listDistance_Rotation.Add(Convert.ToString(str_[i]));
                        else if (nIndexNo == 12) listFeedback_Command.Add(Convert.ToString(str_[i]));
                        else if (nIndexNo == 13) listMotor_Direction.Add(Convert.ToString(str_[i]));
                        else if (nIndexNo == 14) listEncoder_Phase.Add(Convert.ToString(str_[i]));
                        else if (nIndexNo == 15) listEncoder_type.Add(Convert.ToString(str_[i]));
                        else if (nIndexNo == 20) listMax_Speed.Add(Convert.ToString(str_[i]));
                        else if (nIndexNo == 21) listReset_Dec_Time.Add(Convert.ToString(str_[i]));
                        else if (nIndexNo == 30) listPlus_Limit.Add(Convert.ToString(str_[i]));
                        else if (nIndexNo == 31) listMinus_Limit.Add(Convert.ToString(str_[i]));
                        else if (nIndexNo == 32) list1thFollow_Error.Add(Convert.ToString(str_[i]));
                        else if (nIndexNo == 33) list2thFollow_Error.Add(Convert.ToString(str_[i]));
                        else if (nIndexNo == 40) listSv_Ready.Add(Convert.ToString(str_[i]));
                        else if (nIndexNo == 41) listSv_Alarm.Add(Convert.ToString(str_[i]));
                        else if (nIndexNo == 43) listSv_ON.Add(Convert.ToString(str_[i]));
                        else if (nIndexNo == 45) listSensor_Limit_Minus.Add(Convert.ToString(str_[i]));
                        else if (nIndexNo == 46) listSensor_Limit_Plus.Add(Convert.ToString(str_[i]));
                        else if (nIndexNo == 47) listSensor_Origin.Add(Convert.ToString(str_[i]));
                        else if (nIndexNo == 70) listInreach_Pulse.Add(Convert.ToString(str_[i]));
                        else if (nIndexNo == 71) listInreach_Time.Add(Convert.ToString(str_[i]));
                        else if (nIndexNo == 72) listInreach_EscapeTime.Add(Convert.ToString(str_[i]));
                    }
                }
            }
            // Closing the reader also closes the FileStream beneath it.
            fr1.Close();

            string strIndex = string.Empty;
            string strItem = string.Empty;
            string strValue = string.Empty;

            strIndex = "BASIC";
            strItem = "ipv4_1";
            // The BASIC values come from group 0 of the user INI and are parsed as integers, so a
            // missing or non-numeric entry throws before the XML is opened.
            strValue = mIni.ReadUserIniFile(0, strIndex, strItem);
            int nIpv4_1 = int.Parse(strValue);
            strItem = "ipv4_2";
            strValue = mIni.ReadUserIniFile(0, strIndex, strItem);
            int nIpv4_2 = int.Parse(strValue);
            strItem = "ipv4_3";
            strValue = mIni.ReadUserIniFile(0, strIndex, strItem);
            int nIpv4_3 = int.Parse(strValue);
            strItem = "NetId";
            strValue = mIni.ReadUserIniFile(0, strIndex, strItem);
            int nNetId = int.Parse(strValue);
            strItem = "MaxAxis";
            strValue = mIni.ReadUserIniFile(0, strIndex, strItem);
            int nMaxAxis = int.Parse(strValue);

            // This path is the one MakeOperationXmlFile just recorded, so that method must run
            // first for this method to update the file the user chose.
            string strFilePath = mDevice.strOperationDataFilePath;

            XDocument xdoc = XDocument.Load(strFilePath);

            // The XPath uses descendant steps; evaluated from the root, it finds the Basic element
            // under Vendor/Operation, and only the first match is updated.
            List<XElement> xelments = xdoc.Root.XPathSelectElements("//Vendor//Operation//Basic").ToList();

            xelments[0].Element("Ipv4_1").SetValue(nIpv4_1.ToString());
            xelments[0].Element("Ipv4_2").SetValue(nIpv4_2.ToString());
            xelments[0].Element("Ipv4_3").SetValue(nIpv4_3.ToString());
            xelments[0].Element("NetId").SetValue(nNetId.ToString());
            // MaxAxis replaces the fixed 8 written by MakeOperationXmlFile.
            xelments[0].Element("MaxAxis").SetValue(nMaxAxis.ToString());

            xelments = xdoc.Root.XPathSelectElements("//Vendor//Operation//Axes//Axis").ToList();

            // nLoopCount follows the Axis elements in document order and picks the INI section, so
            // the n-th Axis reads AXIS_n. nChoseCount counts only the used axes and picks the CSV
            // column.
            int nLoopCount = 0;
            int nChoseCount = 0;
            foreach (XElement xelment in xelments)
            {
                string strNAxisIndex = string.Format("AXIS_{0}", nLoopCount++);
                strItem = "use";
                strValue = mIni.ReadUserIniFile(0, strNAxisIndex, strItem);
                // Use is copied verbatim. Only a value that parses to 1 fills the rest of the
                // axis; other axes keep the defaults MakeOperationXmlFile wrote. A non-numeric use
                // entry throws.
                bool bUse = (int.Parse(strValue) == 1) ? true : false;
                xelment.Element("Use").SetValue(strValue);

                if (bUse)
                {
                    strItem = "name";
                    strValue = mIni.ReadUserIniFile(0, strNAxisIndex, strItem);
                    string str = xelment.Element("Name").Value;
                    xelment.Element("Name").SetValue(strValue);
                    str = xelment.Element("Name").Value;

                    XElement xeMoving = xelment.Element("Moving");
                    // Group 0 of the user INI holds the moving values. Each is written exactly as
                    // read, with no fallback, so an empty entry leaves an empty element.
                    int nLoopAxisId = 0;
                    strItem = "velocity";
                    string strFind = "Velocity";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strNAxisIndex, strItem);
                    str = xeMoving.Element(strFind).Value;
                    xeMoving.Element(strFind).SetValue(strValue);
                    str = xeMoving.Element(strFind).Value;
                    strItem = "accel";
                    strFind = "Accel";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strNAxisIndex, strItem);
                    str = xeMoving.Element(strFind).Value;
                    xeMoving.Element(strFind).SetValue(strValue);
                    str = xeMoving.Element(strFind).Value;
                    strItem = "decel";
                    strFind = "Decel";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strNAxisIndex, strItem);
                    str = xeMoving.Element(strFind).Value;
                    xeMoving.Element(strFind).SetValue(strValue);
                    str = xeMoving.Element(strFind).Value;
                    strItem = "jerk";
                    strFind = "Jerk";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strNAxisIndex, strItem);
                    xeMoving.Element(strFind).SetValue(strValue);
                    strItem = "pos0";
                    strFind = "Position0";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strNAxisIndex, strItem);
                    str = xeMoving.Element(strFind).Value;
                    xeMoving.Element(strFind).SetValue(strValue);
                    str = xeMoving.Element(strFind).Value;
                    strItem = "pos1";
                    strFind = "Position1";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strNAxisIndex, strItem);
                    str = xeMoving.Element(strFind).Value;
                    xeMoving.Element(strFind).SetValue(strValue);
                    str = xeMoving.Element(strFind).Value;
                    strItem = "jogVelocity";
                    strFind = "JogVelocity";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strNAxisIndex, strItem);
                    str = xeMoving.Element(strFind).Value;
                    xeMoving.Element(strFind).SetValue(strValue);
                    str = xeMoving.Element(strFind).Value;

                    XElement xeHoming = xelment.Element("Homing");
                    // Group 1 holds the homing values. Here an empty INI entry falls back to the
                    // value already in the XML, or to the listed default when that is empty too.
                    // For example, an empty sensor entry over the skeleton value 2 keeps 2.
                    nLoopAxisId = 1;
                    strItem = "step";
                    strFind = "Step";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strNAxisIndex, strItem);
                    str = xeHoming.Element(strFind).Value;
                    if (strValue == string.Empty) strValue = (str == string.Empty ? "0" : str);
                    xeHoming.Element(strFind).SetValue(strValue);
                    str = xeHoming.Element(strFind).Value;
                    strItem = "sensor";
                    strFind = "Sensor";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strNAxisIndex, strItem);
                    str = xeHoming.Element(strFind).Value;
                    if (strValue == string.Empty) strValue = (str == string.Empty ? "2" : str);
                    xeHoming.Element(strFind).SetValue(strValue);
                    str = xeHoming.Element(strFind).Value;
                    strItem = "level";
                    strFind = "Level";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strNAxisIndex, strItem);
                    str = xeHoming.Element(strFind).Value;
                    if (strValue == string.Empty) strValue = (str == string.Empty ? "0" : str);
                    xeHoming.Element(strFind).SetValue(strValue);
                    str = xeHoming.Element(strFind).Value;
                    strItem = "direction";
                    strFind = "Direction";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strNAxisIndex, strItem);
                    str = xeHoming.Element(strFind).Value;
                    if (strValue == string.Empty) strValue = (str == string.Empty ? "0" : str);
                    xeHoming.Element(strFind).SetValue(strValue);
                    str = xeHoming.Element(strFind).Value;
                    strItem = "useZPhase";
                    strFind = "UseZPhase";
                    str = xeHoming.Element(strFind).Value;
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strNAxisIndex, strItem);
                    if (strValue == string.Empty) strValue = (str == string.Empty ? "1" : str);
                    xeHoming.Element(strFind).SetValue(strValue);
                    str = xeHoming.Element(strFind).Value;
                    strItem = "velocity";
                    strFind = "Velocity";
                    str = xeHoming.Element(strFind).Value;
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strNAxisIndex, strItem);
                    if (strValue == string.Empty) strValue = (str == string.Empty ? "500" : str);
                    xeHoming.Element(strFind).SetValue(strValue);
                    str = xeHoming.Element(strFind).Value;
                    strItem = "accel";
                    strFind = "Accel";
                    str = xeHoming.Element(strFind).Value;
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strNAxisIndex, strItem);
                    if (strValue == string.Empty) strValue = (str == string.Empty ? "100" : str);
                    xeHoming.Element(strFind).SetValue(strValue);
                    str = xeHoming.Element(strFind).Value;
                    strItem = "jerk";
                    strFind = "Jerk";
                    str = xeHoming.Element(strFind).Value;
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strNAxisIndex, strItem);
                    if (strValue == string.Empty) strValue = (str == string.Empty ? "66" : str);
                    xeHoming.Element(strFind).SetValue(strValue);
                    str = xeHoming.Element(strFind).Value;
                    strItem = "dwell";
                    strFind = "Dwell";
                    str = xeHoming.Element(strFind).Value;
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strNAxisIndex, strItem);
                    if (strValue == string.Empty) strValue = (str == string.Empty ? "500" : str);
                    xeHoming.Element(strFind).SetValue(strValue);
                    str = xeHoming.Element(strFind).Value;
                    strItem = "zeroOffset";
                    strFind = "ZeroOffset";
                    str = xeHoming.Element(strFind).Value;
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strNAxisIndex, strItem);
                    if (strValue == string.Empty) strValue = (str == string.Empty ? "1000" : str);
                    xeHoming.Element(strFind).SetValue(strValue);
                    str = xeHoming.Element(strFind).Value;
                    strItem = "zeroOffsetTime";
                    strFind = "ZeroOffsetTime";
                    str = xeHoming.Element(strFind).Value;
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strNAxisIndex, strItem);
                    if (strValue == string.Empty) strValue = (str == string.Empty ? "1000" : str);
                    xeHoming.Element(strFind).SetValue(strValue);
                    str = xeHoming.Element(strFind).Value;

                    // BasicParameter values come from the CSV lists, at column nChoseCount. For
                    // example, if AXIS_1 and AXIS_4 are the only axes in use, AXIS_1 takes column
                    // 0 and AXIS_4 column 1. Each list needs an entry for every used axis reached
                    // so far, or indexing throws ArgumentOutOfRangeException.
                    XElement xeBase = xelment.Element("BasicParameter");
                    strFind = "P001";
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(listControl_Hz[nChoseCount]);
                    str = xeBase.Element(strFind).Value;
                    strFind = "P002";
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(listControl_Signal[nChoseCount]);
                    str = xeBase.Element(strFind).Value;
                    strFind = "P003";
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(listPulse_Format[nChoseCount]);
                    str = xeBase.Element(strFind).Value;
                    strFind = "P010";
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(listCommand_Rotation[nChoseCount]);
                    str = xeBase.Element(strFind).Value;
                    strFind = "P011";
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(listDistance_Rotation[nChoseCount]);
                    str = xeBase.Element(strFind).Value;
                    strFind = "P012";
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(listFeedback_Command[nChoseCount]);
                    str = xeBase.Element(strFind).Value;
                    strFind = "P013";
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(listMotor_Direction[nChoseCount]);
                    str = xeBase.Element(strFind).Value;
                    strFind = "P014";
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(listEncoder_Phase[nChoseCount]);
                    str = xeBase.Element(strFind).Value;
                    strFind = "P015";
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(listEncoder_type[nChoseCount]);
                    str = xeBase.Element(strFind).Value;
                    strFind = "P020";
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(listMax_Speed[nChoseCount]);
                    str = xeBase.Element(strFind).Value;
                    strFind = "P021";
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(listReset_Dec_Time[nChoseCount]);
                    str = xeBase.Element(strFind).Value;
                    strFind = "P030";
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(listPlus_Limit[nChoseCount]);
                    str = xeBase.Element(strFind).Value;
                    strFind = "P031";
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(listMinus_Limit[nChoseCount]);
                    str = xeBase.Element(strFind).Value;
                    strFind = "P032";
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(list1thFollow_Error[nChoseCount]);
                    str = xeBase.Element(strFind).Value;
                    strFind = "P033";
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(list2thFollow_Error[nChoseCount]);
                    str = xeBase.Element(strFind).Value;
                    strFind = "P040";
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(listSv_Ready[nChoseCount]);
                    str = xeBase.Element(strFind).Value;
                    strFind = "P041";
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(listSv_Alarm[nChoseCount]);
                    str = xeBase.Element(strFind).Value;
                    strFind = "P043";
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(listSv_ON[nChoseCount]);
                    str = xeBase.Element(strFind).Value;
                    strFind = "P045";
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(listSensor_Limit_Minus[nChoseCount]);
                    str = xeBase.Element(strFind).Value;
                    strFind = "P046";
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(listSensor_Limit_Plus[nChoseCount]);
                    str = xeBase.Element(strFind).Value;
                    strFind = "P047";
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(listSensor_Origin[nChoseCount]);
                    str = xeBase.Element(strFind).Value;
                    strFind = "P070";
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(listInreach_Pulse[nChoseCount]);
                    str = xeBase.Element(strFind).Value;
                    strFind = "P071";
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(listInreach_Time[nChoseCount]);
                    str = xeBase.Element(strFind).Value;
                    strFind = "P072";
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(listInreach_EscapeTime[nChoseCount]);
                    str = xeBase.Element(strFind).Value;
                    // Advanced only for used axes, which keeps the CSV columns aligned with the
                    // order of the selected axes.
                    nChoseCount++;
                }
            }

            Cursor.Current = Cursors.WaitCursor;
            // Saves over the file at the same path, replacing the skeleton's defaults with the
            // filled-in values.
            xdoc.Save(strFilePath);
        }

        private void button4_Click(object sender, EventArgs e)
        {

            // Writes the skeleton first, then fills it, since FillDataToOperationXmlFile loads the
            // path MakeOperationXmlFile records. If filling throws, the skeleton with its defaults
            // stays on disk and the exception reaches this handler uncaught.
            if (MakeOperationXmlFile())
            {
                FillDataToOperationXmlFile();
                MessageBox.Show("Success to save the operation xml file", "Save...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                MessageBox.Show("Canceled saving the operation xml file", "Cancel...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        private void ExerciseXml()
        {
            CDevice mDevice = CDevice.GetInstance();

            #region Load IPv4, Axis Number...
            CIni mIni = new CIni();

            string strIndex = string.Empty;
            string strItem = string.Empty;
            string strValue = string.Empty;

            strIndex = "BASIC";
            strItem = "ipv4_1";
            // Reads the BASIC values from group 0 of the user INI. Each must be an integer, or
            // int.Parse throws.
            strValue = mIni.ReadUserIniFile(0, strIndex, strItem);
            int nIpv4_1 = int.Parse(strValue);
            strItem = "ipv4_2";
            strValue = mIni.ReadUserIniFile(0, strIndex, strItem);
            int nIpv4_2 = int.Parse(strValue);
            strItem = "ipv4_3";
            strValue = mIni.ReadUserIniFile(0, strIndex, strItem);
            int nIpv4_3 = int.Parse(strValue);
            strItem = "NetId";
            strValue = mIni.ReadUserIniFile(0, strIndex, strItem);
            int nNetId = int.Parse(strValue);

            strItem = "MaxAxis";
            strValue = mIni.ReadUserIniFile(0, strIndex, strItem);
            int nMaxAxis = int.Parse(strValue);

            string strPath = System.Windows.Forms.Application.StartupPath + "\\Config\\"
                                   + System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            // Works on operationData.xml in the same Config folder that holds basicParam.csv, not
            // on a file the user chose.
            string strXmlFullPath = strPath + @"\operationData.xml";

            // CreateXml2 writes bookconfig.xml in the current directory and leaves
            // operationData.xml alone. The next two calls edit operationData.xml, adding
            // Info/version2 if it is absent and renumbering an Axis Index of 31 to 64, and each
            // saves the file before it is reloaded below.
            CreateXml2();
            CheckAndMakeNode(strXmlFullPath);
            CheckAndMakeNode2(strXmlFullPath);


            // The file is loaded after those edits, so the save at the end keeps them.
            XDocument xdoc = XDocument.Load(strXmlFullPath);

            List<XElement> xelments = xdoc.Root.XPathSelectElements("//Vendor//Operation//Basic").ToList();

            xelments[0].Element("Ipv4_1").SetValue(nIpv4_1.ToString());
            xelments[0].Element("Ipv4_2").SetValue(nIpv4_2.ToString());
            xelments[0].Element("Ipv4_3").SetValue(nIpv4_3.ToString());
            xelments[0].Element("NetId").SetValue(nNetId.ToString());

            xelments = xdoc.Root.XPathSelectElements("//Vendor//Operation//Axes//Axis").ToList();

            // Addresses Axis elements by position 0 to 31, pairing element i with section AXIS_i.
            // The file needs at least 32 Axis elements, or xelments[i] throws
            // ArgumentOutOfRangeException.
            for (int i = 0; i < 32; i++)
            {
                strIndex = string.Format("AXIS_{0}", i);
                strItem = "use";
                strValue = mIni.ReadUserIniFile(0, strIndex, strItem);
                // Use is written for every axis, but only use = 1 copies the other settings.
                bool bUse = (int.Parse(strValue) == 1) ? true : false;
                xelments[i].Element("Use").SetValue(strValue);

                if (bUse)
                {
                    strItem = "name";
                    strValue = mIni.ReadUserIniFile(0, strIndex, strItem);
                    string str = xelments[i].Element("Name").Value;
                    xelments[i].Element("Name").SetValue(strValue);
                    str = xelments[i].Element("Name").Value;

                    // Values are copied from INI groups 0 (moving), 1 (homing) and 2 (basic
                    // parameters) with no fallback, so an empty INI entry writes empty text.
                    XElement xeMoving = xelments[i].Element("Moving");
                    int nLoopAxisId = 0;
                    strItem = "velocity";
                    string strFind = "Velocity";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeMoving.Element(strFind).Value;
                    xeMoving.Element(strFind).SetValue(strValue);
                    str = xeMoving.Element(strFind).Value;
                    strItem = "accel";
                    strFind = "Accel";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeMoving.Element(strFind).Value;
                    xeMoving.Element(strFind).SetValue(strValue);
                    str = xeMoving.Element(strFind).Value;
                    strItem = "decel";
                    strFind = "Decel";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeMoving.Element(strFind).Value;
                    xeMoving.Element(strFind).SetValue(strValue);
                    str = xeMoving.Element(strFind).Value;
                    strItem = "pos0";
                    strFind = "Position0";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeMoving.Element(strFind).Value;
                    xeMoving.Element(strFind).SetValue(strValue);
                    str = xeMoving.Element(strFind).Value;
                    strItem = "pos1";
                    strFind = "Position1";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeMoving.Element(strFind).Value;
                    xeMoving.Element(strFind).SetValue(strValue);
                    str = xeMoving.Element(strFind).Value;
                    strItem = "jogVelocity";
                    strFind = "JogVelocity";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeMoving.Element(strFind).Value;
                    xeMoving.Element(strFind).SetValue(strValue);
                    str = xeMoving.Element(strFind).Value;

                    XElement xeHoming = xelments[i].Element("Homing");
                    nLoopAxisId = 1;
                    strItem = "step";
                    strFind = "Step";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeHoming.Element(strFind).Value;
                    xeHoming.Element(strFind).SetValue(strValue);
                    str = xeHoming.Element(strFind).Value;
                    strItem = "sensor";
                    strFind = "Sensor";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeHoming.Element(strFind).Value;
                    xeHoming.Element(strFind).SetValue(strValue);
                    str = xeHoming.Element(strFind).Value;
                    strItem = "level";
                    strFind = "Level";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeHoming.Element(strFind).Value;
                    xeHoming.Element(strFind).SetValue(strValue);
                    str = xeHoming.Element(strFind).Value;
                    strItem = "direction";
                    strFind = "Direction";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeHoming.Element(strFind).Value;
                    xeHoming.Element(strFind).SetValue(strValue);
                    str = xeHoming.Element(strFind).Value;
                    strItem = "useZPhase";
                    strFind = "UseZPhase";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeHoming.Element(strFind).Value;
                    xeHoming.Element(strFind).SetValue(strValue);
                    str = xeHoming.Element(strFind).Value;
                    strItem = "velocity";
                    strFind = "Velocity";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeHoming.Element(strFind).Value;
                    xeHoming.Element(strFind).SetValue(strValue);
                    str = xeHoming.Element(strFind).Value;
                    strItem = "accel";
                    strFind = "Accel";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeHoming.Element(strFind).Value;
                    xeHoming.Element(strFind).SetValue(strValue);
                    str = xeHoming.Element(strFind).Value;
                    strItem = "jerk";
                    strFind = "Jerk";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeHoming.Element(strFind).Value;
                    xeHoming.Element(strFind).SetValue(strValue);
                    str = xeHoming.Element(strFind).Value;
                    strItem = "dwell";
                    strFind = "Dwell";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeHoming.Element(strFind).Value;
                    xeHoming.Element(strFind).SetValue(strValue);
                    str = xeHoming.Element(strFind).Value;
                    strItem = "zeroOffset";
                    strFind = "ZeroOffset";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeHoming.Element(strFind).Value;
                    xeHoming.Element(strFind).SetValue(strValue);
                    str = xeHoming.Element(strFind).Value;
                    strItem = "zeroOffsetTime";
                    strFind = "ZeroOffsetTime";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeHoming.Element(strFind).Value;
                    xeHoming.Element(strFind).SetValue(strValue);
                    str = xeHoming.Element(strFind).Value;

                    XElement xeBase = xelments[i].Element("BasicParameter");
                    // Unlike FillDataToOperationXmlFile, this method takes the basic parameters
                    // from INI group 2, keys p001 to p072, rather than from basicParam.csv.
                    nLoopAxisId = 2;
                    strItem = "p001";
                    strFind = "P001";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(strValue);
                    str = xeBase.Element(strFind).Value;
                    strItem = "p002";
                    strFind = "P002";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(strValue);
                    str = xeBase.Element(strFind).Value;
                    strItem = "p003";
                    strFind = "P003";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(strValue);
                    str = xeBase.Element(strFind).Value;
                    strItem = "p010";
                    strFind = "P010";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(strValue);
                    str = xeBase.Element(strFind).Value;
                    strItem = "p011";
                    strFind = "P011";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(strValue);
                    str = xeBase.Element(strFind).Value;
                    strItem = "p012";
                    strFind = "P012";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(strValue);
                    str = xeBase.Element(strFind).Value;
                    strItem = "p013";
                    strFind = "P013";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(strValue);
                    str = xeBase.Element(strFind).Value;
                    strItem = "p014";
                    strFind = "P014";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(strValue);
                    str = xeBase.Element(strFind).Value;
                    strItem = "p015";
                    strFind = "P015";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(strValue);
                    str = xeBase.Element(strFind).Value;
                    strItem = "p020";
                    strFind = "P020";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(strValue);
                    str = xeBase.Element(strFind).Value;
                    strItem = "p021";
                    strFind = "P021";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(strValue);
                    str = xeBase.Element(strFind).Value;
                    strItem = "p030";
                    strFind = "P030";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(strValue);
                    str = xeBase.Element(strFind).Value;
                    strItem = "p031";
                    strFind = "P031";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(strValue);
                    str = xeBase.Element(strFind).Value;
                    strItem = "p032";
                    strFind = "P032";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(strValue);
                    str = xeBase.Element(strFind).Value;
                    strItem = "p033";
                    strFind = "P033";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(strValue);
                    str = xeBase.Element(strFind).Value;
                    strItem = "p040";
                    strFind = "P040";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(strValue);
                    str = xeBase.Element(strFind).Value;
                    strItem = "p041";
                    strFind = "P041";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(strValue);
                    str = xeBase.Element(strFind).Value;
                    strItem = "p042";
                    strFind = "P042";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(strValue);
                    str = xeBase.Element(strFind).Value;
                    strItem = "p043";
                    strFind = "P043";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(strValue);
                    str = xeBase.Element(strFind).Value;
                    strItem = "p045";
                    strFind = "P045";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(strValue);
                    str = xeBase.Element(strFind).Value;
                    strItem = "p046";
                    strFind = "P046";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(strValue);
                    str = xeBase.Element(strFind).Value;
                    strItem = "p047";
                    strFind = "P047";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(strValue);
                    str = xeBase.Element(strFind).Value;
                    strItem = "p070";
                    strFind = "P070";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(strValue);
                    str = xeBase.Element(strFind).Value;
                    strItem = "p071";
                    strFind = "P071";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(strValue);
                    str = xeBase.Element(strFind).Value;
                    strItem = "p072";
                    strFind = "P072";
                    strValue = mIni.ReadUserIniFile(nLoopAxisId, strIndex, strItem);
                    str = xeBase.Element(strFind).Value;
                    xeBase.Element(strFind).SetValue(strValue);
                    str = xeBase.Element(strFind).Value;
                }
            }



            // A single save writes the Basic values and all 32 axes.
            xdoc.Save(strXmlFullPath);
            #endregion


        }

        private void CheckAndMakeNode2(string str)
        {
            XDocument xdoc = XDocument.Load(str);

            // Every Axis element must carry an Index attribute. A missing one gives a null
            // Attribute and a NullReferenceException, and a non-numeric one gives a
            // FormatException.
            List<XElement> xelments = xdoc.Root.XPathSelectElements("//Vendor//Operation//Axes//Axis").ToList();

            foreach (XElement xelment in xelments)
            {
                string strIndex = xelment.Attribute("Index").Value;
                // Only Index 31 is rewritten, to 64; other indexes are left as they are. The
                // document is saved even when no element matched.
                if (int.Parse(strIndex) == 31)
                {
                    xelment.SetAttributeValue("Index", "64");
                    strIndex = xelment.Attribute("Index").Value;
                }
            }

            xdoc.Save(str);
        }

        private void CheckAndMakeNode(string str)
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.Load(str);

            // Requires a /Vendor/Info element. Without one, SelectSingleNode returns null and the
            // next call throws.
            XmlNode xnode = xdoc.SelectSingleNode("/Vendor/Info");
            XmlNode xnode_ = xnode.SelectSingleNode("version2");
            // Adds version2 only when it is absent and saves at once, so running this again on the
            // same file changes nothing.
            if (xnode_ == null)
            {
                XmlNode xn = xdoc.CreateElement("version2");
                xn.InnerText = "1234";
                xnode.AppendChild(xn);
                xdoc.Save(str);
            }

            xnode = xdoc.SelectSingleNode("/Vendor/Operation/Axes");
            xnode_ = xnode.SelectSingleNode("Axis");

            xdoc = null;

            // Reloads the file just saved as an XElement and lists every Axis Index. The string
            // cast gives null for an Axis without an Index, and int.Parse then throws
            // ArgumentNullException.
            XElement xe = XElement.Load(str);
            IEnumerable<string> indexs = from item in xe.Descendants("Axis")
                                         select (string)item.Attribute("Index");
            foreach (string index in indexs)
            {
                if (int.Parse(index) == 31)
                {

                }
            }
        }

        private void CreateXml()
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.AppendChild(xdoc.CreateXmlDeclaration("1.0", "utf-8", "yes"));

            XmlNode xRoot = xdoc.CreateElement("", "Root", "");

            String fileName = "bookconfig.xml";
            // These paths come from the process's current directory, which can differ from the
            // startup folder that holds the Config files.
            string currentDirectory = Directory.GetCurrentDirectory();
            string fullPath = System.IO.Path.Combine(currentDirectory, fileName);

            xdoc.Save(fullPath);
        }

        private void NodeSetting()
        {
            XmlDocument xdoc = new XmlDocument();
            // Loads bookconfig.xml relative to the current directory, so it needs a file that
            // CreateXml or CreateXml2 wrote there. The new book element is appended after whatever
            // the root already holds.
            xdoc.Load("bookconfig.xml");

            XmlNode root = xdoc.DocumentElement;

            XmlElement book = xdoc.CreateElement("book");
            book.SetAttribute("number", "1");

            // CreateNode parses its text as markup, and these plain words produce text-only
            // children.
            book.AppendChild(CreateNode(xdoc, "name", "go"));
            book.AppendChild(CreateNode(xdoc, "made", "public"));

            root.AppendChild(book);
            xdoc.Save("bookconfig.xml");
        }

        protected XmlNode CreateNode(XmlDocument xmlDoc, string name, string innerXml)
        {
            // Creates an element with no prefix or namespace. InnerXml parses the text as XML:
            // a<b/> yields the text a followed by a child element b, while x & y is not
            // well-formed and throws XmlException.
            XmlNode node = xmlDoc.CreateElement(string.Empty, name, string.Empty);
            node.InnerXml = innerXml;
            return node;
        }

        private void XmlModifier()
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.Load("bookconfig.xml");

            XmlNode root = xdoc.DocumentElement;
            // Takes the first book child of the root. If there is none, elem is null and the next
            // line throws.
            XmlElement elem = (XmlElement)root.SelectSingleNode("book");

            // DateTime.Today.ToString uses the current culture, so the attribute text depends on
            // the machine's regional settings.
            elem.SetAttribute("DATA", DateTime.Today.ToString());

            // 수정 예2 : name 을 go 에서 change 로… 
            XmlNode minNode = elem.SelectSingleNode("name");
            // Removing and re-appending moves name to the end:
            // <book><name>go</name><made>public</made></book> becomes
            // <book><made>public</made><name>change</name></book>.
            elem.RemoveChild(minNode);
            elem.AppendChild(CreateNode(xdoc, "name", "change"));
            root.ReplaceChild(elem, elem);
            xdoc.Save("boookconfig.xml");
        }

        private void ExampleXmlLing()
        {
            string fileName = "Order.xml";
            string currentDirectory = Directory.GetCurrentDirectory();
            string fullPath = System.IO.Path.Combine(currentDirectory, fileName);
            XElement xe = XElement.Load(fullPath);
            // Descendants finds Item elements at any depth. The explicit string cast of an
            // XAttribute gives null for an Item that lacks PartNumber instead of throwing.
            IEnumerable<string> PartNumbers = from item in xe.Descendants("Item")
                                              select (string)item.Attribute("PartNumber");
            foreach (string pNo in PartNumbers)
            {

            }
        }

        private void CreateXml2()
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.AppendChild(xdoc.CreateXmlDeclaration("1.0", "utf-8", "yes")); 
            // Builds a small sample document: a root with one text child, and one child that
            // carries two attributes and a text child of its own.
            XmlNode elemRoot = xdoc.CreateElement("네이버");

            XmlNode elemCompany = xdoc.CreateElement("회사");
            elemCompany.InnerText = "NHN";
            elemRoot.AppendChild(elemCompany);

            XmlNode elemBloger = xdoc.CreateElement("블로거");

            XmlAttribute attrName = xdoc.CreateAttribute("이름");
            attrName.Value = "홍길동";

            XmlAttribute attrID =xdoc.CreateAttribute("아이디");
            attrID.Value = "user0001";

            elemBloger.Attributes.Append(attrName);
            elemBloger.Attributes.Append(attrID);

            XmlNode elemMark = xdoc.CreateElement("특징");
            elemMark.InnerText = "귀차니즘중기";
            elemBloger.AppendChild(elemMark);

            elemRoot.AppendChild(elemBloger);

            // The root is appended only after its children are in place. A document accepts a
            // single root element, and the declaration added first stays ahead of it.
            xdoc.AppendChild(elemRoot);

            string fileName = "bookconfig.xml";
            string currentDirectory = Directory.GetCurrentDirectory();
            string fullPath = System.IO.Path.Combine(currentDirectory, fileName);
            // Writes bookconfig.xml in the current directory, the same file NodeSetting and
            // XmlModifier load, replacing whatever was there.
            xdoc.Save(fullPath);

            XmlDocument xdoc_ = new XmlDocument();
            // Reads the file back and walks the attributed elements under the root, copying their
            // attribute values and the child element's text into locals.
            xdoc_.Load(fullPath);

            XmlNode xnode = xdoc_.SelectNodes("네이버")[0];
            
            foreach (XmlNode xn in xnode.SelectNodes("블로거"))
            {
                string id = xn.Attributes["이름"].Value;
                string name = xn.Attributes["아이디"].Value;
                string mark = xn.SelectNodes("특징")[0].InnerText;
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            CDevice mDevice = CDevice.GetInstance();
            CIni mIni = new CIni();

            OpenFileDialog mOpenFileDialog = new OpenFileDialog();

            // Set Title:
            mOpenFileDialog.Title = "Open_Operation_File";

            // Set filer options:
            mOpenFileDialog.Filter = "Operation_File(*.xml)|*.xml|All files(*.*)|*.*";

            // Show File Open Dialog:
            DialogResult dr = mOpenFileDialog.ShowDialog();
            // Cancelling skips every INI and CSV write and only shows the cancel message.
            if (dr == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                // Create A Stream from the FileDialog file
                System.IO.StreamReader strmReader;
                // Opening and then closing a StreamReader checks that the chosen file can be
                // opened for reading. A missing or locked file throws here, before anything is
                // written.
                strmReader = new System.IO.StreamReader(mOpenFileDialog.FileName);

                // Get The Name and Path of the file:
                string strFileName = mOpenFileDialog.SafeFileName;
                string strFilePath = mOpenFileDialog.FileName;
                string strDir = strFilePath.Replace(strFileName, "");
                string strFile = mOpenFileDialog.FileName;

                strmReader.Close();

                // Records the loaded file as the device's current operation-file path.
                mDevice.strOperationDataFilePath = strFile;

                XDocument xdoc = XDocument.Load(strFile);

                // The parameter arrays are indexed by HwId, so every HwId in the file must lie in
                // 0 to 31, or the assignment throws IndexOutOfRangeException. Entries for axes not
                // marked as used keep 0.
                int[] ai_ControlHz = new int[32];
                int[] ai_ControlSignal = new int[32];
                int[] ai_PulseFormat = new int[32];
                int[] ai_CommandRotation = new int[32];
                int[] ai_DistanceRotation = new int[32];
                int[] ai_FeedbackCommand = new int[32];
                int[] ai_MotorDirection = new int[32];
                int[] ai_EncoderPhase = new int[32];
                int[] ai_EncoderType = new int[32];
                int[] ai_MaxSpeed = new int[32];
                int[] ai_ResetDecTime = new int[32];
                int[] ai_PlusSwLimit = new int[32];
                int[] ai_MinusSwLimit = new int[32];
                int[] ai_RunFollowingError = new int[32];
                int[] ai_IdleFollowingError = new int[32];
                int[] ai_SvReady = new int[32];
                int[] ai_SvAlarm = new int[32];
                int[] ai_SvOn = new int[32];
                int[] ai_SensorLimitNegative = new int[32];
                int[] ai_SensorLimitPositive = new int[32];
                int[] ai_SensorOrigin = new int[32];
                int[] ai_InPositionPulse = new int[32];
                int[] ai_InPositionTime = new int[32];
                int[] ai_InPositionTimeOut = new int[32];

                #region Operation Data

                string strIndex = string.Empty;
                string strItem = string.Empty;
                string strValue = string.Empty;

                // Each Basic element copies its values into the BASIC section of user INI group 0
                // and onto CDevice. Each key is written to the INI before its int.Parse runs, so a
                // non-numeric value is already saved when the parse throws.
                List<XElement> xelments = xdoc.Root.XPathSelectElements("//Vendor//Operation//Basic").ToList();
                foreach (XElement xelment in xelments)
                {

                    strIndex = "BASIC";
                    strItem = "ipv4_1";
                    strValue = xelment.Element("Ipv4_1").Value;
                    mIni.WriteUserIniFile(0, strIndex, strItem, strValue);
                    mDevice.ipv4_1 = int.Parse(strValue);

                    strItem = "ipv4_2";
                    strValue = xelment.Element("Ipv4_2").Value;
                    mIni.WriteUserIniFile(0, strIndex, strItem, strValue);
                    mDevice.ipv4_2 = int.Parse(strValue);

                    strItem = "ipv4_3";
                    strValue = xelment.Element("Ipv4_3").Value;
                    mIni.WriteUserIniFile(0, strIndex, strItem, strValue);
                    mDevice.ipv4_3 = int.Parse(strValue);

                    strItem = "NetId";
                    strValue = xelment.Element("NetId").Value;
                    mIni.WriteUserIniFile(0, strIndex, strItem, strValue);
                    mDevice.nNetId = int.Parse(strValue);
                    // Set as soon as NetId has been parsed. MaxAxis is stored only in the INI
                    // file.
                    mDevice.bChangeIpv4 = true;

                    strItem = "MaxAxis";
                    strValue = xelment.Element("MaxAxis").Value;
                    mIni.WriteUserIniFile(0, strIndex, strItem, strValue);
                }

                // The first pass writes the moving and homing settings of every Axis, used or not,
                // to section AXIS_<HwId>. For example, HwId 5 goes to AXIS_5 whatever its position
                // in the file, whereas FillDataToOperationXmlFile pairs the n-th Axis with AXIS_n.
                xelments = xdoc.Root.XPathSelectElements("//Vendor//Operation//Axes//Axis").ToList();
                foreach (XElement xelment in xelments)
                {
                    int nLoopAxisId = 0;
                    int nAxisId = int.Parse(xelment.Element("HwId").Value);
                    strIndex = string.Format("AXIS_{0}", nAxisId);
                    strItem = "hw_id";
                    strValue = xelment.Element("HwId").Value;
                    mIni.WriteUserIniFile(nLoopAxisId, strIndex, strItem, strValue);
                    strItem = "use";
                    strValue = xelment.Element("Use").Value;
                    mIni.WriteUserIniFile(nLoopAxisId, strIndex, strItem, strValue);
                    // listAxis is indexed by HwId, which must be below listAxis.Count. Only the
                    // exact text 1 marks the axis used; 01, or 1 with spaces, gives nUse 0.
                    mDevice.listAxis[nAxisId].nUse = (string.Compare(strValue, "1") == 0) ? 1 : 0;
                    strItem = "name";
                    strValue = xelment.Element("Name").Value;
                    mIni.WriteUserIniFile(nLoopAxisId, strIndex, strItem, strValue);
                    mDevice.listAxis[nAxisId].strName = strValue;
                    strItem = "velocity";
                    strValue = xelment.Element("Moving").Element("Velocity").Value;
                    mIni.WriteUserIniFile(nLoopAxisId, strIndex, strItem, strValue);
                    strItem = "accel";
                    strValue = xelment.Element("Moving").Element("Accel").Value;
                    mIni.WriteUserIniFile(nLoopAxisId, strIndex, strItem, strValue);
                    strItem = "decel";
                    strValue = xelment.Element("Moving").Element("Decel").Value;
                    mIni.WriteUserIniFile(nLoopAxisId, strIndex, strItem, strValue);
                    strItem = "jerk";
                    strValue = xelment.Element("Moving").Element("Jerk").Value;
                    mIni.WriteUserIniFile(nLoopAxisId, strIndex, strItem, strValue);
                    strItem = "pos0";
                    strValue = xelment.Element("Moving").Element("Position0").Value;
                    mIni.WriteUserIniFile(nLoopAxisId, strIndex, strItem, strValue);
                    strItem = "pos1";
                    strValue = xelment.Element("Moving").Element("Position1").Value;
                    mIni.WriteUserIniFile(nLoopAxisId, strIndex, strItem, strValue);
                    strItem = "jogVelocity";
                    strValue = xelment.Element("Moving").Element("JogVelocity").Value;
                    mIni.WriteUserIniFile(nLoopAxisId, strIndex, strItem, strValue);

                    // Homing values go to INI group 1 and moving values to group 0, the same
                    // groups FillDataToOperationXmlFile reads back.
                    nLoopAxisId = 1;
                    strItem = "step";
                    strValue = xelment.Element("Homing").Element("Step").Value;
                    mIni.WriteUserIniFile(nLoopAxisId, strIndex, strItem, strValue);
                    strItem = "sensor";
                    strValue = xelment.Element("Homing").Element("Sensor").Value;
                    mIni.WriteUserIniFile(nLoopAxisId, strIndex, strItem, strValue);
                    strItem = "level";
                    strValue = xelment.Element("Homing").Element("Level").Value;
                    mIni.WriteUserIniFile(nLoopAxisId, strIndex, strItem, strValue);
                    strItem = "direction";
                    strValue = xelment.Element("Homing").Element("Direction").Value;
                    mIni.WriteUserIniFile(nLoopAxisId, strIndex, strItem, strValue);
                    strItem = "useZPhase";
                    strValue = xelment.Element("Homing").Element("UseZPhase").Value;
                    mIni.WriteUserIniFile(nLoopAxisId, strIndex, strItem, strValue);
                    strItem = "velocity";
                    strValue = xelment.Element("Homing").Element("Velocity").Value;
                    mIni.WriteUserIniFile(nLoopAxisId, strIndex, strItem, strValue);
                    strItem = "accel";
                    strValue = xelment.Element("Homing").Element("Accel").Value;
                    mIni.WriteUserIniFile(nLoopAxisId, strIndex, strItem, strValue);
                    strItem = "jerk";
                    strValue = xelment.Element("Homing").Element("Jerk").Value;
                    mIni.WriteUserIniFile(nLoopAxisId, strIndex, strItem, strValue);
                    strItem = "dwell";
                    strValue = xelment.Element("Homing").Element("Dwell").Value;
                    mIni.WriteUserIniFile(nLoopAxisId, strIndex, strItem, strValue);
                    strItem = "zeroOffset";
                    strValue = xelment.Element("Homing").Element("ZeroOffset").Value;
                    mIni.WriteUserIniFile(nLoopAxisId, strIndex, strItem, strValue);
                    strItem = "zeroOffsetTime";
                    strValue = xelment.Element("Homing").Element("ZeroOffsetTime").Value;
                    mIni.WriteUserIniFile(nLoopAxisId, strIndex, strItem, strValue);


                }

                // The second pass gathers basic parameters only for axes whose Use parses to 1.
                // Because int.Parse accepts 01, such an axis is collected here even though the
                // pass above set its nUse to 0. These values go into the arrays, not into the INI
                // file.
                foreach (XElement xelment in xelments)
                {
                    int nAxisId = int.Parse(xelment.Element("HwId").Value);
                    if (int.Parse(xelment.Element("Use").Value) == 1)
                    {
                        ai_ControlHz[nAxisId] = int.Parse(xelment.Element("BasicParameter").Element("P001").Value);
                        ai_ControlSignal[nAxisId] = int.Parse(xelment.Element("BasicParameter").Element("P002").Value);
                        ai_PulseFormat[nAxisId] = int.Parse(xelment.Element("BasicParameter").Element("P003").Value);
                        ai_CommandRotation[nAxisId] = int.Parse(xelment.Element("BasicParameter").Element("P010").Value);
                        ai_DistanceRotation[nAxisId] = int.Parse(xelment.Element("BasicParameter").Element("P011").Value);
                        ai_FeedbackCommand[nAxisId] = int.Parse(xelment.Element("BasicParameter").Element("P012").Value);
                        ai_MotorDirection[nAxisId] = int.Parse(xelment.Element("BasicParameter").Element("P013").Value);
                        ai_EncoderPhase[nAxisId] = int.Parse(xelment.Element("BasicParameter").Element("P014").Value);
                        ai_EncoderType[nAxisId] = int.Parse(xelment.Element("BasicParameter").Element("P015").Value);
                        ai_MaxSpeed[nAxisId] = int.Parse(xelment.Element("BasicParameter").Element("P020").Value);
                        ai_ResetDecTime[nAxisId] = int.Parse(xelment.Element("BasicParameter").Element("P021").Value);
                        ai_PlusSwLimit[nAxisId] = int.Parse(xelment.Element("BasicParameter").Element("P030").Value);
                        ai_MinusSwLimit[nAxisId] = int.Parse(xelment.Element("BasicParameter").Element("P031").Value);
                        ai_RunFollowingError[nAxisId] = int.Parse(xelment.Element("BasicParameter").Element("P032").Value);
                        ai_IdleFollowingError[nAxisId] = int.Parse(xelment.Element("BasicParameter").Element("P033").Value);
                        ai_SvReady[nAxisId] = int.Parse(xelment.Element("BasicParameter").Element("P040").Value);
                        ai_SvAlarm[nAxisId] = int.Parse(xelment.Element("BasicParameter").Element("P041").Value);
                        ai_SvOn[nAxisId] = int.Parse(xelment.Element("BasicParameter").Element("P043").Value);
                        ai_SensorLimitNegative[nAxisId] = int.Parse(xelment.Element("BasicParameter").Element("P045").Value);
                        ai_SensorLimitPositive[nAxisId] = int.Parse(xelment.Element("BasicParameter").Element("P046").Value);
                        ai_SensorOrigin[nAxisId] = int.Parse(xelment.Element("BasicParameter").Element("P047").Value);
                        ai_InPositionPulse[nAxisId] = int.Parse(xelment.Element("BasicParameter").Element("P070").Value);
                        ai_InPositionTime[nAxisId] = int.Parse(xelment.Element("BasicParameter").Element("P071").Value);
                        ai_InPositionTimeOut[nAxisId] = int.Parse(xelment.Element("BasicParameter").Element("P072").Value);
                    }
                }



                // The CSV below is laid out from mDevice.listSwAxis as it stands after this call.
                CConfigIni.GetInstance().SetAxisConfigFromIni();   // the loaded axes

                string strPath_ = System.Windows.Forms.Application.StartupPath + "\\Config\\"
                                   + System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                string strBasicParameterFullPath_ = strPath_ + @"\basicParam.csv";
                // FileMode.Create replaces basicParam.csv in the Config folder. This is the file
                // FillDataToOperationXmlFile reads on the next save.
                FileStream sw = new FileStream(strBasicParameterFullPath_, FileMode.Create);
                var fw = new StreamWriter(sw, Encoding.UTF8);

                // The first two rows use index 0, which FillDataToOperationXmlFile skips: one
                // lists AXIS_<hardware id> for each selected axis and the other their names. A
                // name containing a comma adds a column only in this skipped row.
                string str3 = "0,Axis Name,";
                int nCount = mDevice.listSwAxis.Count;

                // Values are joined with commas, with none after the last. With an empty
                // listSwAxis every row ends right after its label, as in 1,Control Hz, and a later
                // read splits that into one empty value per row.
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("AXIS_{0}", mDevice.listSwAxis[i].nHwId);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                str3 = "0,Axis Name,";
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("{0}", mDevice.listSwAxis[i].strName);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                // Each data row holds an index, a label, and then one value per selected axis in
                // listSwAxis order, looked up by that axis's nHwId. For example, with selected
                // hardware ids 0 and 3, the Max Speed row is 20,Max Speed, followed by
                // ai_MaxSpeed[0] and ai_MaxSpeed[3]. A selected axis whose file Use was not 1
                // contributes 0.
                str3 = "1,Control Hz,";
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("{0}", ai_ControlHz[mDevice.listSwAxis[i].nHwId]);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                str3 = "2,Control Signal,";
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("{0}", ai_ControlSignal[mDevice.listSwAxis[i].nHwId]);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                str3 = "3,Pulse Format,";
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("{0}", ai_PulseFormat[mDevice.listSwAxis[i].nHwId]);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                str3 = "10,Command / Rotation,";
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("{0}", ai_CommandRotation[mDevice.listSwAxis[i].nHwId]);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                str3 = "11,Distance / Rotation,";
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("{0}", ai_DistanceRotation[mDevice.listSwAxis[i].nHwId]);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                str3 = "12,Feedback / Command,";
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("{0}", ai_FeedbackCommand[mDevice.listSwAxis[i].nHwId]);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                str3 = "13,Motor Direction,";
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("{0}", ai_MotorDirection[mDevice.listSwAxis[i].nHwId]);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                str3 = "14,Encoder Phase,";
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("{0}", ai_EncoderPhase[mDevice.listSwAxis[i].nHwId]);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                str3 = "15,Encoder Type,";
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("{0}", ai_EncoderType[mDevice.listSwAxis[i].nHwId]);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                // The row indexes written here must match the branches in
                // FillDataToOperationXmlFile and the P tags in MakeOperationXmlFile, so adding a
                // parameter means changing all three places.
                str3 = "20,Max Speed,";
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("{0}", ai_MaxSpeed[mDevice.listSwAxis[i].nHwId]);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                str3 = "21,Reset Dec.Time,";
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("{0}", ai_ResetDecTime[mDevice.listSwAxis[i].nHwId]);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                str3 = "30,Plus SW Limit,";
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("{0}", ai_PlusSwLimit[mDevice.listSwAxis[i].nHwId]);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                str3 = "31,Minus SW Limit,";
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("{0}", ai_MinusSwLimit[mDevice.listSwAxis[i].nHwId]);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                // Rows 32 and 33 carry values read from P032 and P033. FillDataToOperationXmlFile
                // loads them into list1thFollow_Error and list2thFollow_Error.
                str3 = "32,1th Following Error,";
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("{0}", ai_RunFollowingError[mDevice.listSwAxis[i].nHwId]);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                str3 = "33,2th Following Error,";
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("{0}", ai_IdleFollowingError[mDevice.listSwAxis[i].nHwId]);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                str3 = "40,Sv Ready,";
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("{0}", ai_SvReady[mDevice.listSwAxis[i].nHwId]);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                str3 = "41,Sv Alarm,";
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("{0}", ai_SvAlarm[mDevice.listSwAxis[i].nHwId]);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                // The index jumps from 41 to 43 with no row 42, and FillDataToOperationXmlFile has
                // no branch for 42 either.
                str3 = "43,Sv On,";
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("{0}", ai_SvOn[mDevice.listSwAxis[i].nHwId]);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                str3 = "45,Sensor Limit(-),";
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("{0}", ai_SensorLimitNegative[mDevice.listSwAxis[i].nHwId]);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                str3 = "46,Sensor Limit(+),";
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("{0}", ai_SensorLimitPositive[mDevice.listSwAxis[i].nHwId]);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                str3 = "47,Sensor Origin,";
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("{0}", ai_SensorOrigin[mDevice.listSwAxis[i].nHwId]);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                str3 = "70,In-Position Pulse,";
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("{0}", ai_InPositionPulse[mDevice.listSwAxis[i].nHwId]);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                str3 = "71,In-Position Time,";
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("{0}", ai_InPositionTime[mDevice.listSwAxis[i].nHwId]);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                str3 = "72,In-Pos Escape Time,";
                for (int i = 0; i < nCount; i++)
                {
                    str3 += string.Format("{0}", ai_InPositionTimeOut[mDevice.listSwAxis[i].nHwId]);
                    if (i < nCount - 1) str3 += ",";
                }
                fw.WriteLine(str3);

                // Closing the writer flushes the buffered rows and closes the FileStream beneath
                // it.
                fw.Close();

                #endregion

                // The wait cursor is restored only on this success path, just before the message
                // box.
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Success to read the operation xml file", "Read...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                MessageBox.Show("Canceled reading operation xml file", "Cancel...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
