/*
 * Edits per-axis controller parameters in a grid and moves them between a CSV row template, CSV
 * parameter files, a user ini file and the controller reached through
 * CDevice.GetInstance().snetapi. The constructor adds one grid column for each axis whose nUse is
 * above zero. It then builds rows and basicParamDataList from BasicParameter.csv and fills the
 * values from the controller or from device.strSelectedParamFile. basicParamDataList is the shared
 * model: each ParamInfo key maps to one AxisData per used axis in column order. The open, upload
 * and cell-edit handlers replace those lists, and the save and write handlers read them. Entry 0
 * and grid row 0 hold axis names, not values.
 */
using DravoRio;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace RalvoRio
{
    public class Form_ParamBasic : Form
    {
        /// <summary>
        /// Created in the constructor; Save and Write to Controller each create their own local
        /// CIni instead of using this one.
        /// </summary>
        private CIni ini;
        private TableLayoutPanel pnBasicParamView;
        private TableLayoutPanel pnBasicParamTitle;
        private Button bnBasicParamSave;
        private Button bnBasicParamOpen;
        private Button bnBasicParamDownload;
        private Button bnBasicParamUpload;
        private Button bnBasicParamRestart;
        private DataGridView gridBasicParamList;
        private DataGridViewTextBoxColumn colNo;
        private DataGridViewTextBoxColumn colDesc;
        private DataGridViewCheckBoxColumn colAxisAllChange;
        private Button button1;
        /// <summary>
        /// Starts at 8, but the constructor overwrites it with device.listAxis.Count before any
        /// other member reads it. Every per-axis loop here therefore runs over all of listAxis and
        /// filters on nUse.
        /// </summary>
        private int _axisCnt = 8;
        /// <summary>
        /// Keys are parameter rows in template line order. Each value list has one entry per used
        /// axis, and list index k belongs to grid column ParamGridColumnIndex.AxisData + k.
        /// Handlers replace a whole list through the indexer rather than editing elements, since
        /// AxisData is a struct and reading a list element yields a copy.
        /// </summary>
        private Dictionary<ParamInfo, List<AxisData>> basicParamDataList = new Dictionary<ParamInfo, List<AxisData>>();
        /// <summary>
        /// Resolves to Config\&lt;assembly name&gt;\Parameter\ under the application folder; the
        /// constructor reads the BasicParameter.csv row template from here.
        /// </summary>
        private string pathParam = Application.StartupPath + @"\Config\" +
                                    Assembly.GetExecutingAssembly().GetName().Name + @"\Parameter\";
        /// <summary>
        /// Designer container; Dispose only disposes it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Form_ParamBasic()
        {
            ini = new CIni();
            CDevice device = CDevice.GetInstance();
            // The axis count must be known before InitBasicParamGrid, which loops over that many
            // entries of listAxis.
            _axisCnt = device.listAxis.Count;

            InitializeComponent();

            SetFont2Controls();
            // Axis columns must exist before the template load below, which sizes each row's text
            // array from grid.Columns.Count and creates combo cells in those columns.
            InitBasicParamGrid();

            // Builds one grid row and one dictionary entry per template line, with every axis
            // value at 0. If the file cannot be opened, a message is shown and the grid stays
            // empty.
            LoadParamInfoFromCsv(pathParam + "BasicParameter.csv", basicParamDataList, gridBasicParamList, true);

            SetDoubleBuffered2Controls();

            // With no parameter file selected on the device, values are read from the controller;
            // otherwise they come from device.strSelectedParamFile. Either path overwrites the
            // zeros set by the template load.
            if (!device.bSelectedParamFile)
                bnBasicParamUpload_Click(null, null);
            else
                OpenFromSelectedFile();

            InitWindowIcon();
        }

        /// <summary>
        /// Control.DoubleBuffered is protected, so it is set through reflection. Nothing is changed
        /// when the application runs in a terminal server (remote desktop) session.
        /// </summary>
        private static void SetDoubleBuffered(Control control)
        {
            // set instance non-public property with name "DoubleBuffered" to true
            if (SystemInformation.TerminalServerSession)
                return;

            System.Reflection.PropertyInfo dbProp = typeof(Control).GetProperty("DoubleBuffered",
                 System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

            dbProp.SetValue(control, true, null);
        }

        /// <summary>
        /// Walks only this.Controls, the form's direct children. InitializeComponent adds just
        /// pnBasicParamView there, so the grid and buttons nested inside it are not passed to
        /// SetDoubleBuffered by this loop.
        /// </summary>
        private void SetDoubleBuffered2Controls()
        {
            foreach (Control childControl in this.Controls)
            {
                SetDoubleBuffered(childControl);
            }
        }

        private void SetFontToControl(Control control, Font font)
        {
            control.Font = font;
        }

        /// <summary>
        /// Like SetDoubleBuffered2Controls, this reaches only direct children and creates a new
        /// Font object for each. Controls that set their own Font in InitializeComponent, such as
        /// the buttons, keep that font.
        /// </summary>
        private void SetFont2Controls()
        {
            foreach (Control childControl in this.Controls)
            {
                SetFontToControl(childControl, new Font("Verdana", 9, FontStyle.Italic));
            }
        }

        /// <summary>
        /// The designer supplies the three fixed columns (number, description, All Axis checkbox);
        /// this method styles them. It then inserts one text column per axis with nUse above zero,
        /// starting at index ParamGridColumnIndex.AxisData. Unused axes get no column, so column
        /// and axis numbers drift apart: with axes 0, 1 and 3 in use, colAxis0, colAxis1 and
        /// colAxis3 land at columns 3, 4 and 5.
        /// </summary>
        private void InitBasicParamGrid()
        {
            CDevice device = CDevice.GetInstance();

            for (int i = 0; i < (int)ParamGridColumnIndex.AxisData; i++)
            {
                gridBasicParamList.Columns[i].HeaderCell.Style.Font = new Font("Verdana", 9, FontStyle.Bold | FontStyle.Italic);
                gridBasicParamList.Columns[i].DefaultCellStyle.Font = new Font("Verdana", 8, FontStyle.Bold | FontStyle.Italic);
            }

            int nIndex = (int)ParamGridColumnIndex.AxisData;
            for (int nAxis = 0; nAxis < _axisCnt; nAxis++)
            {
                if (device.listAxis[nAxis].nUse > 0)
                {
                    DataGridViewColumn column = new DataGridViewColumn();
                    column.Name = "colAxis" + nAxis.ToString();
                    column.HeaderText = "Axis " + nAxis.ToString();
                    column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    column.HeaderCell.Style.Font = new Font("Verdana", 9, FontStyle.Bold);
                    column.DefaultCellStyle.Font = new Font("Verdana", 8, FontStyle.Italic);
                    column.SortMode = DataGridViewColumnSortMode.NotSortable;
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    column.CellTemplate = new DataGridViewTextBoxCell();

                    // Inserting at a running index keeps the axis columns in listAxis order after
                    // the fixed columns. Every later loop that walks used axes with nCol starting
                    // at AxisData relies on this order.
                    gridBasicParamList.Columns.Insert(nIndex, column);
                    nIndex++;
                }
            }
        }

        /// <summary>
        /// Reads a row template in which each line holds a number, description, cell type, property
        /// count, and then that many property names, for example P013,Some Name,1,2,First,Second.
        /// The number drops its first character before parsing, so P013 gives 13. Each line adds a
        /// ParamInfo key with zeroed AxisData for every used axis, plus a grid row shaped by the
        /// type: Text cells show 0, while Combo cells list the property names and select the first.
        /// </summary>
        private void LoadParamInfoFromCsv(string fileName, Dictionary<ParamInfo, List<AxisData>> dictionary, DataGridView grid, bool useHeader)
        {
            CDevice device = CDevice.GetInstance();
            FileStream fileStream = null;
            StreamReader sr = null;
            string fileLine = null;
            int lineReadCnt = 0;
            string[] data = { };
            string[] propertyNames = { };

            try
            {
                fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                sr = new StreamReader(fileStream, Encoding.UTF8);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Failed to load file.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // At most 512 property names from one line fit in propertyNames; data is replaced by
            // each Split, so its size here does not limit the line.
            data = new string[512];
            propertyNames = new string[512];
            Cursor.Current = Cursors.WaitCursor;

            if (useHeader)  // 헤더(첫라인) 건너뜀
                lineReadCnt = -1;

            using (sr)      // closed also when a line fails to parse
            while ((fileLine = sr.ReadLine()) != null)
            {
                Array.Clear(data, 0, data.Length);
                // Plain comma split with no quoting, so a comma inside a description shifts every
                // later field of that line.
                data = fileLine.Split(',');

                if (lineReadCnt == -1)  // 헤더 건너뜀
                    lineReadCnt++;
                else
                {
                    ParamInfo info = new ParamInfo();

                    // textData covers every grid column; the axis cells start empty and are filled
                    // according to the type after the row is added.
                    string[] textData = new string[grid.Columns.Count];
                    textData[(int)ParamGridColumnIndex.ParamNo] = data[0];
                    info.no = Convert.ToInt32(data[0].Substring(1));  // 'P000'
                    info.description = textData[(int)ParamGridColumnIndex.ParamDesc] = data[1];
                    info.type = Convert.ToInt32(data[2]);
                    info.propertyCnt = Convert.ToInt32(data[3]);

                    if (info.propertyCnt > 0)
                    {
                        Array.Clear(propertyNames, 0, propertyNames.Length);
                        for (int i = 0; i < info.propertyCnt; i++)
                        {
                            propertyNames[i] = data[4 + i];
                        }
                    }
                    // Mirrors the axis columns: one entry per used axis, with gridColNo counting
                    // up from AxisData in the same order InitBasicParamGrid inserted them.
                    List<AxisData> axisDataList = new List<AxisData>();
                    for (int nAxis = 0, nCol = (int)ParamGridColumnIndex.AxisData; nAxis < _axisCnt; nAxis++)
                    {
                        if (device.listAxis[nAxis].nUse > 0)
                        {
                            textData[nCol] = "";
                            AxisData axisData = new AxisData();
                            axisData.axisNo = nAxis;
                            axisData.gridColNo = nCol;
                            axisData.data = 0;
                            axisDataList.Add(axisData);
                            nCol++;
                        }
                    }
                    // ParamInfo is a struct, so the key compares by all four fields; a second line
                    // identical in number, description, type and count makes Add throw.
                    dictionary.Add(info, axisDataList);
                    // The grid starts empty and user-added rows are disabled, so the new row's
                    // index equals lineReadCnt, which the cell writes below use.
                    grid.Rows.Add(textData);

                    switch (info.type)
                    {
                        case (int)ParamGridCellUIType.Text:
                            for (int j = (int)ParamGridColumnIndex.AxisData; j < grid.Columns.Count; j++)
                            {
                                grid.Rows[lineReadCnt].Cells[j].Value = "0";
                            }
                            break;
                        // Each axis cell is replaced by a combo cell with its own item list. A
                        // Combo line needs at least one property name, because Items[0] becomes
                        // the initial value.
                        case (int)ParamGridCellUIType.Combo:
                            for (int j = (int)ParamGridColumnIndex.AxisData; j < grid.Columns.Count; j++)
                            {
                                DataGridViewComboBoxCell cell = null;
                                cell = new DataGridViewComboBoxCell();
                                for (int nCnt = 0; nCnt < info.propertyCnt; nCnt++)
                                {
                                    cell.Items.Add(propertyNames[nCnt]);
                                }
                                grid.Rows[lineReadCnt].Cells[j] = cell;
                                grid.Rows[lineReadCnt].Cells[j].Value = ((DataGridViewComboBoxCell)grid.Rows[lineReadCnt].Cells[j]).Items[0];

                            }
                            break;
                    }
                    lineReadCnt++;
                }
            }
            // Bands only the three fixed columns by row index: even rows AliceBlue, odd rows Snow.
            for (int nRow = 0; nRow < grid.Rows.Count; nRow++)
            {
                for (int nCol = 0; nCol < (int)ParamGridColumnIndex.AxisData; nCol++)
                {
                    if (nRow % 2 == 0)
                        grid.Rows[nRow].Cells[nCol].Style.BackColor = Color.AliceBlue;
                    else
                        grid.Rows[nRow].Cells[nCol].Style.BackColor = Color.Snow;
                }
            }
            sr.Close();
            fileStream.Close();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Restores the size and location stored by Form_ParamBasic_FormClosing.
        /// </summary>
        private void Form_ParamBasic_Load(object sender, EventArgs e)
        {
            this.Size = Properties.Settings.Default.SizeFormBasic;
            this.Location = Properties.Settings.Default.LocationFormBasic;

            // Only the width is checked, but both dimensions are reset: a saved 400-wide size
            // against the 600 by 600 minimum becomes 600 by 600.
            if (this.Size.Width < this.MinimumSize.Width)
                this.Size = new Size(this.MinimumSize.Width, this.MinimumSize.Height);
        }

        /// <summary>
        /// Only normal-state bounds are stored, so closing while minimized or maximized keeps
        /// whatever size and location an earlier close saved.
        /// </summary>
        private void Form_ParamBasic_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
                return;

            if (this.WindowState == FormWindowState.Maximized)
                return;

            Properties.Settings.Default.SizeFormBasic = this.Size;
            Properties.Settings.Default.LocationFormBasic = this.Location;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Lets the user pick a parameter CSV and loads it into the grid and model with the same
        /// axis matching and combo rules as OpenFromSelectedFile. Every field after the second on
        /// non-header lines must parse as an integer.
        /// </summary>
        private void OpenFromFileDialog()
        {
            CDevice device = CDevice.GetInstance();
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = @"C:\";
            openFileDialog.Filter = "SNET Basic Parameters File (*.csv)|*.csv";
            openFileDialog.DefaultExt = "csv";
            openFileDialog.AddExtension = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                using (StreamReader sr = new StreamReader(openFileDialog.FileName))
                {
                    int nLineRead = -1;
                    string line = string.Empty;
                    string[] data = new string[512];
                    string[] subHeaderData = new string[512];

                    while ((line = sr.ReadLine()) != null)
                    {
                        Array.Clear(data, 0, data.Length);
                        data = line.Split(',');

                        if (nLineRead == -1)  // Read Header
                        {
                            // The header lists axis labels from the third field on, such as 0,Axis
                            // Name,AXIS_0,AXIS_2. subHeaderData keeps only AXIS_0 and AXIS_2, so
                            // its index equals a value's position in paramSetData on later lines.
                            subHeaderData = new string[data.Length - 2];
                            for (int i = 0; i < subHeaderData.Length; i++)
                                subHeaderData[i] = data[i + 2];

                            nLineRead++;
                        }
                        else
                        {
                            // Unlike the template, numbers in these files are plain integers
                            // without a leading letter.
                            int paramNo = Convert.ToInt32(data[0]);
                            ParamInfo paramInfo = new ParamInfo();

                            // If no key has this number, paramInfo stays default: number 0 and
                            // Text type.
                            foreach (KeyValuePair<ParamInfo, List<AxisData>> pair in basicParamDataList)
                            {
                                if (pair.Key.no == paramNo)
                                {
                                    paramInfo = pair.Key;
                                    break;
                                }
                            }

                            // Grid rows are matched on the column 0 text with its first letter
                            // dropped, so P010 matches 10.
                            int nGridRow = 0;
                            for (nGridRow = 0; nGridRow < gridBasicParamList.RowCount; nGridRow++)
                            {
                                if (paramInfo.no == Convert.ToInt32(gridBasicParamList.Rows[nGridRow].Cells[0].Value.ToString().Substring(1)))
                                {
                                    break; // Found row
                                }
                            }

                            int[] paramSetData = new int[data.Length - 2];
                            for (int i = 0; i < paramSetData.Length; i++)
                            {
                                paramSetData[i] = Convert.ToInt32(data[2 + i]);
                            }

                            string swAxisName = string.Empty;
                            List<AxisData> axisData = new List<AxisData>();
                            // Axes are matched by name, not position: used axis n looks for AXIS_n
                            // in the header and takes 0 when the file has no such column. With
                            // header AXIS_0,AXIS_2 and axis 2 in use, the value comes from
                            // paramSetData[1].
                            for (int nAxis = 0, nCol = (int)ParamGridColumnIndex.AxisData; nAxis < _axisCnt; nAxis++)
                            {
                                swAxisName = "AXIS_" + nAxis.ToString();
                                if (device.listAxis[nAxis].nUse > 0)
                                {
                                    bool findAxis = false;
                                    int nAxisIndex = 0;
                                    for (nAxisIndex = 0; nAxisIndex < subHeaderData.Length; nAxisIndex++)
                                    {
                                        if (subHeaderData[nAxisIndex].Equals(swAxisName))
                                        {
                                            findAxis = true;
                                            break;
                                        }
                                    }
                                    AxisData axis = new AxisData();
                                    axis.axisNo = nAxis;
                                    axis.gridColNo = nCol;
                                    if (findAxis)
                                        axis.data = paramSetData[nAxisIndex];
                                    else
                                    {
                                        axis.data = 0;
                                    }
                                    // Parameter 1's combo stores values from 1 upward, so 0 or
                                    // less is raised to 1 to keep Items[data - 1] in range.
                                    if (paramInfo.no == 1 && axis.data <= 0)
                                        axis.data = 1;

                                    axisData.Add(axis);

                                    switch (paramInfo.type)
                                    {
                                        case (int)ParamGridCellUIType.Text:
                                            gridBasicParamList.Rows[nGridRow].Cells[nCol].Value = axis.data.ToString();
                                            break;
                                        case (int)ParamGridCellUIType.Combo:
                                            DataGridViewComboBoxCell cell = gridBasicParamList.Rows[nGridRow].Cells[nCol] as DataGridViewComboBoxCell;
                                            // Parameter 1 maps value v to item v - 1; other combos
                                            // use the value directly as a 0-based item index.
                                            if (paramInfo.no == 1)
                                                gridBasicParamList.Rows[nGridRow].Cells[nCol].Value = cell.Items[axis.data - 1];
                                            else
                                                gridBasicParamList.Rows[nGridRow].Cells[nCol].Value = cell.Items[axis.data];
                                            break;
                                    }
                                    nCol++;
                                }
                            }
                            // Replaces the whole list for this key. The key is the full struct, so
                            // the default paramInfo left by an unmatched number adds a new entry
                            // instead of replacing one.
                            basicParamDataList[paramInfo] = (List<AxisData>)axisData.ToList();
                            nLineRead++;
                        }
                    }
                }

                MessageBox.Show("Success to open the basic parameters file!", "Open...",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Row 0 is the parameter 0 row; column AxisData + k shows listSwAxis[k].strName.
                for (int nCol = (int)ParamGridColumnIndex.AxisData; nCol < gridBasicParamList.Columns.Count; nCol++)
                {
                    gridBasicParamList.Rows[0].Cells[nCol].Value = device.listSwAxis[nCol - (int)ParamGridColumnIndex.AxisData].strName;
                }

                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Loads device.strSelectedParamFile in the layout the Save button writes: a header naming
        /// the axis columns, then one line per parameter with number, description and per-axis
        /// values. The constructor calls it when bSelectedParamFile is set, and
        /// bnBasicParamOpen_Click calls it too.
        /// </summary>
        private void OpenFromSelectedFile()
        {
            CDevice device = CDevice.GetInstance();

            Cursor.Current = Cursors.WaitCursor;

            using (StreamReader sr = new StreamReader(device.strSelectedParamFile))
            {
                int nLineRead = -1;
                string line = string.Empty;
                string[] data = new string[512];
                string[] subHeaderData = new string[512];

                while ((line = sr.ReadLine()) != null)
                {
                    Array.Clear(data, 0, data.Length);
                    data = line.Split(',');

                    if (nLineRead == -1)  // Read Header
                    {
                        // Header fields after the first two become subHeaderData, so
                        // subHeaderData[i] names the axis whose value sits in field i + 2 of each
                        // later line.
                        subHeaderData = new string[data.Length - 2];
                        for (int i = 0; i < subHeaderData.Length; i++)
                            subHeaderData[i] = data[i + 2];

                        nLineRead++;
                    }
                    else
                    {
                        int paramNo = Convert.ToInt32(data[0]);
                        ParamInfo paramInfo = new ParamInfo();

                        foreach (KeyValuePair<ParamInfo, List<AxisData>> pair in basicParamDataList)
                        {
                            if (pair.Key.no == paramNo)
                            {
                                paramInfo = pair.Key;
                                break;
                            }
                        }

                        int nGridRow = 0;
                        for (nGridRow = 0; nGridRow < gridBasicParamList.RowCount; nGridRow++)
                        {
                            // Same row match as in OpenFromFileDialog: the number text after its
                            // first letter, so P010 gives 10.
                            if (paramInfo.no == Convert.ToInt32(gridBasicParamList.Rows[nGridRow].Cells[0].Value.ToString().Substring(1)))
                            {
                                break; // Found row
                            }
                        }

                        int[] paramSetData = new int[data.Length - 2];
                        for (int i = 0; i < paramSetData.Length; i++)
                        {
                            // The parameter 0 line carries axis names rather than numbers, so its
                            // fields are not parsed and count as 0.
                            if (paramInfo.no > 0)
                                paramSetData[i] = Convert.ToInt32(data[2 + i]);
                            else
                                paramSetData[i] = 0;
                        }

                        string swAxisName = string.Empty;
                        List<AxisData> axisData = new List<AxisData>();
                        for (int nAxis = 0, nCol = (int)ParamGridColumnIndex.AxisData; nAxis < _axisCnt; nAxis++)
                        {
                            swAxisName = "AXIS_" + nAxis.ToString();
                            if (device.listAxis[nAxis].nUse > 0)
                            {
                                bool findAxis = false;
                                int nAxisIndex = 0;
                                // Linear search of the header for AXIS_<listAxis index>. When the
                                // label is found, nAxisIndex is its position, which is also the
                                // value's position in paramSetData.
                                for (nAxisIndex = 0; nAxisIndex < subHeaderData.Length; nAxisIndex++)
                                {
                                    if (subHeaderData[nAxisIndex].Equals(swAxisName))
                                    {
                                        findAxis = true;
                                        break;
                                    }
                                }
                                AxisData axis = new AxisData();
                                axis.axisNo = nAxis;
                                axis.gridColNo = nCol;
                                if (findAxis)
                                    axis.data = paramSetData[nAxisIndex];
                                else
                                {
                                    axis.data = 0; // Parameter for nAxis not found, set 0 but not in the file
                                }
                                // Same floor of 1 for parameter 1 as in the upload clamp, because
                                // its combo item index is data - 1.
                                if (paramInfo.no == 1 && axis.data <= 0)
                                    axis.data = 1;

                                axisData.Add(axis);

                                switch (paramInfo.type)
                                {
                                    case (int)ParamGridCellUIType.Text:
                                        // For parameter 0 the cell shows a software axis name. The
                                        // literal 3 equals ParamGridColumnIndex.AxisData, so
                                        // column 3 + k takes listSwAxis[k].
                                        if (paramInfo.no > 0)
                                            gridBasicParamList.Rows[nGridRow].Cells[nCol].Value = axis.data.ToString();
                                        else
                                            gridBasicParamList.Rows[nGridRow].Cells[nCol].Value = device.listSwAxis[nCol - 3].strName;
                                        break;
                                    case (int)ParamGridCellUIType.Combo:
                                        // Combo rows received combo cells during the template
                                        // load, so this cast yields the cell whose Items are
                                        // indexed below.
                                        DataGridViewComboBoxCell cell = gridBasicParamList.Rows[nGridRow].Cells[nCol] as DataGridViewComboBoxCell;
                                        if (paramInfo.no == 1)
                                            gridBasicParamList.Rows[nGridRow].Cells[nCol].Value = cell.Items[axis.data - 1];
                                        else
                                            gridBasicParamList.Rows[nGridRow].Cells[nCol].Value = cell.Items[axis.data];
                                        break;
                                }
                                nCol++;
                            }
                        }
                        basicParamDataList[paramInfo] = (List<AxisData>)axisData.ToList();
                        nLineRead++;
                    }
                }
            }

            MessageBox.Show("Success to open the basic parameters file!", "Open...",
                MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Rewrites row 0's axis cells with listSwAxis names in column order, whatever the file
            // held for parameter 0.
            for (int nCol = (int)ParamGridColumnIndex.AxisData; nCol < gridBasicParamList.Columns.Count; nCol++)
            {
                gridBasicParamList.Rows[0].Cells[nCol].Value = device.listSwAxis[nCol - (int)ParamGridColumnIndex.AxisData].strName;
            }

            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// InitializeComponent creates this button disabled and hidden. The handler reloads the
        /// preselected device file rather than prompting for one.
        /// </summary>
        private void bnBasicParamOpen_Click(object sender, EventArgs e)
        {
            OpenFromSelectedFile();
        }

        /// <summary>
        /// Writes the model to a user-chosen CSV and mirrors each value into the Basic ini. The
        /// file starts with 0,Axis Name,AXIS_&lt;axisNo&gt; for each used axis, then has one line
        /// per dictionary entry. Parameter 0 lists software axis names and the others list values,
        /// e.g. 10,&lt;description&gt;,1000,2000.
        /// </summary>
        private void bnBasicParamSave_Click(object sender, EventArgs e)
        {
            CDevice device = CDevice.GetInstance();
            CIni ini = new CIni();
            string key = string.Empty;
            string value1 = string.Empty;
            string value2 = string.Empty;

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = @"C:\";
            saveFileDialog.Filter = "SNET Basic Parameters File (*.csv)|*.csv";
            saveFileDialog.DefaultExt = "csv";
            saveFileDialog.AddExtension = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                // Clear all of saved ini
                for (int i = 0; i < 32; i++)
                {
                    // Marking AXIS_0 through AXIS_31 unused first means any axis not rewritten
                    // below ends up with use 0 in the ini.
                    key = string.Format("AXIS_{0}", i);
                    value1 = "use";
                    value2 = "0";
                    ini.WriteUserIniFile((int)ENUM_INI_TYPE.Basic, key, value1, value2);
                }

                using (StreamWriter sw = new StreamWriter(saveFileDialog.FileName))
                {
                    string write = "";

                    /* write header: do not use swAxisNo */
                    write = "Number,Description,";

                    write = "0,Axis Name,";
                    // ElementAt(0) is the first template line, parameter 0. Its list gives the
                    // used axes in column order, and the header labels them by axisNo, the
                    // listAxis index that OpenFromSelectedFile matches against AXIS_n.
                    KeyValuePair<ParamInfo, List<AxisData>> pair = basicParamDataList.ElementAt(0);//pair of P000 .. axis name
                    int colCnt = 0;
                    // Commas go only between items, so the line ends without a trailing comma.
                    foreach (AxisData listitem in pair.Value)
                    {
                        write += "AXIS_" + listitem.axisNo;
                        if (colCnt < pair.Value.Count - 1)
                            write += ",";
                        colCnt++;
                    }
                    sw.WriteLine(write);
                    foreach (KeyValuePair<ParamInfo, List<AxisData>> item in basicParamDataList)
                    {
                        ParamInfo param = item.Key;
                        List<AxisData> listItems = item.Value;

                        write = param.no.ToString() + "," + param.description + ",";
                        colCnt = 0;
                        foreach (AxisData listItem in listItems)
                        {
                            // Parameter 0 entries hold no values, so that line gets software axis
                            // names instead and writes nothing to the ini.
                            if (param.no > 0)
                            {
                                write += listItem.data; // & ini data  swAxis ini for setting

                                // The ini section is AXIS_<axisNo>; name and use are rewritten for
                                // every parameter, and the value goes under a p-prefixed key.
                                key = string.Format("AXIS_{0}", listItem.axisNo);
                                value1 = "name";
                                value2 = device.listAxis[listItem.axisNo].strName;
                                ini.WriteUserIniFile((int)ENUM_INI_TYPE.Basic, key, value1, value2);
                                value1 = "use";
                                value2 = device.listAxis[listItem.axisNo].nUse.ToString();
                                ini.WriteUserIniFile((int)ENUM_INI_TYPE.Basic, key, value1, value2);

                                // Pads the parameter number to three digits: 3 gives p003 and 45
                                // gives p045.
                                value1 = string.Format("p00{0}", param.no);
                                if (param.no >= 10)
                                    value1 = string.Format("p0{0}", param.no);
                                value2 = listItem.data.ToString();
                                ini.WriteUserIniFile((int)ENUM_INI_TYPE.Basic, key, value1, value2);
                            }
                            else
                                write += device.listSwAxis[colCnt].strName; // swAxis name for setting

                            if (colCnt < listItems.Count - 1)
                                write += ",";

                            colCnt++;
                        }
                        sw.WriteLine(write);
                    }
                }

                MessageBox.Show("Success to save the basic parameters file!", "Save...",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads every parameter after entry 0 from the controller and shows the values in the grid
        /// and model; only used axes are kept. On the first failed read it logs, reports the
        /// parameter number and returns. Earlier parameters stay updated and later ones unchanged.
        /// The constructor calls it with null arguments when no parameter file is selected.
        /// </summary>
        private void bnBasicParamUpload_Click(object sender, EventArgs e)
        {
            int nRet = 0;
            CDevice device = CDevice.GetInstance();

            Cursor.Current = Cursors.WaitCursor;

            int paramCount = this.basicParamDataList.Count;
            // Starts at 1 to skip entry 0, the axis-name row, which is not read from the
            // controller.
            for (int nParam = 1; nParam < paramCount; nParam++)
            {
                // ElementAt follows enumeration order, which matches template line order because
                // entries are added once and afterwards only replaced through the indexer.
                ParamInfo param = basicParamDataList.Keys.ElementAt(nParam);
                // The controller fills one value per listAxis entry, indexed by that axis's
                // position.
                int[] val = new int[this._axisCnt];
                nRet = device.snetapi.ReadParameter(param.no, val);
                if (nRet != 0)
                {
                    Cursor.Current = Cursors.Default;
                    device.AddLog("read parameter fail", true);
                    MessageBox.Show("Failed to upload the basic parameter " + param.no.ToString() + " from controller...",
                        "Upload...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The row search also starts at 1, because row 0 is the axis-name row.
                int nGridRow = 1;
                for (nGridRow = 1; nGridRow < gridBasicParamList.RowCount; nGridRow++)
                {
                    if (param.no == Convert.ToInt32(gridBasicParamList.Rows[nGridRow].Cells[0].Value.ToString().Substring(1)))
                    {
                        break; // Found row
                    }
                }

                List<AxisData> axisData = new List<AxisData>();
                for (int nAxis = 0, nCol = (int)ParamGridColumnIndex.AxisData; nAxis < this._axisCnt; nAxis++)
                {
                    if (device.listAxis[nAxis].nUse > 0)
                    {
                        AxisData axis = new AxisData();
                        axis.axisNo = nAxis;
                        axis.gridColNo = nCol;
                        axis.data = val[nAxis];

                        // Controller values outside the combo's list fall back to the first item
                        // so the Items lookups below stay in range. With propertyCnt 3, parameter
                        // 1 accepts 1 to 3 (4 becomes 1), and other combos accept 0 to 2 (3
                        // becomes 0).
                        if (param.type == (int)ParamGridCellUIType.Combo)
                        {
                            switch (param.no)
                            {
                                case 1:
                                    if (axis.data >= param.propertyCnt + 1 || axis.data < 1)
                                        axis.data = 1;
                                    break;
                                default:
                                    if (axis.data >= param.propertyCnt || axis.data < 0)
                                        axis.data = 0;
                                    break;
                            }
                        }

                        axisData.Add(axis);

                        // A failed grid update stops the whole upload after a message, and the
                        // model list for this parameter is not replaced.
                        try
                        {
                            switch (param.type)
                            {
                                case (int)ParamGridCellUIType.Text:
                                    gridBasicParamList.Rows[nGridRow].Cells[nCol].Value = axis.data.ToString();
                                    break;
                                case (int)ParamGridCellUIType.Combo:
                                    DataGridViewComboBoxCell cell = gridBasicParamList.Rows[nGridRow].Cells[nCol] as DataGridViewComboBoxCell;
                                    if (param.no == 1)
                                        gridBasicParamList.Rows[nGridRow].Cells[nCol].Value = cell.Items[axis.data - 1];
                                    else
                                        gridBasicParamList.Rows[nGridRow].Cells[nCol].Value = cell.Items[axis.data];
                                    break;
                            }
                        }
                        catch (Exception except)
                        {
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show("Failed to update the basic parameter to grid\n" + except.Message,
                                "Upload...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        nCol++;
                    }
                }
                basicParamDataList[param] = (List<AxisData>)axisData.ToList();
            }

            // Refreshes row 0's axis cells with software axis names in column order.
            for (int nCol = (int)ParamGridColumnIndex.AxisData; nCol < gridBasicParamList.ColumnCount; nCol++)
            {
                gridBasicParamList.Rows[0].Cells[nCol].Value = device.listSwAxis[nCol - (int)ParamGridColumnIndex.AxisData].strName;
            }

            Cursor.Current = Cursors.Default;

            // Clears the device flag once values come from the controller; the constructor reads
            // this flag to choose between reading the controller and opening the selected file.
            if (device.bSelectedParamFile)
                device.bSelectedParamFile = false;
        }

        /// <summary>
        /// After confirmation, pushes each nonzero-numbered parameter to the controller and the
        /// Basic ini, then calls FlushFlashMemory once. Any read or write failure shows a message
        /// and returns before the flush. Parameters already written stay on the controller without
        /// that call, and later ones are not sent.
        /// </summary>
        private void bnBasicParamDownload_Click(object sender, EventArgs e)
        {
            CDevice device = CDevice.GetInstance();
            CIni ini = new CIni();
            string key = string.Empty;
            string value1 = string.Empty;
            string value2 = string.Empty;
            int nRet = 0;

            if (MessageBox.Show("Do you want to change new parameter ?", "Change Prameter",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;

                // Clear all of saved ini
                for (int i = 0; i < 32; i++)
                {
                    // As in Save, every AXIS_n ini entry is first marked unused, so only axes
                    // rewritten below end with their own use value.
                    key = string.Format("AXIS_{0}", i);
                    value1 = "use";
                    value2 = "0";
                    ini.WriteUserIniFile((int)ENUM_INI_TYPE.Basic, key, value1, value2);
                }

                foreach (KeyValuePair<ParamInfo, List<AxisData>> pair in basicParamDataList)
                {
                    ParamInfo param = pair.Key;
                    List<AxisData> listItems = pair.Value;
                    int swAxisNum = device.listSwAxis.Count;
                    int[] paramVal = new int[this._axisCnt];

                    if (param.no != 0) // header skip
                    {
                        // Every element of paramVal is overwritten below, used axes from the model
                        // and unused ones with 0. This read therefore matters only through its
                        // result code, which aborts the download when nonzero.
                        nRet = device.snetapi.ReadParameter(param.no, paramVal); // read from S/W
                        if (nRet != 0)
                        {
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show("Failed to read the basic parameter " + param.no.ToString() + " from controller...",
                                "Download...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // Walks all listAxis entries while nCol advances only for used axes, so
                        // the k-th used axis takes listItems[k] and unused axes are sent as 0.
                        for (int nAxis = 0, nCol = (int)ParamGridColumnIndex.AxisData; nAxis < this._axisCnt; nAxis++)
                        {
                            if (device.listAxis[nAxis].nUse > 0)
                            {
                                // fill the new data to set..
                                paramVal[nAxis] = listItems[nCol - (int)ParamGridColumnIndex.AxisData].data;

                                // Unlike Save, the ini section here is named from the axis's nHwId
                                // rather than its listAxis index.
                                key = string.Format("AXIS_{0}", device.listAxis[nAxis].nHwId);
                                value1 = "name";
                                value2 = device.listAxis[nAxis].strName;
                                ini.WriteUserIniFile((int)ENUM_INI_TYPE.Basic, key, value1, value2);
                                value1 = "use";
                                value2 = device.listAxis[nAxis].nUse.ToString();
                                ini.WriteUserIniFile((int)ENUM_INI_TYPE.Basic, key, value1, value2);

                                // Same three-digit key as in Save: parameter 3 becomes p003, and
                                // parameter 45 becomes p045.
                                value1 = string.Format("p00{0}", param.no);
                                if (param.no >= 10)
                                    value1 = string.Format("p0{0}", param.no);

                                AxisData aa = listItems[nCol - (int)ParamGridColumnIndex.AxisData];
                                value2 = aa.data.ToString();
                                ini.WriteUserIniFile((int)ENUM_INI_TYPE.Basic, key, value1, value2);

                                nCol++;
                            }
                            else
                            {
                                paramVal[nAxis] = 0;
                            }
                        }

                        // Sends one value per listAxis entry, _axisCnt in total, for this
                        // parameter number.
                        nRet = device.snetapi.WriteParameters(param.no, paramVal, this._axisCnt); // wr to S/W
                        if (nRet != 0)
                        {
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show("Failed to download the basic parameter " + param.no.ToString() + " to controller...",
                                "Download...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }

                // Reached only after every parameter was read and written with a zero result.
                nRet = device.snetapi.FlushFlashMemory(); // wr to Flash
                if (nRet != 0)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Failed to flush the basic parameter in flash memory.", "Download...",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Success to download basic parameter to controller.", "Download...",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Asks the controller to restart and reports the result code; the grid and model are left
        /// unchanged.
        /// </summary>
        private void bnBasicParamRestart_Click(object sender, EventArgs e)
        {
            CDevice device = CDevice.GetInstance();
            int nRet = 0;
            nRet = device.snetapi.RestartController();
            if (nRet != 0)
                MessageBox.Show("Failed to restart to controller...", "Restart...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                MessageBox.Show("Success to restart to controller!", "Restart...",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Writes an edited axis cell back into the model. When the row's All Axis box is checked,
        /// the edited value is copied to every used axis column and stored for each. Otherwise only
        /// the edited column's entry is rebuilt and the others are copied from the current list.
        /// Edits in the number, description and checkbox columns return at once.
        /// </summary>
        private void gridBasicParamList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < (int)ParamGridColumnIndex.AxisData)
                return;

            CDevice device = CDevice.GetInstance();
            bool bAllAxisChange = false;

            // Column 2 is the All Axis checkbox; an unset cell value converts to false.
            DataGridViewCheckBoxCell chkAllAxisChange = (DataGridViewCheckBoxCell)
                                                                    gridBasicParamList.Rows[e.RowIndex].Cells[2];
            if (chkAllAxisChange != null)
            {
                bAllAxisChange = Convert.ToBoolean(chkAllAxisChange.Value);
            }

            int paramNoInGrid = Convert.ToInt32(
                                    gridBasicParamList.Rows[e.RowIndex].Cells[0].Value.ToString().Substring(1)
                                    ); // "P000" -> 0

            int paramCount = this.basicParamDataList.Count;
            for (int nParam = 0; nParam < paramCount; nParam++)
            {
                ParamInfo param = basicParamDataList.Keys.ElementAt(nParam);

                if (param.no == paramNoInGrid) // found grid param in dictionary list
                {
                    int selectedAxisInComboGrid = e.ColumnIndex - (int)ParamGridColumnIndex.AxisData;

                    List<AxisData> axisData = new List<AxisData>();
                    for (int nAxis = 0, nCol = (int)ParamGridColumnIndex.AxisData; nAxis < _axisCnt; nAxis++)
                    {
                        if (device.listAxis[nAxis].nUse > 0)
                        {
                            AxisData axis = new AxisData();

                            // Example: with All Axis unchecked and column 4 edited, only the
                            // second used axis is rebuilt, and the others keep their stored
                            // AxisData.
                            if (bAllAxisChange || (e.ColumnIndex == nCol)) // all axis changed or selected col only
                            {

                                axis.axisNo = nAxis;        // hw axis no
                                axis.gridColNo = nCol;      // grid column no

                                switch (param.type)
                                {
                                    case (int)ParamGridCellUIType.Text:
                                        // Values are always read from the edited cell, not from
                                        // column nCol, so with All Axis set every axis gets the
                                        // same number. An empty cell is treated as 0.
                                        if (gridBasicParamList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
                                        {
                                            gridBasicParamList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                                        }
                                        try
                                        {
                                            // Parameter 0 keeps data 0, since its cells hold
                                            // names.
                                            if (param.no > 0)
                                                axis.data = Convert.ToInt32(gridBasicParamList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                                        }
                                        catch (Exception ex) when (ex is FormatException || ex is OverflowException) /*when parameter is not numerical or too large*/
                                        {
                                            // Non-numeric or out-of-range text is reset to 0 in
                                            // both the cell and the model.
                                            gridBasicParamList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                                            axis.data = Convert.ToInt32(gridBasicParamList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                                        }

                                        break;
                                    case (int)ParamGridCellUIType.Combo:
                                        DataGridViewComboBoxCell cell = gridBasicParamList.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                                        // Converts the selection back to a stored value: parameter
                                        // 1 is 1-based, so its first item gives 1, while other
                                        // combos store the 0-based index.
                                        if (param.no == 1)
                                            axis.data = cell.Items.IndexOf(cell.Value) + 1;
                                        else
                                        {
                                            axis.data = cell.Items.IndexOf(cell.Value); // starts 0
                                        }

                                        break;
                                }

                                // Mirrors the edited cell's value into each used column so the
                                // grid matches the model.
                                if (bAllAxisChange)  // all axis changed
                                    gridBasicParamList.Rows[e.RowIndex].Cells[nCol].Value = gridBasicParamList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                            }
                            else
                                axis = basicParamDataList[param][nCol - (int)ParamGridColumnIndex.AxisData];  // copy original
                            axisData.Add(axis);
                            nCol++;
                        }
                    }
                    // Replaces the list in one assignment and stops at the first key with this
                    // number.
                    basicParamDataList[param] = (List<AxisData>)axisData.ToList();
                    break;
                }
            }
        }

        /// <summary>
        /// Row metadata from the template CSV. Used as a dictionary key, this struct compares by
        /// all four fields, so a copy with any field changed no longer finds its entry.
        /// </summary>
        private struct ParamInfo
        {
            public int no;
            public string description;
            public int type; // type of display grid cell
            public int propertyCnt; // property count of grid cell
        }

        /// <summary>
        /// One axis value within a parameter row. axisNo is set from the loop index into
        /// device.listAxis, gridColNo is the grid column showing that axis, and data is the stored
        /// integer.
        /// </summary>
        private struct AxisData
        {
            public int axisNo;  // swAxisNo
            public int gridColNo; // gridColNo
            public int data;
        };

        /// <summary>
        /// Values of the template's type field: 0 gives plain text cells and 1 gives combo cells.
        /// Any other value gets neither setup during the load and is passed over by the display
        /// switches.
        /// </summary>
        private enum ParamGridCellUIType
        {
            Text = 0,
            Combo = 1
        }

        /// <summary>
        /// Positions of the designer's fixed columns. AxisData (3) is both the first axis column
        /// and the number of fixed columns, so column AxisData + k belongs to the k-th used axis.
        /// </summary>
        private enum ParamGridColumnIndex
        {
            ParamNo,
            ParamDesc,
            AllAxis,
            AxisData
        }

        private void InitWindowIcon()
        {
        }

        /// <summary>
        /// Save for Operation writes Config\&lt;assembly name&gt;\basicParam.csv with columns in
        /// listSwAxis order. Values are first gathered into 32-slot arrays indexed by
        /// AxisData.axisNo. Each line then looks values up by listSwAxis[col].nHwId, so a software
        /// axis reads the slot whose axisNo equals its nHwId, or 0 when none filled it. Only the
        /// parameter numbers listed below are written.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            CDevice device = CDevice.GetInstance();

            // 32 slots per parameter, so every axisNo and nHwId used here must be below 32.
            int[] paramVal1 = new int[32];  // max axis num
            int[] paramVal2 = new int[32];  // max axis num
            int[] paramVal3 = new int[32];  // max axis num


            int[] paramVal10 = new int[32];  // max axis num
            int[] paramVal11 = new int[32];  // max axis num
            int[] paramVal12 = new int[32];  // max axis num
            int[] paramVal13 = new int[32];  // max axis num
            int[] paramVal14 = new int[32];  // max axis num
            int[] paramVal15 = new int[32];  // max axis num


            int[] paramVal20 = new int[32];  // max axis num
            int[] paramVal21 = new int[32];  // max axis num

            int[] paramVal30 = new int[32];  // max axis num
            int[] paramVal31 = new int[32];  // max axis num
            int[] paramVal32 = new int[32];  // max axis num
            int[] paramVal33 = new int[32];  // max axis num

            int[] paramVal40 = new int[32];  // max axis num
            int[] paramVal41 = new int[32];  // max axis num
            int[] paramVal43 = new int[32];  // max axis num

            int[] paramVal45 = new int[32];  // max axis num
            int[] paramVal46 = new int[32];  // max axis num
            int[] paramVal47 = new int[32];  // max axis num

            int[] paramVal70 = new int[32];  // max axis num
            int[] paramVal71 = new int[32];  // max axis num
            int[] paramVal72 = new int[32];  // max axis num


            KeyValuePair<ParamInfo, List<AxisData>> pair1 = basicParamDataList.ElementAt(0);//pair of P000 .. axis name
            foreach (KeyValuePair<ParamInfo, List<AxisData>> pair in basicParamDataList)
            {
                ParamInfo eachParam = pair.Key;
                List<AxisData> eachAxisList = pair.Value;

                foreach (AxisData eachAxis in eachAxisList)
                {
                    if (eachParam.no > 0)  // except No.0(swaxis name)
                    {
                        // axis is the listAxis index, and each array slot takes that axis's value
                        // for this parameter.
                        int axis = eachAxis.axisNo;
                        int data = eachAxis.data;

                        if (eachParam.no == 1)
                            paramVal1[axis] = data;
                        else if (eachParam.no == 2)
                            paramVal2[axis] = data;
                        else if (eachParam.no == 3)
                            paramVal3[axis] = data;
                        else if (eachParam.no == 10)
                            paramVal10[axis] = data;
                        else if (eachParam.no == 11)
                            paramVal11[axis] = data;
                        else if (eachParam.no == 12)
                            paramVal12[axis] = data;
                        else if (eachParam.no == 13)
                            paramVal13[axis] = data;
                        else if (eachParam.no == 14)
                            paramVal14[axis] = data;
                        else if (eachParam.no == 15)
                            paramVal15[axis] = data;
                        else if (eachParam.no == 20)
                            paramVal20[axis] = data;
                        else if (eachParam.no == 21)
                            paramVal21[axis] = data;
                        else if (eachParam.no == 30)
                            paramVal30[axis] = data;
                        else if (eachParam.no == 31)
                            paramVal31[axis] = data;
                        else if (eachParam.no == 32)
                            paramVal32[axis] = data;
                        else if (eachParam.no == 33)
                            paramVal33[axis] = data;
                        else if (eachParam.no == 40)
                            paramVal40[axis] = data;
                        else if (eachParam.no == 41)
                            paramVal41[axis] = data;
                        else if (eachParam.no == 43)
                            paramVal43[axis] = data;
                        else if (eachParam.no == 45)
                            paramVal45[axis] = data;
                        else if (eachParam.no == 46)
                            paramVal46[axis] = data;
                        else if (eachParam.no == 47)
                            paramVal47[axis] = data;
                        else if (eachParam.no == 70)
                            paramVal70[axis] = data;
                        else if (eachParam.no == 71)
                            paramVal71[axis] = data;
                        else if (eachParam.no == 72)
                            paramVal72[axis] = data;
                    }
                }
            }


            // Unlike pathParam, this folder has no Parameter subfolder, and FileMode.Create
            // overwrites an existing basicParam.csv.
            string path = Application.StartupPath + @"\Config\" + Assembly.GetExecutingAssembly().GetName().Name;
            string fileFullPath = path + "\\basicParam.csv";
            FileStream fileStream = new FileStream(fileFullPath, FileMode.Create);
            StreamWriter writer = new StreamWriter(fileStream, Encoding.UTF8);

            int nColTotal = device.listSwAxis.Count + 2;  // axis.count + colname colnum + col value

            // The first line labels each column AXIS_<nHwId>, and the second repeats the 0,Axis
            // Name prefix with the software axis names.
            string lineWrite = "0,Axis Name,";
            int cntTotalSwAxis = device.listSwAxis.Count;
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("AXIS_{0}", device.listSwAxis[col].nHwId);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);


            // param desc line
            lineWrite = "0,Axis Name,";
            cntTotalSwAxis = device.listSwAxis.Count;
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("{0}", device.listSwAxis[col].strName);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);


            // control Hz
            lineWrite = "1,Control Hz,";
            // Each block from here writes a fixed number and label, then one value per software
            // axis. With listSwAxis nHwIds 2 and 0, the Control Hz line reads paramVal1[2] and
            // then paramVal1[0].
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("{0}", paramVal1[device.listSwAxis[col].nHwId]);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);

            // control signal
            lineWrite = "2,Control Signal,";
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("{0}", paramVal2[device.listSwAxis[col].nHwId]);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);

            // pulse format
            lineWrite = "3,Pulse Format,";
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("{0}", paramVal3[device.listSwAxis[col].nHwId]);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);

            // command
            lineWrite = "10,Command / Rotation,";
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("{0}", paramVal10[device.listSwAxis[col].nHwId]);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);

            // Distance
            lineWrite = "11,Distance / Rotation,";
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("{0}", paramVal11[device.listSwAxis[col].nHwId]);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);


            // feedback
            lineWrite = "12,Feedback / Command,";
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("{0}", paramVal12[device.listSwAxis[col].nHwId]);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);


            // motor direction
            lineWrite = "13,Motor Direction,";
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("{0}", paramVal13[device.listSwAxis[col].nHwId]);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);

            // encoder phase
            lineWrite = "14,Encoder Phase,";
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("{0}", paramVal14[device.listSwAxis[col].nHwId]);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);

            // encoder type
            lineWrite = "15,Encoder Type,";
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("{0}", paramVal15[device.listSwAxis[col].nHwId]);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);

            // max speed
            lineWrite = "20,Max Speed,";
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("{0}", paramVal20[device.listSwAxis[col].nHwId]);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);

            // reset dec time
            lineWrite = "21,Reset Dec.Time,";
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("{0}", paramVal21[device.listSwAxis[col].nHwId]);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);

            // plus sw limit
            lineWrite = "30,Plus SW Limit,";
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("{0}", paramVal30[device.listSwAxis[col].nHwId]);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);

            // minus sw limit
            lineWrite = "31,Minus SW Limit,";
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("{0}", paramVal31[device.listSwAxis[col].nHwId]);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);

            // 1th following error
            lineWrite = "32,1th Following Error,";
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("{0}", paramVal32[device.listSwAxis[col].nHwId]);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);

            // 2th following error
            lineWrite = "33,2th Following Error,";
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("{0}", paramVal33[device.listSwAxis[col].nHwId]);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);

            // servo ready
            lineWrite = "40,Sv Ready,";
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("{0}", paramVal40[device.listSwAxis[col].nHwId]);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);

            // alarm status
            lineWrite = "41,Sv Alarm,";
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("{0}", paramVal41[device.listSwAxis[col].nHwId]);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);

            // servo on
            lineWrite = "43,Sv On,";
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("{0}", paramVal43[device.listSwAxis[col].nHwId]);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);

            // sensor limit(-)
            lineWrite = "45,Sensor Limit(-),";
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("{0}", paramVal45[device.listSwAxis[col].nHwId]);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);

            // sensor limit(+)
            lineWrite = "46,Sensor Limit(+),";
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("{0}", paramVal46[device.listSwAxis[col].nHwId]);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);

            // sensor origin
            lineWrite = "47,Sensor Origin,";
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("{0}", paramVal47[device.listSwAxis[col].nHwId]);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);

            // in position count
            lineWrite = "70,In-Position Pulse,";
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("{0}", paramVal70[device.listSwAxis[col].nHwId]);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);

            // in position time
            lineWrite = "71,In-Position Time,";
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("{0}", paramVal71[device.listSwAxis[col].nHwId]);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);

            // in position escape time 
            lineWrite = "72,In-Pos Escape Time,";
            for (int col = 0; col < cntTotalSwAxis; col++)
            {
                lineWrite += string.Format("{0}", paramVal72[device.listSwAxis[col].nHwId]);
                if (col < cntTotalSwAxis - 1)
                    lineWrite += ",";
            }

            writer.WriteLine(lineWrite);

            // Closing the writer flushes it and also closes fileStream.
            writer.Close();

            MessageBox.Show("Success to save the basic parameters for operation!", "Save...",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Releases the designer container when disposing from code, then lets the Form base
        /// release its handle and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a one-column panel split 10% for a six-button title row and 90% for the
        /// grid. The grid starts with the number, description and All Axis columns, and user-added
        /// rows are disabled. The CellEndEdit, Load and FormClosing handlers are attached here, and
        /// the Open from File button is created disabled and hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ParamBasic));
            this.pnBasicParamView = new System.Windows.Forms.TableLayoutPanel();
            this.pnBasicParamTitle = new System.Windows.Forms.TableLayoutPanel();
            this.bnBasicParamSave = new System.Windows.Forms.Button();
            this.bnBasicParamOpen = new System.Windows.Forms.Button();
            this.bnBasicParamRestart = new System.Windows.Forms.Button();
            this.bnBasicParamDownload = new System.Windows.Forms.Button();
            this.bnBasicParamUpload = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.gridBasicParamList = new System.Windows.Forms.DataGridView();
            this.colNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAxisAllChange = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnBasicParamView.SuspendLayout();
            this.pnBasicParamTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBasicParamList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBasicParamView
            // 
            this.pnBasicParamView.ColumnCount = 1;
            this.pnBasicParamView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnBasicParamView.Controls.Add(this.pnBasicParamTitle, 0, 0);
            this.pnBasicParamView.Controls.Add(this.gridBasicParamList, 0, 1);
            this.pnBasicParamView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnBasicParamView.Location = new System.Drawing.Point(0, 0);
            this.pnBasicParamView.Name = "pnBasicParamView";
            this.pnBasicParamView.RowCount = 2;
            this.pnBasicParamView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnBasicParamView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.pnBasicParamView.Size = new System.Drawing.Size(584, 561);
            this.pnBasicParamView.TabIndex = 0;
            // 
            // pnBasicParamTitle
            // 
            this.pnBasicParamTitle.ColumnCount = 6;
            this.pnBasicParamTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.pnBasicParamTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.pnBasicParamTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.pnBasicParamTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.pnBasicParamTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.pnBasicParamTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.pnBasicParamTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnBasicParamTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnBasicParamTitle.Controls.Add(this.bnBasicParamSave, 1, 0);
            this.pnBasicParamTitle.Controls.Add(this.bnBasicParamOpen, 0, 0);
            this.pnBasicParamTitle.Controls.Add(this.bnBasicParamRestart, 5, 0);
            this.pnBasicParamTitle.Controls.Add(this.bnBasicParamDownload, 4, 0);
            this.pnBasicParamTitle.Controls.Add(this.bnBasicParamUpload, 3, 0);
            this.pnBasicParamTitle.Controls.Add(this.button1, 2, 0);
            this.pnBasicParamTitle.Location = new System.Drawing.Point(3, 3);
            this.pnBasicParamTitle.Name = "pnBasicParamTitle";
            this.pnBasicParamTitle.RowCount = 1;
            this.pnBasicParamTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnBasicParamTitle.Size = new System.Drawing.Size(578, 50);
            this.pnBasicParamTitle.TabIndex = 0;
            // 
            // bnBasicParamSave
            // 
            this.bnBasicParamSave.BackColor = System.Drawing.Color.LightSteelBlue;
            this.bnBasicParamSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnBasicParamSave.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnBasicParamSave.Location = new System.Drawing.Point(99, 3);
            this.bnBasicParamSave.Name = "bnBasicParamSave";
            this.bnBasicParamSave.Size = new System.Drawing.Size(90, 44);
            this.bnBasicParamSave.TabIndex = 0;
            this.bnBasicParamSave.Text = "Save to \r\nFile";
            this.bnBasicParamSave.UseVisualStyleBackColor = false;
            this.bnBasicParamSave.Click += new System.EventHandler(this.bnBasicParamSave_Click);
            // 
            // bnBasicParamOpen
            // 
            this.bnBasicParamOpen.BackColor = System.Drawing.Color.LightSteelBlue;
            this.bnBasicParamOpen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnBasicParamOpen.Enabled = false;
            this.bnBasicParamOpen.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnBasicParamOpen.Location = new System.Drawing.Point(3, 3);
            this.bnBasicParamOpen.Name = "bnBasicParamOpen";
            this.bnBasicParamOpen.Size = new System.Drawing.Size(90, 44);
            this.bnBasicParamOpen.TabIndex = 1;
            this.bnBasicParamOpen.Text = "Open from File";
            this.bnBasicParamOpen.UseVisualStyleBackColor = false;
            this.bnBasicParamOpen.Visible = false;
            this.bnBasicParamOpen.Click += new System.EventHandler(this.bnBasicParamOpen_Click);
            // 
            // bnBasicParamRestart
            // 
            this.bnBasicParamRestart.BackColor = System.Drawing.Color.LightSteelBlue;
            this.bnBasicParamRestart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnBasicParamRestart.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnBasicParamRestart.Location = new System.Drawing.Point(483, 3);
            this.bnBasicParamRestart.Name = "bnBasicParamRestart";
            this.bnBasicParamRestart.Size = new System.Drawing.Size(92, 44);
            this.bnBasicParamRestart.TabIndex = 4;
            this.bnBasicParamRestart.Text = "Restart Controller";
            this.bnBasicParamRestart.UseVisualStyleBackColor = false;
            this.bnBasicParamRestart.Click += new System.EventHandler(this.bnBasicParamRestart_Click);
            // 
            // bnBasicParamDownload
            // 
            this.bnBasicParamDownload.BackColor = System.Drawing.Color.LightSteelBlue;
            this.bnBasicParamDownload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnBasicParamDownload.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnBasicParamDownload.Location = new System.Drawing.Point(387, 3);
            this.bnBasicParamDownload.Name = "bnBasicParamDownload";
            this.bnBasicParamDownload.Size = new System.Drawing.Size(90, 44);
            this.bnBasicParamDownload.TabIndex = 2;
            this.bnBasicParamDownload.Text = "Write to Controller";
            this.bnBasicParamDownload.UseVisualStyleBackColor = false;
            this.bnBasicParamDownload.Click += new System.EventHandler(this.bnBasicParamDownload_Click);
            // 
            // bnBasicParamUpload
            // 
            this.bnBasicParamUpload.BackColor = System.Drawing.Color.LightSteelBlue;
            this.bnBasicParamUpload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnBasicParamUpload.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnBasicParamUpload.Location = new System.Drawing.Point(291, 3);
            this.bnBasicParamUpload.Name = "bnBasicParamUpload";
            this.bnBasicParamUpload.Size = new System.Drawing.Size(90, 44);
            this.bnBasicParamUpload.TabIndex = 3;
            this.bnBasicParamUpload.Text = "Read from Controller";
            this.bnBasicParamUpload.UseVisualStyleBackColor = false;
            this.bnBasicParamUpload.Click += new System.EventHandler(this.bnBasicParamUpload_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(195, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 44);
            this.button1.TabIndex = 5;
            this.button1.Text = "Save for Operation";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // gridBasicParamList
            // 
            this.gridBasicParamList.AllowUserToAddRows = false;
            this.gridBasicParamList.AllowUserToDeleteRows = false;
            this.gridBasicParamList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridBasicParamList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNo,
            this.colDesc,
            this.colAxisAllChange});
            this.gridBasicParamList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBasicParamList.Location = new System.Drawing.Point(3, 59);
            this.gridBasicParamList.Name = "gridBasicParamList";
            this.gridBasicParamList.RowTemplate.Height = 23;
            this.gridBasicParamList.Size = new System.Drawing.Size(578, 499);
            this.gridBasicParamList.TabIndex = 1;
            this.gridBasicParamList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridBasicParamList_CellEndEdit);
            // 
            // colNo
            // 
            this.colNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colNo.HeaderText = "No";
            this.colNo.Name = "colNo";
            this.colNo.ReadOnly = true;
            this.colNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNo.Width = 27;
            // 
            // colDesc
            // 
            this.colDesc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDesc.HeaderText = "Desc";
            this.colDesc.MinimumWidth = 7;
            this.colDesc.Name = "colDesc";
            this.colDesc.ReadOnly = true;
            this.colDesc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDesc.Width = 40;
            // 
            // colAxisAllChange
            // 
            this.colAxisAllChange.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAxisAllChange.HeaderText = "All Axis";
            this.colAxisAllChange.MinimumWidth = 10;
            this.colAxisAllChange.Name = "colAxisAllChange";
            this.colAxisAllChange.Width = 54;
            // 
            // Form_ParamBasic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(584, 561);
            this.Controls.Add(this.pnBasicParamView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(600, 600);
            this.Name = "Form_ParamBasic";
            this.Text = "Basic Parameter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_ParamBasic_FormClosing);
            this.Load += new System.EventHandler(this.Form_ParamBasic_Load);
            this.pnBasicParamView.ResumeLayout(false);
            this.pnBasicParamTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBasicParamList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
