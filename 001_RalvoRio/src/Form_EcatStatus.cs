/*
 * Shows one grid row per slave reported by the device and keeps the rows current. The constructor
 * builds placeholder rows from the node count and then starts a timer. Each tick re-reads the
 * count and four per-slave arrays (fixed address, logical address, AL status and status code) and
 * rewrites every row. The button sends one state number to the device, taken from the combo box.
 * The device is the only shared state, so it must be set before the grid and timer are started.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DravoRio;

namespace RalvoRio
{
    public partial class Form_EcatStatus : Form
    {
        /// <summary>
        /// Values are grid column positions, in the order the columns were added to the grid, so
        /// reordering columns means reordering this enum.
        /// </summary>
        private enum GridColumnIndexStatus { No, FixedAddr, LogicalStartAddr, AlStatus, AlStatusCode };
        /// <summary>
        /// The constructor replaces this instance with the caller's device, which every later query
        /// uses.
        /// </summary>
        private SnetDevice _snetDevice = new SnetDevice();
        public Form_EcatStatus(SnetDevice snetDevice)
        {
            InitializeComponent();
            // Assigned before InitGridStatus and InitTimer because both lead to device queries,
            // the timer through each tick's UpdateGridStatus.
            _snetDevice = snetDevice;
            InitGridStatus();
            InitTimer();
            // Selecting "Init (1)" up front keeps SelectedIndex from being -1, which would make
            // Items[-1] throw in btnStatus_Click.
            cbStatus.SelectedIndex = 0;
        }
        
        private void InitGridStatus()
        {
            gridECATStatus.ColumnHeadersDefaultCellStyle.BackColor = Color.AliceBlue;
            gridECATStatus.ColumnHeadersDefaultCellStyle.Font = new Font("Verdana", 9, FontStyle.Bold | FontStyle.Italic);
            gridECATStatus.EnableHeadersVisualStyles = false;
            gridECATStatus.Font = new Font("Verdana", 8, FontStyle.Italic);
            // Columns 0 and 3 are the slave number and AL status columns, shown in bold.
            gridECATStatus.Columns[0].DefaultCellStyle.Font = new Font("Verdana", 8, FontStyle.Bold | FontStyle.Italic);
            gridECATStatus.Columns[3].DefaultCellStyle.Font = new Font("Verdana", 8, FontStyle.Bold | FontStyle.Italic);

            int slaveCount = 0;
            // The count is read once here; the rows hold placeholder values until the first timer
            // tick fills them.
            _snetDevice.EcatGetNodeCount(ref slaveCount);

            //Insert data
            for (int i = 0; i < slaveCount; i++)
            {
                string[] temp = new string[gridECATStatus.Columns.Count];
                for (int j = 0; j < gridECATStatus.Columns.Count; j++)
                {
                    temp[j] = "0";
                }

                // If adding a row fails, the error is shown and no further rows are added here;
                // UpdateGridStatus adds any missing rows on its next run.
                try
                {
                    gridECATStatus.Rows.Add(temp);
                    gridECATStatus.Rows[i].Cells[(int)GridColumnIndexStatus.No].Value = $"{i}";
                    gridECATStatus.Rows[i].Cells[(int)GridColumnIndexStatus.FixedAddr].Value = 0;
                    gridECATStatus.Rows[i].Cells[(int)GridColumnIndexStatus.LogicalStartAddr].Value = 0;
                    gridECATStatus.Rows[i].Cells[(int)GridColumnIndexStatus.AlStatus].Value = 0;
                    gridECATStatus.Rows[i].Cells[(int)GridColumnIndexStatus.AlStatusCode].Value = 0;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }
        
        private void InitTimer()
        {
            // The interval is in milliseconds, so 200 refreshes the grid five times a second on
            // the UI thread.
            timerUpdateUI.Interval = 200;
            timerUpdateUI.Start();
        }

        private void UpdateGridStatus()
        {
            int slaveCount = 0;
            // The count is re-read on every tick so the arrays match the current number of slaves.
            _snetDevice.EcatGetNodeCount(ref slaveCount);

            int[] fixedAddress = new int[slaveCount];
            int[] logicalAddress = new int[slaveCount];
            int[] alStatus = new int[slaveCount];
            int[] alStatusCode = new int[slaveCount];

            // Each query starts at slave 0 and fills slaveCount entries, so index i in every array
            // belongs to row i.
            _snetDevice.EcatGetFixedAddress(0, slaveCount, fixedAddress);
            _snetDevice.EcatGetLogicalAddress(0, slaveCount, logicalAddress);
            _snetDevice.EcatGetAlStatus(0, slaveCount, alStatus);
            _snetDevice.EcatGetAlStatusCode(0, slaveCount, alStatusCode);

            while (gridECATStatus.Rows.Count < slaveCount) gridECATStatus.Rows.Add();   // slaves found after the form opened
            // Rows are only ever added, so if the count drops, the extra rows keep their last
            // values.
            for (int i = 0; i < slaveCount; i++)
            {
                try
                {
                    gridECATStatus.Rows[i].Cells[(int)GridColumnIndexStatus.No].Value = "Slave " + i.ToString();
                    // Shown in decimal and then hex; for example, 4097 becomes "4097 (0x1001)".
                    gridECATStatus.Rows[i].Cells[(int)GridColumnIndexStatus.FixedAddr].Value = fixedAddress[i].ToString() + " (0x" + fixedAddress[i].ToString("X") + ")";
                    gridECATStatus.Rows[i].Cells[(int)GridColumnIndexStatus.LogicalStartAddr].Value = logicalAddress[i].ToString() + " (0x" + logicalAddress[i].ToString("X") + ")";
                    string strAlStatus = "";
                    // Only 0 to 4 and 8 get a label and colour; 5, 6, 7 or anything above 8 shows
                    // as "Unknown" in dark gray.
                    switch (alStatus[i])
                    {
                        case 0:
                            strAlStatus = "None (0)";
                            gridECATStatus.Rows[i].Cells[(int)GridColumnIndexStatus.AlStatus].Style.ForeColor = Color.Black;
                            break;
                        case 1:
                            strAlStatus = "Init (1)";
                            gridECATStatus.Rows[i].Cells[(int)GridColumnIndexStatus.AlStatus].Style.ForeColor = Color.OrangeRed;
                            break;
                        case 2:
                            strAlStatus = "Pre-Operational (2)";
                            gridECATStatus.Rows[i].Cells[(int)GridColumnIndexStatus.AlStatus].Style.ForeColor = Color.Navy;
                            break;
                        case 3:
                            strAlStatus = "Bootstrap (3)";
                            gridECATStatus.Rows[i].Cells[(int)GridColumnIndexStatus.AlStatus].Style.ForeColor = Color.Red;
                            break;
                        case 4:
                            strAlStatus = "Safe-Operational (4)";
                            gridECATStatus.Rows[i].Cells[(int)GridColumnIndexStatus.AlStatus].Style.ForeColor = Color.DarkGreen;
                            break;
                        case 8:
                            strAlStatus = "Operational (8)";
                            gridECATStatus.Rows[i].Cells[(int)GridColumnIndexStatus.AlStatus].Style.ForeColor = Color.Blue;
                            break;
                        default:
                            strAlStatus = "Unknown";
                            gridECATStatus.Rows[i].Cells[(int)GridColumnIndexStatus.AlStatus].Style.ForeColor = Color.DarkGray;
                            break;
                    }
                    gridECATStatus.Rows[i].Cells[(int)GridColumnIndexStatus.AlStatus].Value = strAlStatus;
                    // The status code is stored as a number, without the hex form used for the
                    // addresses.
                    gridECATStatus.Rows[i].Cells[(int)GridColumnIndexStatus.AlStatusCode].Value = alStatusCode[i];
                }
                catch (Exception e)
                {
                    // Returning skips the remaining rows for this tick only; the next tick starts
                    // again from row 0.
                    MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }

        private void timerUpdateUI_Tick(object sender, EventArgs e)
        {
            UpdateGridStatus();
        }

        private void btnStatus_Click(object sender, EventArgs e)
        {
            // The selected item's text is compared, so any item other than "Init (1)" sends state
            // 8.
            string cmd = cbStatus.Items[cbStatus.SelectedIndex].ToString();
            int state = 0;
            if (cmd == "Init (1)")
                state  = 1;
            else
                state = 8;
            // A single call with no slave index, so the device is asked to apply the state to all
            // slaves.
            _snetDevice.EcatSetStateMachine(state);
        }
    }
}
