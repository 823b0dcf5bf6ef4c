/*
 * A two-tab window over the shared CDevice singleton: the loopback tab shows and switches loopback
 * on each axis in dev.listSwAxis, and the encoder-capture tab configures, starts, stops and reads
 * a capture channel. Capture buttons are gated by m_nCurState, which starts at 0 (all disabled)
 * and is first set from btnGetConfig's isOn; while it is 1 or 2, timer1 polls the device and
 * writes the new state and the rising and falling counts into labels. btnRead takes those label
 * counts, fetches positions into m_ptListCapturePosition and fills gridCapture, and btnSave writes
 * the same list to CSV, so read must come before save.
 */
#pragma warning disable IDE1006 // 命名スタイル

using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DravoRio;
using Emotion;

namespace RalvoRio
{
    public partial class Form_EncCap : Form
    {
        public Form_EncCap()
        {
            // InitializeComponent must run first because every Init step below touches the
            // controls it creates; InitGridLoopback also queries the device once per axis.
            InitializeComponent();
            InitForm();
            InitGridLoopback();
            InitGridCapture();
            InitFormTimer();
            InitWindowIcon();
        }
        
        private void InitForm()
        {
            CDevice dev = CDevice.GetInstance();
            // Restores the tab chosen the last time this form was open, because
            // tabControl1_SelectedIndexChanged stores the index in the singleton.
            tabControl1.SelectedIndex = dev.nEncCapSelectTabIdx;

            // CAPTURE
            cbSetChannel.Items.Add("ch_0");
            cbSetChannel.Items.Add("ch_1");
            cbSetChannel.Items.Add("ch_2");
            cbSetChannel.SelectedIndex = 0;

            cbGetChannel.Items.Add("ch_0");
            cbGetChannel.Items.Add("ch_1");
            cbGetChannel.Items.Add("ch_2");
            cbGetChannel.SelectedIndex = 0;

            // Items are added in listSwAxis order, so a SelectedIndex of cbEncoderAx is also an
            // index into listSwAxis, which btnSetConfig relies on.
            for (int idx = 0; idx < dev.listSwAxis.Count; idx++)
            {
                int axis = dev.listSwAxis[idx].nHwId;
                cbEncoderAx.Items.Add(string.Format("axis_{0}", axis));
            }

            cbCapturePort.Items.Add("port_0");
            cbCapturePort.Items.Add("port_1");
            cbEncoderAx.SelectedIndex = 0;
            cbCapturePort.SelectedIndex = 0;

            // Offers point_0 to point_31; btnSetConfig sends the selected index as the trigger
            // value, so the text and the index must stay in step.
            for (int idx = 0; idx < 32; idx++)
            {
                cbCapturePoint.Items.Add(string.Format("point_{0}", idx));
            }

            // The default is index 1 (point_1), not the first item.
            cbCapturePoint.SelectedIndex = 1;

        }

        private void InitFormTimer()
        {
            // Both timers tick about every 120 ms; timer1 drives the capture polling and button
            // gating.
            timer1.Interval = 120;
            timer1.Start();

            timer2.Interval = 120;
            timer2.Start();
        }

        private void InitGridCapture()
        {
            int col = 0;
            int row = 1;

            #region [gridCapture.col]
            row = 0;

            // The loop variable is a column counter despite its name: pass 0 inserts "rising
            // position" at index 1 and pass 1 inserts "falling position" at index 2, right after
            // the designer's "No." column; btnRead writes X to column 1 and Y to column 2 on that
            // basis.
            for (row = 0; row < m_nMaxCaptureGridCol; row++)
            {
                DataGridViewColumn column = new DataGridViewColumn();
                column.Name = "CaptureColNo" + row.ToString();
                if (row == 1) column.HeaderText = "falling position";
                else column.HeaderText = "rising position";

                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.HeaderCell.Style.Font = new System.Drawing.Font("Verdana", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));

                column.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;

                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                column.CellTemplate = new DataGridViewTextBoxCell();

                gridCapture.Columns.Insert(1 + row, column);
            }


            #endregion

