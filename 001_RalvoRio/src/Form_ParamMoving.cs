/*
 * Shows the moving parameters of every enabled axis in an editable grid and writes each edit back
 * to three places: the INI file, the in-memory dictionary and the device's software axis list. The
 * constructor fixes the order of calls. The axis count comes from the device singleton, the
 * dictionary is read from INI sections "AXIS_n", and only then is the grid built from that
 * dictionary. Each dictionary entry records the grid column it occupies, which is how CellEndEdit
 * maps an edited cell back to an axis. Load and FormClosing store the window size and position in
 * application settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace RalvoRio
{
    public partial class Form_ParamMoving : Form
    {
        /// <summary>
        /// The starting value of 8 is replaced in the constructor by the device's axis count, so it
        /// only matters if that assignment is removed.
        /// </summary>
        private int axisCnt = 8;
        /// <summary>
        /// Keyed by property name: "name", "velocity", "jogVelocity", "accel", "decel", "jerk",
        /// "pos_1", "pos_2". Each list holds one entry per enabled axis, in ascending axis order.
        /// These keys are also the text of the hidden first grid column, so CellEndEdit matches
        /// rows by them.
        /// </summary>
        private Dictionary<string, List<AxisData>> movingConfigList = new Dictionary<string, List<AxisData>>();
        private CIni ini;

        public Form_ParamMoving()
        {
            InitializeComponent();
            SetFont2Controls();

            // The number of INI sections scanned is taken from the device's axis list, so an
            // "AXIS_n" section beyond that count is never read.
            CDevice device = CDevice.GetInstance();
            axisCnt = device.listAxis.Count;
            ini = new CIni();
            // Must run before InitMovingConfigGrid, because the grid's columns and rows are built
            // only from this dictionary.
            InitMovingConfigDictionary();
            InitMovingConfigGrid();
            // Applied only to the form's direct children. The designer gives the form a single
            // direct child, the tab control, so the grid and labels inside it are not affected.
            SetDoubleBuffered2Controls();
            InitWindowIcon();
        }

        /// <summary>
        /// DoubleBuffered is a protected property of Control, so it is set through reflection.
        /// Nothing is changed when the program runs in a Remote Desktop session.
        /// </summary>
        private static void SetDoubleBuffered(Control control)
        {
            // set instance non-public property with name "DoubleBuffered" to true
            if (SystemInformation.TerminalServerSession) return;
            PropertyInfo propertyInfo = typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            propertyInfo.SetValue(control, true, null);
        }
        private void SetDoubleBuffered2Controls()
        {
            foreach (Control control in this.Controls)
            {
                SetDoubleBuffered(control);
            }
        }
        private void SetFontToControl(Control control, Font font)
        {
            control.Font = font;
        }
        /// <summary>
        /// The form's only direct child is the tab control, so the bold italic font set after the
        /// loop replaces the plain italic one just given to it. Children without their own font
        /// inherit it, such as label9.
        /// </summary>
        private void SetFont2Controls()
        {
            foreach (Control control in this.Controls)
            {
                SetFontToControl(control, new Font("Verdana", 9, FontStyle.Italic));
            }
            SetFontToControl(tabParamMoving, new Font("Verdana", 9, FontStyle.Bold | FontStyle.Italic));
        }

        /// <summary>
        /// Builds one list per property by scanning sections "AXIS_0" up to axisCnt-1 and keeping
        /// only those whose "use" value is above 0. Every block applies the same filter in the same
        /// order, so a given axis has the same list index and gridColNo in every list. For example,
        /// with axes 0 and 2 enabled, axis 0 gets column 2 and axis 2 gets column 3.
        /// </summary>
        private void InitMovingConfigDictionary()
        {
            string section = "";
            // Grid columns 0 and 1 are the property and "All Axis" columns, so the first axis
            // column is index 2.
            int colNo = 2;
            List<AxisData> thisList = new List<AxisData>();

            //
            // axis name
            //
            for (int id = 0; id < axisCnt; id++)
            {
                section = "AXIS_" + id.ToString();
                // An axis counts as enabled only when "use" converts to a positive integer. A text
                // that is not a number makes Convert.ToInt32 throw here, inside the constructor.
                if (Convert.ToInt32(ini.ReadIniFile(section, "use")) > 0)
                {
                    AxisData axis = new AxisData();
                    axis.axisNo = id;
                    axis.gridColNo = colNo;
                    // Only the "name" list fills name. Its data stays 0, and the other lists leave
                    // name null.
                    axis.name = ini.ReadIniFile(section, "name");
                    thisList.Add(axis);
                    colNo++;
                }
            }
            movingConfigList.Add("name", thisList);
            thisList = null;
            // Reset so the next property's list numbers its columns from 2 again, keeping column
            // indexes the same across lists.
            colNo = 2;

            //
            // velocity
            //
            thisList = new List<AxisData>();
            for (int id = 0; id < axisCnt; id++)
            {
                section = "AXIS_" + id.ToString();
                if (Convert.ToInt32(ini.ReadIniFile(section, "use")) > 0)
                {
                    AxisData axis = new AxisData();
                    axis.axisNo = id;
                    axis.gridColNo = colNo;
                    axis.data = Convert.ToInt32(ini.ReadIniFile(section, "velocity"));
                    thisList.Add(axis);
                    colNo++;
                }
            }
            movingConfigList.Add("velocity", thisList);
            thisList = null;
            colNo = 2;

            //
            // jogVelocity
            //
            thisList = new List<AxisData>();
            for (int id = 0; id < axisCnt; id++)
            {
                // Produces the same section text as the concatenation used in the other blocks.
                section = string.Format("AXIS_{0}", id);
                if (Convert.ToInt32(ini.ReadIniFile(section, "use")) > 0)
                {
                    AxisData axis = new AxisData();
                    axis.axisNo = id;
                    axis.gridColNo = colNo;
                    axis.data = Convert.ToInt32(ini.ReadIniFile(section, "jogVelocity"));
                    thisList.Add(axis);
                    colNo++;
                }
            }
            movingConfigList.Add("jogVelocity", thisList);
            thisList = null;
            colNo = 2;

            //
            // accel
            //
            thisList = new List<AxisData>();
            for (int id = 0; id < axisCnt; id++)
            {
                section = "AXIS_" + id.ToString();
                if (Convert.ToInt32(ini.ReadIniFile(section, "use")) > 0)
                {
                    AxisData axis = new AxisData();
                    axis.axisNo = id;
                    axis.gridColNo = colNo;
                    axis.data = Convert.ToInt32(ini.ReadIniFile(section, "accel"));
                    thisList.Add(axis);
                    colNo++;
                }
            }
            movingConfigList.Add("accel", thisList);
            thisList = null;
            colNo = 2;

            //
            // decel
            //
            thisList = new List<AxisData>();
            for (int id = 0; id < axisCnt; id++)
            {
                section = "AXIS_" + id.ToString();
                if (Convert.ToInt32(ini.ReadIniFile(section, "use")) > 0)
                {
                    AxisData axis = new AxisData();
                    axis.axisNo = id;
                    axis.gridColNo = colNo;
                    axis.data = Convert.ToInt32(ini.ReadIniFile(section, "decel"));
                    thisList.Add(axis);
                    colNo++;
                }
            }
            movingConfigList.Add("decel", thisList);
            thisList = null;
            colNo = 2;

            //
            // jerk
            //
            thisList = new List<AxisData>();
            for (int id = 0; id < axisCnt; id++)
            {
                section = "AXIS_" + id.ToString();
                if (Convert.ToInt32(ini.ReadIniFile(section, "use")) > 0)
                {
                    AxisData axis = new AxisData();
                    axis.axisNo = id;
                    axis.gridColNo = colNo;
                    axis.data = Convert.ToInt32(ini.ReadIniFile(section, "jerk"));
                    thisList.Add(axis);
                    colNo++;
                }
            }
            movingConfigList.Add("jerk", thisList);
            thisList = null;
            colNo = 2;

            //
            // position_1
            //
            thisList = new List<AxisData>();
            for (int id = 0; id < axisCnt; id++)
            {
                section = "AXIS_" + id.ToString();
                if (Convert.ToInt32(ini.ReadIniFile(section, "use")) > 0)
                {
                    AxisData axis = new AxisData();
                    axis.axisNo = id;
                    axis.gridColNo = colNo;
                    // The "pos_1" entry is stored under INI key "pos0". The grid label reads
                    // "position_0 [um]", and CellEndEdit writes it back to "pos0" and nPos0.
                    axis.data = Convert.ToInt32(ini.ReadIniFile(section, "pos0"));
                    thisList.Add(axis);
                    colNo++;
                }
            }
            movingConfigList.Add("pos_1", thisList);
            thisList = null;
            colNo = 2;

            //
            // position_2
            //
            thisList = new List<AxisData>();
            for (int id = 0; id < axisCnt; id++)
            {
                section = "AXIS_" + id.ToString();
                if (Convert.ToInt32(ini.ReadIniFile(section, "use")) > 0)
                {
                    AxisData axis = new AxisData();
                    axis.axisNo = id;
                    axis.gridColNo = colNo;
                    // The "pos_2" entry is stored under INI key "pos1", labelled "position_1
                    // [um]", and is written back to "pos1" and nPos1.
                    axis.data = Convert.ToInt32(ini.ReadIniFile(section, "pos1"));
                    thisList.Add(axis);
                    colNo++;
                }
            }
            movingConfigList.Add("pos_2", thisList);
            thisList = null;
            colNo = 2;
        }

        /// <summary>
        /// Adds one text column per enabled axis after the two designer columns, then one row per
        /// dictionary entry. It then hides the property column and shades the rows in alternating
        /// colours. It relies on InitMovingConfigDictionary having filled every list.
        /// </summary>
        private void InitMovingConfigGrid()
        {
            //
            // make axis column and set header string
            //
            for (int id = 0; id < 2; id++)
            {
                gridMovingConfigList.Columns[id].HeaderCell.Style.Font = new Font("Verdana", 9, FontStyle.Bold | FontStyle.Italic);
                gridMovingConfigList.Columns[id].DefaultCellStyle.Font = new Font("Verdana", 8, FontStyle.Bold | FontStyle.Italic);
            }

            KeyValuePair<string, List<AxisData>> kvp;
            // Column headers come from the first entry in the dictionary's enumeration order. Each
            // list holds the same axes, so any entry would give the same column set.
            kvp = movingConfigList.ElementAt(0);
            for (int i = 0; i < kvp.Value.Count; ++i)
            {
                DataGridViewColumn newColumn = new DataGridViewColumn();
                // Names and headers use axisNo, not the list position. With axes 0 and 2 enabled,
                // the headers are "axis_0" and "axis_2", in grid columns 2 and 3.
                newColumn.Name = "colAxis" + kvp.Value[i].axisNo.ToString();
                newColumn.HeaderText = "axis_" + kvp.Value[i].axisNo.ToString();
                newColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                newColumn.HeaderCell.Style.Font = new Font("Verdana", 9, FontStyle.Bold | FontStyle.Italic);
                newColumn.DefaultCellStyle.Font = new Font("Verdana", 8, FontStyle.Italic);
                newColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                newColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                newColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                newColumn.CellTemplate = new DataGridViewTextBoxCell();
                // At this point the grid holds only the two designer columns, so inserting at 2+i
                // appends in list order and makes column 2+i agree with the gridColNo stored for
                // that axis.
                gridMovingConfigList.Columns.Insert(2 + i, newColumn);
            }

            //
            // insert row
            //
            foreach (KeyValuePair<string, List<AxisData>> config in movingConfigList)
            {
                // Two leading slots, for the property key and the checkbox. Index 1 stays null, so
                // the "All Axis" box starts unchecked.
                string[] rowData = new string[config.Value.Count + 2];
                // The key goes into the hidden first column. CellEndEdit reads it back from there
                // to decide which list and which INI key an edit belongs to.
                rowData[0] = config.Key;
                int i = 0;
                foreach (AxisData axis in config.Value)
                {
                    // Only the "name" row shows text. Every other row shows the integer data of
                    // each axis.
                    if (config.Key.Equals("name"))
                        rowData[i + 2] = axis.name;
                    else
                        rowData[i + 2] = axis.data.ToString();
                    i++;
                }
                gridMovingConfigList.Rows.Add(rowData);
            }

            //
            // hide first hidden column
            //
            gridMovingConfigList.Columns[0].Visible = false;

            //
            // set row back color
            //
            for (int rowIndex = 0; rowIndex < gridMovingConfigList.Rows.Count; rowIndex++)
            {
                // Starts at column 1 because column 0 is hidden.
                for (int colIndex = 1; colIndex < gridMovingConfigList.Columns.Count; colIndex++)
                {
                    // Even rows are AliceBlue and odd rows LightGray. In enumeration order, row 0
                    // "name" is AliceBlue and row 1 "velocity" is LightGray.
                    if (rowIndex % 2 == 0)
                        gridMovingConfigList.Rows[rowIndex].Cells[colIndex].Style.BackColor = Color.AliceBlue;
                    else
                        gridMovingConfigList.Rows[rowIndex].Cells[colIndex].Style.BackColor = Color.LightGray;
                }
            }
        }

        /// <summary>
        /// Restores the saved bounds. If the stored width is below the minimum, both dimensions are
        /// reset to the minimum. For example, a stored Size(0, 0) becomes 430 x 310.
        /// </summary>
        private void Form_ParamMoving_Load(object sender, EventArgs e)
        {
            this.Size = Properties.Settings.Default.SizeFormParamMoving;
            this.Location = Properties.Settings.Default.LocationFormParamMoving;
            if (this.Size.Width < this.MinimumSize.Width)
                this.Size = new Size(this.MinimumSize.Width, this.MinimumSize.Height);
        }

        /// <summary>
        /// Bounds are saved only in the normal window state. Otherwise a minimized or maximized
        /// window would have its bounds written to the settings and restored on the next Load.
        /// </summary>
        private void Form_ParamMoving_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
                return;
            if (this.WindowState == FormWindowState.Maximized)
                return;
            Properties.Settings.Default.SizeFormParamMoving = this.Size;
            Properties.Settings.Default.LocationFormParamMoving = this.Location;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Pushes one edited cell back to the dictionary, the INI file, the grid and
        /// device.listSwAxis. The hidden key in column 0 selects the list. When the row's "All
        /// Axis" box is checked, the edited value is copied to every enabled axis. Otherwise only
        /// the entry whose gridColNo equals the edited column is updated. Each property branch
        /// follows the same steps and differs only in its INI key and device field.
        /// </summary>
        private void gridMovingConfigList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            CDevice device = CDevice.GetInstance();
            String property = gridMovingConfigList.Rows[e.RowIndex].Cells[0].Value.ToString();
            Boolean isAllAxis = false;

            // Columns 0 and 1 are the key and the checkbox, so only edits in axis columns are
            // handled.
            if (e.ColumnIndex < 2)
                return;

            DataGridViewCheckBoxCell checkcell = (DataGridViewCheckBoxCell)gridMovingConfigList.Rows[e.RowIndex].Cells[1];
            // Convert.ToBoolean returns false for a null value, so a box that was never ticked
            // counts as unchecked.
            if (checkcell != null)
                isAllAxis = Convert.ToBoolean(checkcell.Value);

            if (property.Equals("name"))
            {
                int index = 0;
                List<AxisData> oneList = new List<AxisData>();
                // The loop walks a copy because it assigns entries of the dictionary's own list by
                // index. Doing that while enumerating that same list would make List<T> throw on
                // the next step.
                oneList = movingConfigList["name"].ToList();
                foreach (AxisData axis in oneList)
                {
                    AxisData thisAxis;
                    thisAxis = new AxisData();
                    // AxisData is a struct, so this assignment copies the entry. The change only
                    // reaches the dictionary when the copy is stored back at its index.
                    thisAxis = axis;
                    // Every entry takes the edited cell's text. In all-axis mode this renames
                    // every axis to that text.
                    thisAxis.name = gridMovingConfigList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    if (isAllAxis)
                    {
                        movingConfigList["name"][index] = thisAxis;
                        ini.WriteIniFile("AXIS_" + thisAxis.axisNo.ToString(), "name", thisAxis.name);
                        // Every axis column in the row is overwritten, including cells the user
                        // did not edit. Cell index+2 is that entry's column because its gridColNo
                        // starts at 2 and rises by one per entry.
                        gridMovingConfigList.Rows[e.RowIndex].Cells[index + 2].Value = thisAxis.name;
                    }
                    else
                    {
                        // gridColNo identifies the axis behind the edited column. The loop stops
                        // at the match, so entries after it are not visited.
                        if (axis.gridColNo == e.ColumnIndex)
                        {
                            movingConfigList["name"][index] = thisAxis;
                            ini.WriteIniFile("AXIS_" + thisAxis.axisNo.ToString(), "name", thisAxis.name);
                            gridMovingConfigList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = thisAxis.name;
                            break;
                        }
                    }
                    index++;
                }
                oneList = null;
            }
            else if (property.Equals("velocity"))
            {
                int index = 0;
                List<AxisData> oneList = new List<AxisData>();
                oneList = movingConfigList["velocity"].ToList();
                foreach (AxisData axis in oneList)
                {
                    AxisData thisAxis;
                    thisAxis = new AxisData();
                    thisAxis = axis;
                    try
                    {
                        // The conversion runs inside the loop, once for every entry visited, so an
                        // invalid text shows the message for each entry visited. With text such as
                        // "12.5", Convert.ToInt32 throws a FormatException.
                        thisAxis.data = Convert.ToInt32(gridMovingConfigList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("You edit invalid data.\n" + "Error: " + ex.Message, "Invalid value.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        thisAxis.data = axis.data;     // the axis keeps its value
                    }

                    // In all-axis mode the same number goes to every axis. For example, typing 500
                    // in any axis column sets velocity=500 in every enabled "AXIS_n" section, in
                    // every axis cell of the row, and in nVel of listSwAxis[0] through
                    // listSwAxis[count-1].
                    if (isAllAxis)
                    {
                        movingConfigList["velocity"][index] = thisAxis;
                        ini.WriteIniFile("AXIS_" + thisAxis.axisNo.ToString(), "velocity", thisAxis.data.ToString());
                        // After a failed conversion, each axis's old value is written back here,
                        // which also restores the edited cell's previous text.
                        gridMovingConfigList.Rows[e.RowIndex].Cells[index + 2].Value = thisAxis.data.ToString();
                        // write variable
                        device.listSwAxis[index].nVel = thisAxis.data;
                    }
                    else
                    {
                        if (axis.gridColNo == e.ColumnIndex)
                        {
                            movingConfigList["velocity"][index] = thisAxis;
                            ini.WriteIniFile("AXIS_" + thisAxis.axisNo.ToString(), "velocity", thisAxis.data.ToString());
                            // Writing the normalised number back makes the cell show the converted
                            // integer rather than the raw text typed.
                            gridMovingConfigList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = thisAxis.data.ToString();
                            // write variable
                            device.listSwAxis[(e.ColumnIndex - 2)].nVel = thisAxis.data;
                            break;
                        }
                    }
                    index++;
                }
                oneList = null;
            }
            else if (property.Equals("jogVelocity"))
            {
                int index = 0;
                List<AxisData> oneList = new List<AxisData>();
                // Same steps as the velocity branch, with INI key "jogVelocity" and device field
                // nJogVelocity.
                oneList = movingConfigList["jogVelocity"].ToList<AxisData>();
                foreach (AxisData axis in oneList)
                {
                    AxisData thisAxis;
                    thisAxis = new AxisData();
                    thisAxis = axis;
                    try
                    {
                        thisAxis.data = Convert.ToInt32(gridMovingConfigList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("You edit invalid data.\n" + "Error: " + ex.Message, "Invalid value.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        thisAxis.data = axis.data;     // the axis keeps its value
                    }

                    if (isAllAxis)
                    {
                        movingConfigList["jogVelocity"][index] = thisAxis;
                        ini.WriteIniFile("AXIS_" + thisAxis.axisNo.ToString(), "jogVelocity", thisAxis.data.ToString());
                        gridMovingConfigList.Rows[e.RowIndex].Cells[index + 2].Value = thisAxis.data.ToString();
                        // write variable
                        device.listSwAxis[index].nJogVelocity = thisAxis.data;
                    }
                    else
                    {
                        if (axis.gridColNo == e.ColumnIndex)
                        {
                            movingConfigList["jogVelocity"][index] = thisAxis;
                            ini.WriteIniFile("AXIS_" + thisAxis.axisNo.ToString(), "jogVelocity", thisAxis.data.ToString());
                            gridMovingConfigList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = thisAxis.data.ToString();
                            // write variable
                            device.listSwAxis[(e.ColumnIndex - 2)].nJogVelocity = thisAxis.data;
                            break;
                        }
                    }
                    index++;
                }
                oneList = null;
            }
            else if (property.Equals("accel"))
            {
                int index = 0;
                List<AxisData> oneList = new List<AxisData>();
                // Same steps as the velocity branch, with INI key "accel" and device field nAccel.
                oneList = movingConfigList["accel"].ToList<AxisData>();
                foreach (AxisData axis in oneList)
                {
                    AxisData thisAxis;
                    thisAxis = new AxisData();
                    thisAxis = axis;
                    try
                    {
                        thisAxis.data = Convert.ToInt32(gridMovingConfigList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("You edit invalid data.\n" + "Error: " + ex.Message, "Invalid value.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        thisAxis.data = axis.data;     // the axis keeps its value
                    }

                    if (isAllAxis)
                    {
                        movingConfigList["accel"][index] = thisAxis;
                        ini.WriteIniFile("AXIS_" + thisAxis.axisNo.ToString(), "accel", thisAxis.data.ToString());
                        gridMovingConfigList.Rows[e.RowIndex].Cells[index + 2].Value = thisAxis.data.ToString();
                        // write variable
                        device.listSwAxis[index].nAccel = thisAxis.data;
                    }
                    else
                    {
                        if (axis.gridColNo == e.ColumnIndex)
                        {
                            movingConfigList["accel"][index] = thisAxis;
                            ini.WriteIniFile("AXIS_" + thisAxis.axisNo.ToString(), "accel", thisAxis.data.ToString());
                            gridMovingConfigList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = thisAxis.data.ToString();
                            // write variable
                            device.listSwAxis[(e.ColumnIndex - 2)].nAccel = thisAxis.data;
                            break;
                        }
                    }
                    index++;
                }
                oneList = null;
            }
            else if (property.Equals("decel"))
            {
                int index = 0;
                List<AxisData> oneList = new List<AxisData>();
                // Same steps as the velocity branch, with INI key "decel" and device field nDecel.
                oneList = movingConfigList["decel"].ToList<AxisData>();
                foreach (AxisData axis in oneList)
                {
                    AxisData thisAxis;
                    thisAxis = new AxisData();
                    thisAxis = axis;
                    try
                    {
                        thisAxis.data = Convert.ToInt32(gridMovingConfigList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("You edit invalid data.\n" + "Error: " + ex.Message, "Invalid value.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        thisAxis.data = axis.data;     // the axis keeps its value
                    }

                    if (isAllAxis)
                    {
                        movingConfigList["decel"][index] = thisAxis;
                        ini.WriteIniFile("AXIS_" + thisAxis.axisNo.ToString(), "decel", thisAxis.data.ToString());
                        gridMovingConfigList.Rows[e.RowIndex].Cells[index + 2].Value = thisAxis.data.ToString();
                        // write variable
                        device.listSwAxis[index].nDecel = thisAxis.data;
                    }
                    else
                    {
                        if (axis.gridColNo == e.ColumnIndex)
                        {
                            movingConfigList["decel"][index] = thisAxis;
                            ini.WriteIniFile("AXIS_" + thisAxis.axisNo.ToString(), "decel", thisAxis.data.ToString());
                            gridMovingConfigList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = thisAxis.data.ToString();
                            // write variable
                            device.listSwAxis[(e.ColumnIndex - 2)].nDecel = thisAxis.data;
                            break;
                        }
                    }
                    index++;
                }
                oneList = null;
            }
            else if (property.Equals("jerk"))
            {
                int index = 0;
                List<AxisData> oneList = new List<AxisData>();
                // Same steps as the velocity branch, with INI key "jerk" and device field nJerk.
                oneList = movingConfigList["jerk"].ToList<AxisData>();
                foreach (AxisData axis in oneList)
                {
                    AxisData thisAxis;
                    thisAxis = new AxisData();
                    thisAxis = axis;
                    try
                    {
                        thisAxis.data = Convert.ToInt32(gridMovingConfigList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("You edit invalid data.\n" + "Error: " + ex.Message, "Invalid value.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        thisAxis.data = axis.data;     // the axis keeps its value
                    }

                    if (isAllAxis)
                    {
                        movingConfigList["jerk"][index] = thisAxis;
                        ini.WriteIniFile("AXIS_" + thisAxis.axisNo.ToString(), "jerk", thisAxis.data.ToString());
                        gridMovingConfigList.Rows[e.RowIndex].Cells[index + 2].Value = thisAxis.data.ToString();
                        // write variable
                        device.listSwAxis[index].nJerk = thisAxis.data;
                    }
                    else
                    {
                        if (axis.gridColNo == e.ColumnIndex)
                        {
                            movingConfigList["jerk"][index] = thisAxis;
                            ini.WriteIniFile("AXIS_" + thisAxis.axisNo.ToString(), "jerk", thisAxis.data.ToString());
                            gridMovingConfigList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = thisAxis.data.ToString();
                            // write variable
                            device.listSwAxis[(e.ColumnIndex - 2)].nJerk = thisAxis.data;
                            break;
                        }
                    }
                    index++;
                }
                oneList = null;
            }
            else if (property.Equals("pos_1"))
            {
                int index = 0;
                List<AxisData> oneList = new List<AxisData>();
                // The grid key "pos_1" is saved under INI key "pos0" and device field nPos0,
                // matching how InitMovingConfigDictionary read it.
                oneList = movingConfigList["pos_1"].ToList();
                foreach (AxisData axis in oneList)
                {
                    AxisData thisAxis;
                    thisAxis = new AxisData();
                    thisAxis = axis;
                    try
                    {
                        thisAxis.data = Convert.ToInt32(gridMovingConfigList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("You edit invalid data.\n" + "Error: " + ex.Message, "Invalid value.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        thisAxis.data = axis.data;     // the axis keeps its value
                    }

                    if (isAllAxis)
                    {
                        movingConfigList["pos_1"][index] = thisAxis;
                        ini.WriteIniFile("AXIS_" + thisAxis.axisNo.ToString(), "pos0", thisAxis.data.ToString());
                        gridMovingConfigList.Rows[e.RowIndex].Cells[index + 2].Value = thisAxis.data.ToString();
                        // write variable
                        device.listSwAxis[index].nPos0 = thisAxis.data;
                    }
                    else
                    {
                        if (axis.gridColNo == e.ColumnIndex)
                        {
                            movingConfigList["pos_1"][index] = thisAxis;
                            ini.WriteIniFile("AXIS_" + thisAxis.axisNo.ToString(), "pos0", thisAxis.data.ToString());
                            gridMovingConfigList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = thisAxis.data.ToString();
                            // write variable
                            device.listSwAxis[(e.ColumnIndex - 2)].nPos0 = thisAxis.data;
                            break;
                        }
                    }
                    index++;
                }
                oneList = null;
            }
            else if (property.Equals("pos_2"))
            {
                int index = 0;
                List<AxisData> oneList = new List<AxisData>();
                // The grid key "pos_2" is saved under INI key "pos1" and device field nPos1,
                // matching how InitMovingConfigDictionary read it.
                oneList = movingConfigList["pos_2"].ToList();
                foreach (AxisData axis in oneList)
                {
                    AxisData thisAxis;
                    thisAxis = new AxisData();
                    thisAxis = axis;
                    try
                    {
                        thisAxis.data = Convert.ToInt32(gridMovingConfigList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("You edit invalid data.\n" + "Error: " + ex.Message, "Invalid value.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        thisAxis.data = axis.data;     // the axis keeps its value
                    }

                    if (isAllAxis)
                    {
                        movingConfigList["pos_2"][index] = thisAxis;
                        ini.WriteIniFile("AXIS_" + thisAxis.axisNo.ToString(), "pos1", thisAxis.data.ToString());
                        gridMovingConfigList.Rows[e.RowIndex].Cells[index + 2].Value = thisAxis.data.ToString();
                        // write variable
                        device.listSwAxis[index].nPos1 = thisAxis.data;
                    }
                    else
                    {
                        if (axis.gridColNo == e.ColumnIndex)
                        {
                            movingConfigList["pos_2"][index] = thisAxis;
                            ini.WriteIniFile("AXIS_" + thisAxis.axisNo.ToString(), "pos1", thisAxis.data.ToString());
                            gridMovingConfigList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = thisAxis.data.ToString();
                            // write variable
                            device.listSwAxis[(e.ColumnIndex - 2)].nPos1 = thisAxis.data;
                            break;
                        }
                    }
                    index++;
                }
                oneList = null;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void InitWindowIcon()
        {
        }

        /// <summary>
        /// A value type, so every read from a list yields a copy. Changes take effect only when a
        /// copy is assigned back to its list index.
        /// </summary>
        private struct AxisData
        {
            /// <summary>
            /// Number of the "AXIS_n" INI section this entry came from and is written back to.
            /// </summary>
            public int axisNo;
            /// <summary>
            /// Grid column index of this axis: 2 for the first enabled axis, rising by one for each
            /// further enabled axis.
            /// </summary>
            public int gridColNo;
            /// <summary>
            /// Integer value of the property this list holds. It is unused in the "name" list.
            /// </summary>
            public int data;
            /// <summary>
            /// Filled only in the "name" list.
            /// </summary>
            public string name;
        }
    }
}
