/*
 * Shows the controller's common parameters in a grid and moves their values between a definition
 * CSV, the controller, user edits and parameter files. The constructor adds the data column, loads
 * one row per parameter from CommonParameter.csv, then reads each parameter's current value from
 * the device. That order matters: the loader sizes each row by the grid's column count, and the
 * upload finds rows by the number in column 0. commonParamDataList is the shared in-memory copy:
 * the upload, cell edits and the file-open handler replace its lists, while the download and save
 * handlers read them. Combo parameters are stored as 1-based indexes into the cell's item list.
 */
using DravoRio;
using RalvoRio.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace RalvoRio
{
    public partial class Form_ParamCommon : Form
    {
        /// <summary>
        /// Per-parameter values, keyed by the parameter's definition. The key is a struct, so
        /// lookups compare all four fields; two CSV rows equal in every field would make
        /// Dictionary.Add throw.
        /// </summary>
        private Dictionary<CommonParamInfo, List<CommonData>> commonParamDataList = new Dictionary<CommonParamInfo, List<CommonData>>();
        /// <summary>
        /// Number of data columns inserted after the two fixed columns; UploadFromController
        /// recomputes it from the grid's column count.
        /// </summary>
        private int _dataColCount = 1;
        /// <summary>
        /// Only a starting value; UploadFromController sets it to the dictionary's entry count, and
        /// CellEndEdit uses it as its loop bound.
        /// </summary>
        private int _paramRowCount = 100;
        /// <summary>
        /// Grid index of the first data column, right after "No" (0) and "Desc" (1).
        /// </summary>
        private int _dataStartColNo = 2;
        /// <summary>
        /// Folder of the definition CSV: the startup folder, then Config, the running assembly's
        /// name and Parameter.
        /// </summary>
        private string pathCommonParam = Application.StartupPath + @"\Config\" + Assembly.GetExecutingAssembly().GetName().Name + @"\Parameter\";

        #region Enum & Struct
        /// <summary>
        /// Fixed grid column positions; data is 2, the same as _dataStartColNo.
        /// </summary>
        private enum CommonParamGridColumnIndex
        {
            no,
            desc,
            data,
        }

        /// <summary>
        /// Matches the type field of the definition CSV: 0 gives a text cell, 1 a combo box cell;
        /// other values leave the cells empty.
        /// </summary>
        private enum CommonParamGridCellUIType
        {
            Text,
            Combo,
        }

        /// <summary>
        /// One row of the definition CSV: parameter number, description, cell UI type and the count
        /// of option strings that follow.
        /// </summary>
        private struct CommonParamInfo
        {
            public int no;
            public string description;
            public int type;
            public int propertyCount;
        }

        /// <summary>
        /// One stored value and the grid column it belongs to; the loader and the upload set
        /// gridColNo differently, and nothing shown reads it back.
        /// </summary>
        private struct CommonData
        {
            public int gridColNo;
            public int data;
        }
        #endregion
        /// <summary>
        /// The order is required: the data column must exist before the loader builds rows of
        /// grid.Columns.Count cells, and the upload needs the loaded rows and keys.
        /// </summary>
        public Form_ParamCommon()
        {
            InitializeComponent();

            InitCommonParamGrid();
            LoadParamInfoFromCsv(pathCommonParam + "CommonParameter.csv", commonParamDataList, gridCommonParamList, true);
            // If the device read fails, the grid keeps the "0" or first-option defaults from the
            // loader.
            UploadFromController();
        }

        /// <summary>
        /// Restores the saved size and position. A saved width under the minimum, such as an empty
        /// Size of 0×0, resets the size to 410×500.
        /// </summary>
        private void Form_ParamCommon_Load(object sender, EventArgs e)
        {
            Settings st = Settings.Default;

            this.Size = st.SizeFormCommon;
            this.Location = st.LocationFormCommon;
            if (this.Size.Width < this.MinimumSize.Width) this.Size = new Size(MinimumSize.Width, MinimumSize.Height);
        }

        /// <summary>
        /// Stores the bounds only in the normal window state, so a minimized or maximized size
        /// never becomes the next start size.
        /// </summary>
        private void Form_ParamCommon_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings st = Settings.Default;

            if (this.WindowState == FormWindowState.Minimized) return;
            if (this.WindowState == FormWindowState.Maximized) return;

            st.SizeFormCommon = this.Size;
            st.LocationFormCommon = this.Location;
            st.Save();
        }

        /// <summary>
        /// Sets fonts on the two designer columns and inserts _dataColCount text columns at index
        /// 2. Each insert goes at the same index, so later columns end up before earlier ones.
        /// </summary>
        private void InitCommonParamGrid()
        {
            CDevice cDevice = CDevice.GetInstance();
            int i;
            // column name
            for (i = 0; i < 2; i++)
            {
                gridCommonParamList.Columns[i].HeaderCell.Style.Font = new Font("Verdana", 9, FontStyle.Bold | FontStyle.Italic);
                gridCommonParamList.Columns[i].DefaultCellStyle.Font = new Font("Verdana", 8, FontStyle.Bold | FontStyle.Italic);
            }

            // column count
            for (i = 0; i < _dataColCount; i++)
            {
                DataGridViewColumn column = new DataGridViewColumn();
                column.Name = "common";
                column.HeaderText = "Data";
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.HeaderCell.Style.Font = new Font("Verdana", 9, FontStyle.Bold);
                column.DefaultCellStyle.Font = new Font("Verdana", 8, FontStyle.Italic);
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                column.CellTemplate = new DataGridViewTextBoxCell();
                gridCommonParamList.Columns.Insert(_dataStartColNo, column);
            }
        }

        /// <summary>
        /// Reads the definition CSV into both the dictionary and the grid, one row per line. A file
        /// that cannot be opened only shows a message. A line that fails to parse throws out of the
        /// method, and the grid keeps the rows added so far.
        /// </summary>
        private void LoadParamInfoFromCsv(string fileName, Dictionary<CommonParamInfo, List<CommonData>> dictionary, DataGridView grid, bool useHeader)
        {
            CDevice cDevice = CDevice.GetInstance();
            FileStream fsRd = null;
            StreamReader srRd = null;
            string line;
            int i;

            try
            {
                fsRd = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                srRd = new StreamReader(fsRd, Encoding.UTF8);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Failed to load file.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            i = 0;
            string[] words = new string[512];
            string[] propertyStrings = new string[512];
            Cursor.Current = Cursors.WaitCursor;
            // Starting at -1 makes the first pass skip the header line; i is then the index of the
            // row about to be added. That holds only if the grid starts empty, and
            // AllowUserToAddRows is off, so no placeholder row shifts it.
            if (useHeader) i = -1;

            using (srRd)      // closed also when a line fails to parse
            while ((line = srRd.ReadLine()) != null)
            {
                Array.Clear(words, 0, words.Length);
                words = line.Split(',');
                if(i == -1)
                {
                    i++;
                    continue;
                }
                CommonParamInfo key = new CommonParamInfo();
                // Every cell but number and description starts null; the switch below fills the
                // data cells.
                string[] str = new string[grid.Columns.Count];
                
                str[0] = words[0];
                // The first field carries one leading character before the number; Substring(1)
                // drops it, so a token like "P5" gives 5. The same parse is repeated when rows are
                // looked up later.
                key.no = Convert.ToInt32(words[0].Substring(1));
                key.description = str[1] = words[1];
                key.type = Convert.ToInt32(words[2]);
                key.propertyCount = Convert.ToInt32(words[3]);
                // Option strings follow in fields 4 onward, one per count. With a count of 0 the
                // buffer keeps the previous line's strings, but no combo cell reads them then.
                if (key.propertyCount > 0)
                {
                    Array.Clear(propertyStrings, 0, propertyStrings.Length);
                    for (int j = 0; j < key.propertyCount; j++)
                    {
                        propertyStrings[j] = words[4 + j];
                    }
                }
                List<CommonData> list = new List<CommonData>();
                for (int j = 0; j < key.propertyCount; j++)
                {
                    CommonData column = new CommonData();
                    column.gridColNo = _dataStartColNo + j;
                    column.data = 0;
                    list.Add(column);
                }
                // One zero entry per option string, so a text parameter with count 0 gets an empty
                // list until the upload replaces it.
                dictionary.Add(key, list);

                grid.Rows.Add(str);
                switch (key.type)
                {
                    case (int)CommonParamGridCellUIType.Text:
                        for (int j = 2; j < grid.Columns.Count; j++)
                        {
                            grid.Rows[i].Cells[j].Value = "0";
                        }
                        break;
                    // Each data cell is replaced by a new combo box holding the option strings,
                    // with the first one selected. A combo row with a count of 0 has no Items[0]
                    // and throws.
                    case (int)CommonParamGridCellUIType.Combo:
                        for (int j = 2; j < grid.Columns.Count; j++)
                        {
                            DataGridViewComboBoxCell comboBoxCell = new DataGridViewComboBoxCell();
                            for (int k = 0; k < key.propertyCount; k++)
                            {
                                comboBoxCell.Items.Add(propertyStrings[k]);
                            }
                            grid.Rows[i].Cells[j] = comboBoxCell;
                            grid.Rows[i].Cells[j].Value = (grid.Rows[i].Cells[j] as DataGridViewComboBoxCell).Items[0];
                        }
                        break;
                    default:
                        break;
                }
                i++;
            }

            // Colors only the number and description cells, alternating AliceBlue on even rows and
            // Snow on odd rows.
            for (i = 0; i < grid.Rows.Count; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    if (i % 2 == 0)
                        grid.Rows[i].Cells[j].Style.BackColor = Color.AliceBlue;
                    else
                        grid.Rows[i].Cells[j].Style.BackColor = Color.Snow;
                }
            }
            srRd.Close();
            fsRd.Close();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reads every parameter from the controller into the grid and the dictionary. The first
        /// failed read or grid update shows a message and stops; parameters handled before it keep
        /// their new values.
        /// </summary>
        private void UploadFromController()
        {
            int error = 0;
            CDevice cDevice = CDevice.GetInstance();
            Cursor.Current = Cursors.WaitCursor;
            _paramRowCount = commonParamDataList.Count;

            // With the single inserted column this is 1, so Cells[_dataColCount + 1] below is
            // column 2, the data column.
            _dataColCount = gridCommonParamList.ColumnCount - _dataStartColNo;

            for (int i = 0; i < _paramRowCount; i++)
            {
                // ElementAt walks the dictionary from its start on each call, so parameters are
                // read in the dictionary's enumeration order.
                CommonParamInfo key = commonParamDataList.Keys.ElementAt(i);

                int[] datas = new int[_dataColCount];
                // A non-zero return means failure. Only datas[0] is used below, and each data
                // column gets that same value.
                error = cDevice.snetapi.ReadCommonParameter(key.no, datas, 1);
                if (error != 0)
                {
                    Cursor.Current = Cursors.Default;
                    cDevice.AddLog("read common parameter fail", true);
                    MessageBox.Show("Failed to upload the common parameter " + key.no.ToString() + " from controller...", "Upload...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Finds the grid row whose number cell, minus its first character, matches key.no.
                // If none matches, row ends at RowCount and the cell access below throws inside
                // the try.
                int row = 0;
                for (; row < gridCommonParamList.RowCount; row++)
                {
                    if (key.no == Convert.ToInt32(gridCommonParamList.Rows[row].Cells[0].Value.ToString().Substring(1)))
                    {
                        break;
                    }
                }

                List<CommonData> list = new List<CommonData>();
                for (int j = 0; j < _dataColCount; j++)
                {
                    CommonData data = new CommonData();
                    data.gridColNo = (int)CommonParamGridColumnIndex.data;
                    data.data = datas[0];
                    list.Add(data);

                    try
                    {
                        switch (key.type)
                        {
                            case (int)CommonParamGridCellUIType.Text:
                                {
                                    gridCommonParamList.Rows[row].Cells[_dataColCount + 1].Value = data.data.ToString();
                                }
                                break;
                            case (int)CommonParamGridCellUIType.Combo:
                                {
                                    DataGridViewComboBoxCell cellTemp = gridCommonParamList.Rows[row].Cells[_dataColCount + 1] as DataGridViewComboBoxCell;
                                    // Device values for combos are 1-based: a value of 3 selects
                                    // Items[2]. A value of 0 or one past the list throws and ends
                                    // the upload with a message.
                                    gridCommonParamList.Rows[row].Cells[_dataColCount + 1].Value = cellTemp.Items[data.data - 1];
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("Failed to update the common parameter to grid\n" + ex.Message, "Upload...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                // Replaces the loader's placeholder list, so after a full upload every list has
                // exactly _dataColCount entries.
                commonParamDataList[key] = list.ToList();
            }
            Cursor.Current = Cursors.Default;
            // Clears the device's selected-file flag only after all parameters were read; any
            // early return leaves it set.
            if(cDevice.bSelectedParamFile) cDevice.bSelectedParamFile = false;
        }

        /// <summary>
        /// Copies a finished edit from a data cell into the dictionary only; nothing goes to the
        /// controller until the download button is used.
        /// </summary>
        private void gridCommonParamList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int last_value = 0;
            if (e.ColumnIndex < _dataStartColNo) return;

            CDevice cDevice = CDevice.GetInstance();
            // Finds the dictionary entry through the row's number cell, parsed the same way as in
            // the loader.
            int no = Convert.ToInt32(gridCommonParamList.Rows[e.RowIndex].Cells[0].Value.ToString().Substring(1));
            for (int i = 0; i < _paramRowCount; i++)
            {
                CommonParamInfo key = commonParamDataList.Keys.ElementAt(i);
                if (key.no == no)
                {
                    List<CommonData> list = new List<CommonData>();
                    for (int j = 0; j < _dataColCount; j++)
                    {
                        CommonData data = new CommonData();
                        // Only the edited column is rebuilt from the cell; other columns keep
                        // their stored entry.
                        if (e.ColumnIndex - _dataStartColNo == j)
                        {
                            data.gridColNo = j;
                            switch (key.type)
                            {
                                case (int)CommonParamGridCellUIType.Text:
                                    // An emptied text cell counts as 0, which then fails the
                                    // 1-based range check on the first four rows.
                                    if (gridCommonParamList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
                                    {
                                        gridCommonParamList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                                    }
                                    try
                                    {
                                        int value = Convert.ToInt32(gridCommonParamList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                                        // CheckCellValue validates by grid row. On failure
                                        // last_value holds the device's current field, which is
                                        // stored here and already written back into the cell.
                                        bool ret = CheckCellValue(e.RowIndex, value, ref last_value);
                                        if (ret) data.data = value;
                                        else data.data = last_value;
                                    }
                                    catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                                    {
                                        // Text that is not an int, or is out of Int32 range, is
                                        // shown and stored as 0.
                                        gridCommonParamList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                                        data.data = Convert.ToInt32(gridCommonParamList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                                    }
                                    break;
                                case (int)CommonParamGridCellUIType.Combo:
                                    DataGridViewComboBoxCell comboBox = gridCommonParamList.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                                    // Stores the 1-based position of the chosen option, the
                                    // inverse of the upload: choosing the third item stores 3.
                                    data.data = comboBox.Items.IndexOf(comboBox.Value) + 1;
                                    break;
                                default:
                                    break;
                            }
                        }
                        else data = commonParamDataList[key][j - _dataStartColNo];

                        list.Add(data);
                    }
                    // The edit stays in memory until the download button sends it to the
                    // controller.
                    commonParamDataList[key] = list.ToList();
                    return;
                }
            }
        }

        /// <summary>
        /// Range-checks the values of grid rows 0–3; any other row is always accepted. Row 0 allows
        /// 1–223, rows 1–3 allow 1–255. On failure it shows a message, puts the device's stored
        /// value into preValue and writes that value into column 2 of that row.
        /// </summary>
        private bool CheckCellValue(int row, int cellValue, ref int preValue)
        {
            bool ret = true;
            string strMsg = string.Empty;
            int maxValueTag = 223;
            int maxValueUdp = 255;
            int CellIndex = 2;

            CDevice cDevice = CDevice.GetInstance();
            // Set before the row check, so preValue also holds ipv4_1 when the value passes;
            // callers read it only on failure.
            preValue = cDevice.ipv4_1;
            if (row < 0 || row > 3) return ret;

            if (row == 0)// tag host id
            {
                if (cellValue < 1 || cellValue > maxValueTag)
                {
                    preValue = cDevice.ipv4_1;
                    strMsg = string.Format("You need to set a value between 1 ~ {0}", maxValueTag);
                    ret = false;
                }
            }
            else
            {
                if (cellValue < 1 || cellValue > maxValueUdp)
                {
                    if (row == 1) preValue = cDevice.ipv4_2;
                    else if (row == 2) preValue = cDevice.ipv4_3;
                    else preValue = cDevice.nNetId;
                    strMsg = string.Format("You need to set a value between 1 ~ {0}", maxValueUdp);
                    ret = false;
                }
            }

            // Example: 224 entered on row 0 fails, and the cell goes back to cDevice.ipv4_1. 0 on
            // row 2 goes back to cDevice.ipv4_3.
            if (!ret)
            {
                string strat = string.Format("Invalid Data Param_{0}", row);
                MessageBox.Show(strMsg, strat, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                gridCommonParamList.Rows[row].Cells[CellIndex].Value = preValue.ToString();
            }

            return ret;
        }

        /// <summary>
        /// After confirmation, writes each stored value to the controller and then flushes flash
        /// memory. A failed read or write stops the loop before the flush, and earlier parameters
        /// stay written. Each list needs at least _dataColCount entries, which a full upload or
        /// file open provides.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            int error = 0;
            int last_value = 0;
            CDevice cDevice = CDevice.GetInstance();
            if (MessageBox.Show("Do you want to change new parameter ?", "Change Prameter", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;
                foreach (var item in commonParamDataList)
                {
                    CommonParamInfo key = item.Key;
                    List<CommonData> list = item.Value;

                    int[] datas = new int[_dataColCount];
                    // Each parameter is read from the device before writing, and a read failure
                    // stops the download. The loop below overwrites every slot of the result.
                    error = cDevice.snetapi.ReadCommonParameter(key.no, datas, 1);
                    if (error != 0)
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("Failed to read the common parameter " + key.no.ToString() + " from controller...", "Download...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    for (int j = 0; j < _dataColCount; j++)
                    {
                        int value = list[j].data;
                        // Here the parameter number is passed as the row argument, so the 1–223
                        // and 1–255 range rules apply to parameters numbered 0–3. A rejected value
                        // is replaced by the matching device field, and that grid row's column 2
                        // is reset.
                        bool ret = CheckCellValue(key.no, value, ref last_value);
                        if (ret) datas[j] = value;
                        else datas[j] = last_value;
                    }
                    // Only the last slot is written, which is the single data column when
                    // _dataColCount is 1.
                    error = cDevice.snetapi.WriteCommonParameter(key.no, datas[_dataColCount - 1]);

                    if (error != 0)
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("Failed to download the common parameter " + key.no.ToString() + " to controller...", "Download...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // Runs only after every parameter was written; its result decides between the
                // error and success messages.
                error = cDevice.snetapi.FlushFlashMemory();
                if (error != 0)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Failed to flush the common parameter in flash memory.", "Download...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Success to download common parameter to controller.", "Download...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// The button starts hidden, so this runs only if something shown elsewhere makes it
        /// visible.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            CDevice cDevice = CDevice.GetInstance();
            int status = cDevice.snetapi.RestartController();
            if (status != 0)
                MessageBox.Show("Failed to restart to controller...", "Restart...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                MessageBox.Show("Success to restart to controller!", "Restart...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Loads a parameter file in the format written by the save button: a header, then number,
        /// description and data fields per line. Values go into both the grid and the dictionary. A
        /// parse error throws out of the handler.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            CDevice cDevice = CDevice.GetInstance();
            OpenFileDialog openfile = new OpenFileDialog();
            openfile.InitialDirectory = cDevice.strCommonParamFile;
            openfile.Filter = "SNET Common Parameters File (*.csv)|*.csv";
            openfile.DefaultExt = "csv";
            openfile.AddExtension = true;
            if (openfile.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                cDevice.strCommonParamFile = openfile.FileName;
                using (StreamReader sr = new StreamReader(openfile.FileName))
                {
                    // -1 marks the header line, whose fields after the first two name the data
                    // columns.
                    int line = -1;
                    string strLine;
                    string[] words = new string[512];
                    string[] headerColumns = new string[512];
                    while ((strLine = sr.ReadLine()) != null)
                    {
                        Array.Clear(words, 0, words.Length);
                        words = strLine.Split(',');
                        if (line == -1)
                        {
                            headerColumns = new string[words.Length - 2];
                            for (int i = 0; i < headerColumns.Length; i++)
                                headerColumns[i] = words[i + 2];
                            line++;
                        }
                        else
                        {
                            // Unlike the definition CSV, the number here is plain digits with no
                            // leading character.
                            int no = Convert.ToInt32(words[0]);
                            CommonParamInfo key = new CommonParamInfo();
                            // If no parameter has this number, key stays default: number 0, type
                            // Text.
                            foreach (var item in commonParamDataList)
                            {
                                if (item.Key.no == no)
                                {
                                    key = item.Key;
                                    break;
                                }
                            }
                            int row = 0;
                            for (; row < gridCommonParamList.RowCount; row++)
                            {
                                if (key.no == Convert.ToInt32(gridCommonParamList.Rows[row].Cells[0].Value.ToString().Substring(1)))
                                {
                                    break;
                                }
                            }
                            // Reads one value per header data column; a line with fewer fields
                            // than the header throws here.
                            int[] datas = new int[words.Length - 2];
                            for (int i = 0; i < headerColumns.Length; i++)
                            {
                                datas[i] = Convert.ToInt32(words[_dataStartColNo + i]);
                            }

                            string strHeader = string.Empty;
                            List<CommonData> list = new List<CommonData>();
                            // Data column i takes the value under the header named "Data_i",
                            // wherever it sits. With header Number,Description,Data_1,Data_0,
                            // column 0 takes the fourth field. Without such a header the value is
                            // 0.
                            for (int i = 0; i < headerColumns.Length; i++)
                            {
                                strHeader = "Data_" + i.ToString();
                                bool isFind = false;
                                int findIndex = 0;
                                for (findIndex = 0; findIndex < headerColumns.Length; findIndex++)
                                {
                                    if (headerColumns[findIndex].Equals(strHeader))
                                    {
                                        isFind = true;
                                        break;
                                    }
                                }
                                CommonData data = new CommonData();
                                data.gridColNo = i;
                                if (isFind) data.data = datas[findIndex];
                                else data.data = 0;

                                list.Add(data);

                                int gridIndex = i + _dataStartColNo;
                                switch (key.type)
                                {
                                    case (int)CommonParamGridCellUIType.Text:
                                        {
                                            gridCommonParamList.Rows[row].Cells[gridIndex].Value = data.data.ToString();
                                        }
                                        break;
                                    case (int)CommonParamGridCellUIType.Combo:
                                        {
                                            DataGridViewComboBoxCell item_temp = gridCommonParamList.Rows[row].Cells[gridIndex] as DataGridViewComboBoxCell;
                                            // Same 1-based rule as the upload: 1 selects the first
                                            // option, and 0 throws.
                                            gridCommonParamList.Rows[row].Cells[gridIndex].Value = item_temp.Items[data.data - 1];
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                            // Replaces the whole list with one entry per header data column.
                            commonParamDataList[key] = list.ToList();
                            line++;
                        }
                    }
                }
                MessageBox.Show("Success to open the basic parameters file!", "Open...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes the dictionary as CSV: a header "Number,Description,Data_0…Data_n-1", then one
        /// line per parameter. n comes from the first entry's list; an empty dictionary writes the
        /// header "Number,Description," alone.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            CDevice cDevice = CDevice.GetInstance();
            SaveFileDialog save = new SaveFileDialog();
            save.InitialDirectory = cDevice.strCommonParamFile;
            save.Filter = "SNET Common Parameters File (*.csv)|*.csv";
            save.DefaultExt = "csv";
            save.AddExtension = true;
            if (save.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                cDevice.strCommonParamFile = save.FileName;
                string content = string.Empty;
                using (StreamWriter sw = new StreamWriter(save.FileName))
                {
                    content = "Number,Description,";
                    KeyValuePair<CommonParamInfo, List<CommonData>> item = commonParamDataList.FirstOrDefault();
                    int itemno = 0;
                    // Each Data_ name is followed by a comma except the last; two values give
                    // "Data_0,Data_1".
                    foreach (CommonData data in item.Value ?? new List<CommonData>())
                    {
                        content = content + "Data_" + itemno.ToString();
                        if (itemno < item.Value.Count-1) content = content + ",";
                        itemno++;
                    }
                    sw.WriteLine(content);
                    foreach (var elem in commonParamDataList)
                    {
                        CommonParamInfo key = elem.Key;
                        List<CommonData> object_temp = elem.Value;
                        // The number is written without the leading character, the form the open
                        // button expects. The description is written as is, so a comma inside it
                        // would add a field.
                        content = key.no.ToString() + "," + key.description + ",";
                        itemno = 0;
                        foreach (CommonData data in object_temp)
                        {
                            content = content + data.data.ToString();
                            if (itemno < object_temp.Count-1) content = content + ",";
                            itemno++;
                        }
                        sw.WriteLine(content);
                    }
                }
                MessageBox.Show("Success to save the basic parameters file!", "Save...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The same read the constructor does, rewriting every data cell and dictionary list from
        /// the controller.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            UploadFromController();
        }
    }
}
