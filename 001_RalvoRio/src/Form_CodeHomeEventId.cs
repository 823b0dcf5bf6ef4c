/*
 * Shows a fixed reference table of homing event codes and their descriptions in a grid window. The
 * constructor builds it in a set order: the designer creates one column, InitGrid appends a code
 * column and a description column after it, adds 31 striped rows and hides the designer column,
 * and InsertCodeData then writes one code/description pair into each row by row index. Both grid
 * methods address cells by column indexes 1 and 2 and skip index 0, so the insert positions and
 * row count must stay in step with the text branches. Load restores the window size and position
 * from application settings, and FormClosing saves them only when the window is in its normal
 * state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalvoRio
{
    public partial class Form_CodeHomeEventId : Form
    {
        /// <summary>
        /// Number of rows InitGrid adds; InsertCodeData has text only for row indexes 0 to 30, so a
        /// larger value leaves the extra rows blank and a smaller one silently drops the last
        /// entries of the table.
        /// </summary>
        internal int m_nRowMaxCnt = 31;
        /// <summary>
        /// Number of columns InitGrid appends after the designer column; the loop treats j == 1 as
        /// the description column, so j == 0 becomes the code column.
        /// </summary>
        internal int m_nColMaxCnt = 2;

        /// <summary>
        /// InitGrid must run before InsertCodeData, because that method loops over the RowCount and
        /// ColumnCount InitGrid produces; all of this happens before the Load handler restores the
        /// saved window bounds.
        /// </summary>
        public Form_CodeHomeEventId()
        {
            InitializeComponent();

            InitGrid();

            InsertCodeData();

            InitWindowIcon();
        }

        /// <summary>
        /// Builds the grid layout: two new text columns placed after the designer column, a fixed
        /// number of empty rows with alternating backgrounds, and the designer column hidden so
        /// only the appended columns show.
        /// </summary>
        void InitGrid()
        {
            CDevice devUnit = CDevice.GetInstance();

            int i = 0;
            int j = 0;

            for (j = 0; j < m_nColMaxCnt; j++)
            {
                DataGridViewColumn col = new DataGridViewColumn();
                // Both new columns get the same Name; the description column is told apart only by
                // the HeaderText and MinimumWidth set in the branch below.
                col.Name = "event code";
                col.HeaderCell.Style.Font = new Font("Verdana", 9, FontStyle.Bold | FontStyle.Italic);
                col.DefaultCellStyle.Font = new Font("Verdana", 8, FontStyle.Italic);

                if (j == 1)
                {
                    col.HeaderText = "description";
                    // Holds the description column at 380 pixels or more even when DisplayedCells
                    // auto-sizing would pick a narrower width for short texts.
                    col.MinimumWidth = 380;
                }
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Applies to both new columns, so the descriptions are right-aligned as well as
                // the codes, while their headers stay centered.
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                // Rows.Add needs a cell template on every column to create each row's cells, so
                // this template must be set before the rows are added.
                col.CellTemplate = new DataGridViewTextBoxCell();

                // Inserting at 1 + j keeps the designer column at index 0, so the code column
                // lands at index 1 and the description at index 2, the indexes InsertCodeData
                // writes to.
                gridHomeEventCode.Columns.Insert(1 + j, col);
            }

            // AllowUserToAddRows is off in the designer, so there is no extra new-row line and
            // RowCount ends up exactly equal to m_nRowMaxCnt.
            for (i = 0; i < m_nRowMaxCnt; i++) gridHomeEventCode.Rows.Add();

            // Colors only columns from index 1 upward; the designer column at index 0 is hidden
            // right after, so styling it would have no visible effect.
            for (i = 0; i < gridHomeEventCode.RowCount; i++)
            {
                for (j = 1; j < gridHomeEventCode.ColumnCount; j++)
                {
                    // Even rows get AliceBlue and odd rows LightGray; for example row 1, which
                    // InsertCodeData fills with "1" and "HOMING DONE OK", is shown in gray.
                    if ((i % 2) == 0)
                        gridHomeEventCode.Rows[i].Cells[j].Style.BackColor = Color.AliceBlue;
                    else
                        gridHomeEventCode.Rows[i].Cells[j].Style.BackColor = Color.LightGray;
                }
            }

            //first column invisible
            gridHomeEventCode.Columns[0].Visible = false;
        }

        /// <summary>
        /// Fills the table by matching each row index to one fixed code and description; the text
        /// sits in branches rather than in a list, so adding an entry means a new branch plus
        /// raising m_nRowMaxCnt.
        /// </summary>
        void InsertCodeData()
        {
            int i = 0;
            int j = 1; //first column invisible

            // The row index alone picks the pair, and within a row column 1 receives the code
            // while any other visible column receives the description.
            for (i = 0; i < gridHomeEventCode.RowCount; i++)
            {
                for (j = 1; j < gridHomeEventCode.ColumnCount; j++)
                {
                    // Example: for i == 2 the loop writes "310" into column 1 and "command error"
                    // into column 2; codes are stored as strings, not numbers.
                    if (i == 0)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "0";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "event none";
                    }
                    else if (i == 1)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "1";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "HOMING DONE OK";
                    }
                    else if (i == 2)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "310";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "command error";
                    }
                    else if (i == 3)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "320";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "before home : (-)limit on";
                    }
                    else if (i == 4)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "321";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "before home : (+)limit on";
                    }
                    else if (i == 5)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "322";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "before home : servo off status";
                    }
                    else if (i == 6)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "323";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "before home : no contents for home step";
                    }
                    else if (i == 7)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "324";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "before home : home sensor on / only one moving step count";
                    }
                    else if (i == 8)
                    {
                        // Codes are not derived from the row index and are not contiguous: row 8
                        // holds 330, and further down the table jumps from 362 at row 18 to 364 at
                        // row 19.
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "330";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "servo off status";
                    }
                    else if (i == 9)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "340";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "home_sens on error at home_sens falling serching sequence";
                    }
                    else if (i == 10)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "341";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "home_sens off error at home_sens rising serching seqeuence";
                    }
                    else if (i == 11)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "342";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "(-)limit on at home_sens serching sequence";
                    }
                    else if (i == 12)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "343";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "(+)limit on at home_sens serching seqeunce";
                    }
                    else if (i == 13)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "350";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "(-)limit off at (-)limit rising serching sequence";
                    }
                    else if (i == 14)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "351";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "(-)limit on at (-)limit falling serching sequence";
                    }
                    else if (i == 15)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "352";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "(+)limit on at (-)limit serching sequence";
                    }
                    else if (i == 16)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "360";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "(+)limit off at (+)limit rising serching sequence";
                    }
                    else if (i == 17)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "361";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "(+)limit on at (+)limit falling serching sequence";
                    }
                    else if (i == 18)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "362";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "(-)limit on at (+)limit serching sequence";
                    }
                    else if (i == 19)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "364";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "Emergency Stop or Reset occurs during homing operation";
                    }
                    else if (i == 20)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "365";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "Servo Off during the homing operation";
                    }
                    else if (i == 21)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "370";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "home_sens error at z_phase serching sequence";
                    }
                    else if (i == 22)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "371";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "(-)limit error at z_phase serching sequence";
                    }
                    else if (i == 23)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "372";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "(+)limit error at z_phase serching sequence";
                    }
                    else if (i == 24)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "380";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "(-)limit error at zero_offset moving sequence";
                    }
                    else if (i == 25)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "381";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "(+)limit error at zero_offset moving sequence";
                    }
                    else if (i == 26)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "390";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "net_id doesn't match";
                    }
                    else if (i == 27)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "391";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "time out about command_return";
                    }
                    else if (i == 28)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "392";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "wrong argument about command";
                    }
                    else if (i == 29)
                    {
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "393";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "wrong return against commmand";
                    }
                    else if (i == 30)
                    {
                        // Row 30 is the last branch and matches the highest index produced by
                        // m_nRowMaxCnt = 31.
                        if (j == 1)
                            gridHomeEventCode.Rows[i].Cells[j].Value = "394";
                        else
                            gridHomeEventCode.Rows[i].Cells[j].Value = "disconnect with controller";
                    }
                }
            }
        }        

        /// <summary>
        /// Saves the window bounds to user settings when the window closes, so the next Load can
        /// reopen it at the same size and position.
        /// </summary>
        private void Form_CodeHomeEventId_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Minimized or maximized bounds are skipped so that a restored window does not come
            // back as a tiny or full-screen one; the values saved last in the normal state remain.
            if (WindowState == FormWindowState.Minimized) return;
            if (WindowState == FormWindowState.Maximized) return;

            // Size and Location are stored as separate settings, and Load reads them back in the
            // same pair.
            Properties.Settings.Default.SizeFormCodeHomeEventId = this.Size;
            Properties.Settings.Default.LocationFormCodeHomeEventId = this.Location;

            // Without Save the assigned values would last only for the current run and would not
            // be read on the next start.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Applies the saved size and position after the constructor has built and filled the grid.
        /// </summary>
        private void Form_CodeHomeEventId_Load(object sender, EventArgs e)
        {
            // Whatever bounds were last stored in settings are applied here as they are; only the
            // width is checked against the minimum below.
            this.Size = Properties.Settings.Default.SizeFormCodeHomeEventId;
            this.Location = Properties.Settings.Default.LocationFormCodeHomeEventId;

            //Form가 Minimum size보다 작은 경우 조정
            if (this.Size.Width < this.MinimumSize.Width) this.Size = new Size(this.MinimumSize.Width, this.MinimumSize.Height);
        }

        void InitWindowIcon()
        {
            
        }
    }
}