            #region [gridCapture.row]
            row = 0;
            // Two placeholder rows, numbered "0" and "1", fill the grid until CreateRows resizes
            // it on start.
            for (row = 0; row < 2; row++)
            {
                string sNum = string.Format("{0}", row);
                gridCapture.Rows.Add(sNum);
            }

            row = 0;
            for (row = 0; row < 2; row++)
            {
                col = 0;
                // Runs to m_nMaxCaptureGridCol + 1 (3 with the default 2) so the "No." column is
                // shaded as well as the inserted ones.
                for (col = 0; col < m_nMaxCaptureGridCol + 1; col++)
                {
                    if (row % 2 == 0)
                        gridCapture.Rows[row].Cells[col].Style.BackColor = Color.AliceBlue;
                    else
                        gridCapture.Rows[row].Cells[col].Style.BackColor = Color.LightGray;
                }
            }
            #endregion
        }

        private void InitGridLoopback()
        {
            CDevice dev = CDevice.GetInstance();

            int row = 0;
            int col = 2;

            #region [gridLoopback.col]
            for (int i = 0; i < m_nMaxLoopbackGridCol; i++)
            {
                DataGridViewColumn column = new DataGridViewColumn();

                column.Name = "LoopbackColNo" + i.ToString();
                column.HeaderText = "loopback";
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.HeaderCell.Style.Font = new System.Drawing.Font("Verdana", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));

                column.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Italic);
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;

                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                if (i == 0) column.CellTemplate = new DataGridViewCheckBoxCell();
                else column.CellTemplate = new DataGridViewTextBoxCell();

                gridLoopback.Columns.Insert(1 + i, column);
            }

            #endregion

            #region [gridLoopback.row]
            row = 0;
            // One row per axis, labelled with its hardware id; the device's current loopback state
            // is read and cached in nLoopback, which button1_Click later compares against to skip
            // axes that did not change.
            while (row < dev.listSwAxis.Count)
            {

                string sNum = string.Format("{0}", "axis_" + dev.listSwAxis[row].nHwId);
                gridLoopback.Rows.Add(sNum);

                int axis = dev.listSwAxis[row].nHwId;
                bool bOn = false;
                int nRet = dev.snetapi.GetLoopback(axis, ref bOn);
                dev.CheckCommResult((int)Emotion.sneterrors.SNetGetLoopback, nRet);
                // Cells[1] is the check-box column inserted above.
                DataGridViewCheckBoxCell cellLoopback = (DataGridViewCheckBoxCell)gridLoopback.Rows[row].Cells[1];

                if (bOn)
                {
                    cellLoopback.Value = true;
                    dev.listSwAxis[row].nLoopback = 1;
                }
                else
                {
                    cellLoopback.Value = false;
                    dev.listSwAxis[row].nLoopback = 0;
                }

                row++;
            }
            #endregion

            row = 0;
            for (row = 0; row < gridLoopback.Rows.Count; row++)
            {
                col = 0;
                for (col = 0; col < gridLoopback.ColumnCount; col++)
                {
                    if (row % 2 == 0)
                        gridLoopback.Rows[row].Cells[col].Style.BackColor = Color.AliceBlue;
                    else
                        gridLoopback.Rows[row].Cells[col].Style.BackColor = Color.LightGray;
                }
            }

            gridLoopback.Columns[2].Visible = false;
        }

        private void Form_EncCap_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Size and location are saved only in the normal state, so a minimized or maximized
            // window does not overwrite the stored bounds.
            if (this.WindowState == FormWindowState.Minimized)
                return;
            if (this.WindowState == FormWindowState.Maximized)
                return;

            global::RalvoRio.Properties.Settings.Default.SizeFormEncCap = this.Size;
            global::RalvoRio.Properties.Settings.Default.LocationFormEncCap = this.Location;
            global::RalvoRio.Properties.Settings.Default.Save();
        }

        private void Form_EncCap_Load(object sender, EventArgs e)
        {
            Size = global::RalvoRio.Properties.Settings.Default.SizeFormEncCap;
            Location = global::RalvoRio.Properties.Settings.Default.LocationFormEncCap;
            // Only the width is checked; if it is below the minimum, both dimensions are reset,
            // e.g. a saved 700 x 500 becomes 775 x 340.
            if (this.Size.Width < this.MinimumSize.Width) this.Size = new System.Drawing.Size(this.MinimumSize.Width, this.MinimumSize.Height);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {

            CDevice dev = CDevice.GetInstance();

            #region[Encoder]
            // The loopback tab needs no polling; all work below happens only while the capture tab
            // is shown.
            if (tabControl1.SelectedIndex == (int)eEncCapTap.eLoopback)
            {
            }
            #endregion
            #region[Capture]
            else
            {
                // Each Enabled is set only when it differs, so a tick that changes nothing does
                // not reassign the property.
                if (m_nCurState == 0)
                {
                    if (btnStart.Enabled) btnStart.Enabled = false;
                    if (btnStop.Enabled) btnStop.Enabled = false;
                    if (btnRead.Enabled) btnRead.Enabled = false;
                    if (btnSave.Enabled) btnSave.Enabled = false;
                }
                else if (m_nCurState == 1 || m_nCurState == 2)
                {
                    if (btnStart.Enabled == false) btnStart.Enabled = true;
                    if (btnStop.Enabled == false) btnStop.Enabled = true;

                    int captureStatus = 0;
                    int riseCaptureCount = 0;
                    int fallCaptureCount = 0;
                    int state = 0;

                    // Polls the channel chosen in set configure, not the get-configure channel,
                    // and copies the device state into m_nCurState; this is the only place the
                    // state moves on from 1 or 2, e.g. to 3, which enables read and save. Any
                    // state value not handled here leaves the buttons as they are.
                    dev.snetapi.GetCaptureStatus(m_nSetChannel, ref state, ref captureStatus, ref riseCaptureCount, ref fallCaptureCount);
                    m_nCurState = state;

                    lbState.Text = m_nCurState.ToString();
                    lbRising.Text = riseCaptureCount.ToString();
                    lbFalling.Text = fallCaptureCount.ToString();
                }
                else if (m_nCurState == 3)
                {
                    if (btnStop.Enabled == false) btnStop.Enabled = true;
                    if (btnRead.Enabled == false) btnRead.Enabled = true;
                    if (btnSave.Enabled == false) btnSave.Enabled = true;
                }
            }
            #endregion
        }

        private void gridLoopback_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            CDevice dev = CDevice.GetInstance();
        }

        private void gridLoopback_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            CDevice dev = CDevice.GetInstance();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            CDevice dev = CDevice.GetInstance();

            // Rows were created in listSwAxis order, so row idx matches axis idx.
            // Convert.ToBoolean turns a null cell value into false, which takes the Off branch.
            for (int idx = 0; idx < dev.listSwAxis.Count; idx++)
            {
                int axis = dev.listSwAxis[idx].nHwId;
                if (Convert.ToBoolean(gridLoopback.Rows[idx].Cells[1].Value) == true) // Loopback On by HMI
                {
                    // A command is sent only when the check box differs from the cached nLoopback,
                    // so clicking without changes talks to no axis.
                    if (dev.listSwAxis[idx].nLoopback != 1)
                    {
                        int nRet = dev.snetapi.SetLoopback(axis, true);
                        dev.CheckCommResult((int)Emotion.sneterrors.SNetSetLoopback, nRet);

                        bool bRead = false;
                        nRet = dev.snetapi.GetLoopback(axis, ref bRead);
                        dev.CheckCommResult((int)Emotion.sneterrors.SNetGetLoopback, nRet);

                        // The cache records the requested state while the cell shows the value
                        // read back from the device, so a device that refused the change appears
                        // unchecked or checked accordingly.
                        dev.listSwAxis[idx].nLoopback = 1;
                        gridLoopback.Rows[idx].Cells[1].Value = bRead;
                    }
                }
                else // Loopback Off
                {
                    if (dev.listSwAxis[idx].nLoopback != (int)eBool.False )
                    {
                        int nRet = dev.snetapi.SetLoopback(axis, false);
                        dev.CheckCommResult((int)Emotion.sneterrors.SNetSetLoopback, nRet);

                        bool bRead = false;
                        nRet = dev.snetapi.GetLoopback(axis, ref bRead);
                        dev.CheckCommResult((int)Emotion.sneterrors.SNetGetLoopback, nRet);

                        dev.listSwAxis[idx].nLoopback = (int)eBool.False;
                        gridLoopback.Rows[idx].Cells[1].Value = bRead;
                    }
                }
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            CDevice dev = CDevice.GetInstance();
            dev.nEncCapSelectTabIdx = tabControl1.SelectedIndex;
        }

        private void btnSetConfig_Click(object sender, EventArgs e)
        {
            CDevice dev = CDevice.GetInstance();

            int nRet = 0;
            int on = 1;

            m_nSetChannel = cbSetChannel.SelectedIndex;
            // cbEncoderAx's index is mapped back to the hardware id through listSwAxis.
            m_nEncoderAxis = dev.listSwAxis[cbEncoderAx.SelectedIndex].nHwId;

            int cPort =  cbCapturePort.SelectedIndex;
            int cPoint = cbCapturePoint.SelectedIndex;

            try
            {
                // A non-numeric count throws here and is reported by the catch below;
                // m_nSetChannel and m_nEncoderAxis are already updated by then, but
                // SetCaptureConfig is not called.
                m_nCaptureCount= Convert.ToInt32(tbSetCount.Text);
                // The capture point's combo index is what the device receives as the trigger.
                int useTrigger = cPoint;
                nRet = dev.snetapi.SetCaptureConfig(m_nSetChannel, on == 1, m_nEncoderAxis, cPort, useTrigger);
                
                dev.CheckCommResult((int)Emotion.sneterrors.SNetSetCaptureConfig, nRet);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Invalid value.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnGetConfig_Click(object sender, EventArgs e)
        {
            CDevice dev = CDevice.GetInstance();

            m_nGetChannel = cbGetChannel.SelectedIndex;

            int nRet = 0;
            int isOn = 0;
            int encoderAx = 0;
            int portSel = 0;
            int useTrigger = 0;
            nRet = dev.snetapi.GetCaptureConfig(m_nGetChannel, ref isOn, ref encoderAx, ref portSel, ref useTrigger);

            dev.CheckCommResult((int)Emotion.sneterrors.SNetGetCaptureConfig, nRet);
            // Setting the state from isOn is what first lets timer1 enable start and stop and
            // begin polling; with isOn 0 the buttons stay disabled.
            m_nCurState = isOn;

            lbState.Text = isOn.ToString();
            lbEncoderAx.Text = string.Format("axis_{0}", encoderAx);
            // The set count is the value kept locally by set config or start, not one read from
            // the device.
            lbSetCount.Text = m_nCaptureCount.ToString();
            lbCapturePort.Text = "port_" + portSel.ToString();
            lbCapturePoint.Text = "input_" + useTrigger.ToString();

        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            CDevice dev = CDevice.GetInstance();
			
            // On failure TryParse leaves m_nCaptureCount at 0, and returning here skips both the
            // device call and the grid rebuild.
            if (!Int32.TryParse(tbSetCount.Text, out m_nCaptureCount))
            {
                MessageBox.Show("The count is not a number", "Invalid value.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            int nRet = 0;
            int on = 1;
                        
            nRet = dev.snetapi.StartCapture( m_nSetChannel,  on == 1 ,  m_nCaptureCount ); // on/off, capture count            
            dev.CheckCommResult((int)Emotion.sneterrors.SNetStartCapture, nRet);

            // Rebuilds the grid to m_nCaptureCount rows so btnRead has a row for each index it
            // fills.
            CreateRows();
        }

        private void CreateRows()
        {
            int row = 0;
            int col = 1;

            #region [gridCapture.row]

            // row stays 0, so removing index 0 until the count reaches 0 empties the grid.
            while (row < gridCapture.Rows.Count)
                gridCapture.Rows.RemoveAt(0);

            row = 0;
            col = 0;
            // For a count of 3 this adds rows "0", "1" and "2", shaded AliceBlue, LightGray and
            // AliceBlue by the loop below.
            for (row = 0; row < m_nCaptureCount; row++)
            {
                string sNum = string.Format("{0}", row);
                gridCapture.Rows.Add(sNum);
            }
            row = 0;
            for (row = 0; row < gridCapture.Rows.Count; row++)
            {
                col = 0;
                for (col = 0; col < gridCapture.ColumnCount; col++)
                {
                    if (row % 2 == 0)
                        gridCapture.Rows[row].Cells[col].Style.BackColor = Color.AliceBlue;
                    else
                        gridCapture.Rows[row].Cells[col].Style.BackColor = Color.LightGray;
                }
            }
            #endregion
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            CDevice dev = CDevice.GetInstance();

            // Stop reuses StartCapture with false; the parse result is ignored, so invalid text
            // sends a count of 0.
            Int32.TryParse(tbSetCount.Text, out m_nCaptureCount);

            int nRet = 0;
            int on = 0;

            nRet = dev.snetapi.StartCapture(m_nSetChannel, on == 1, m_nCaptureCount); // on/off, capture count            
            dev.CheckCommResult((int)Emotion.sneterrors.SNetStartCapture, nRet);

        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            CDevice dev = CDevice.GetInstance();
            m_ptListCapturePosition.Clear();

            // Counts come from the labels timer1 last updated, not from a fresh device query.
            int riseCaptureCount = Convert.ToInt32(lbRising.Text);
            int fallCaptureCount = Convert.ToInt32(lbFalling.Text);

            int counts = riseCaptureCount > fallCaptureCount ? riseCaptureCount : fallCaptureCount;

            for(int idx = 0; idx < counts; idx++ )
            {
                int nRet = 0;

                int rising   = 0;
                int falling   = 0;

                nRet = dev.snetapi.GetCapturePosition(m_nSetChannel, idx, ref rising, ref falling);

                dev.CheckCommResult((int)Emotion.sneterrors.SNetGetCapturePosition, nRet);

                Point point = new Point();
                // Only the last index of the side with fewer captures is forced to 0; e.g. rising
                // 3 and falling 2 give counts 3, and at idx 2 X keeps the rising value while Y
                // becomes 0.
                if (riseCaptureCount < counts && idx == counts - 1) point.X = 0; else point.X = rising;
                if (fallCaptureCount < counts && idx == counts - 1) point.Y = 0; else point.Y = falling;

                m_ptListCapturePosition.Add(point);
            }

            int val = 0;

            for (int row = 0; row < counts; row++)
            {
                // Column 1 gets the rising (X) value and column 2 the falling (Y) value, matching
                // the headers made in InitGridCapture.
                for (int col = 0+1; col < 1 + m_nMaxCaptureGridCol; col++)
                {
                    if (col == 1) val = m_ptListCapturePosition[row].X;
                    else val = m_ptListCapturePosition[row].Y;
                    gridCapture.Rows[row].Cells[col].Value = val;
                }
            }

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = "Capture File";
            dlg.Filter = "Capture_File(*.csv)|*.csv";

            DialogResult ret = dlg.ShowDialog();

            if (ret == DialogResult.OK)
            {
                if (dlg.FileName != "")
                {
                    using (StreamWriter sw = new StreamWriter(dlg.FileName))
                    {
                        sw.WriteLine("no,rising_position,falling_position");

                        // The label counts are read again, and the loop also stops at the list's
                        // length, so at most as many lines are written as the last read collected;
                        // e.g. labels showing 5 after a read of 3 still give 3 data lines.
                        int riseCaptureCount = Convert.ToInt32(lbRising.Text);
                        int fallCaptureCount = Convert.ToInt32(lbFalling.Text);

                        int counts = riseCaptureCount > fallCaptureCount ? riseCaptureCount : fallCaptureCount;


                        for (int idx = 0; idx < counts && idx < m_ptListCapturePosition.Count; idx++)   // the positions read
                        {
                            // Each line is the index, rising position and falling position,
                            // matching the header written above.
                            sw.WriteLine("{0},{1},{2}", idx, m_ptListCapturePosition[idx].X, m_ptListCapturePosition[idx].Y);
                        }

                        sw.Close();
                    }
                }
            }
            // The dialog is disposed on every path, including cancel.
            dlg.Dispose();
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            
        }
        private void InitWindowIcon()
        {
            
        }
    }
}

#pragma warning restore IDE1006 // 命名スタイル
