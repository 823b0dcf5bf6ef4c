/*
 * Builds a grid for driving servo axes by hand. Its rows are actions (move to pos 0 or 1, repeat,
 * jog, stop, zero, alarm clear, servo on or off, reset, plus three editable timing values) and its
 * columns are the axes whose ini "use" key is positive. The constructor must run in a fixed order:
 * load the images, build actionAxisDataList to map grid columns to axis numbers, build the grid
 * from that map, start the timers, then create the RepeatMove records. Click and mouse handlers
 * turn a cell into an axis through AxisData.gridColNo and call device.snetapi. Repeat motion goes
 * either to the controller (_bRepeatType) or to one worker thread per axis; each worker swings
 * between pos1 and pos0 and is stopped through the shared ThreadRepeatExitFlag and
 * ThreadRepeatRunning fields. Two 120 ms timers copy dwell values into the axes and refresh the
 * servo icons from the device.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using DravoRio;
using System.Threading;
using System.Windows.Forms.DataVisualization.Charting;

namespace RalvoRio
{
    public partial class Form_Action : Form
    {
        //변수 초기화
        private int _axisCnt = 9;
        /// <summary>
        /// Read for the "use" key of each "AXIS_n" section; that key alone decides which axes get
        /// grid columns, both in InitActionAxisDictionary and in InitActionAxisGrid.
        /// </summary>
        private CIni ini;
        /// <summary>
        /// Grid row numbers used by every handler. The order must match the switch in
        /// InitActionAxisGrid that labels and fills rows 0 to 15. MaxGridGrow (16) is the row count
        /// that InitActionAxisDictionary loops to.
        /// </summary>
        private enum eActionAxisGridRowIndex
        {
            AxisName = 0,
            Use = 1,
            MovePos0 = 2,
            MovePos1 = 3,
            /// <summary>
            /// Repeat runs a single round trip: endless 0 on the controller path, or Continuous
            /// false on the thread path. Repeat_infinitely uses endless 1 or Continuous true.
            /// </summary>
            Repeat = 4,
            Repeat_infinitely = 5,
            JogNegative = 6,
            JogPositive = 7,
            SlowStop = 8,
            MoveZeroPos = 9,
            AlarmClear = 10,
            ServoOn = 11,
            Reset = 12,
            /// <summary>
            /// The last three rows stay text cells holding numbers as strings (defaults "1500",
            /// "500", "1200"). They are parsed with int.TryParse or Convert.ToInt32 whenever they
            /// are read.
            /// </summary>
            Dwell = 13,
            SlowStopDecel = 14,
            AlarmClearOn = 15,

            //오른쪽마지막 칼럼이 Hide상태여서 버튼들을 1칸씩 밀리므로 맨마지막에 Dummy칼럼을 넣어서 한칸씩 밀리는 버그를 해결
            MaxGridGrow,
        }

        /// <summary>
        /// Key is the grid row index (0 to 15); value is the list of used axes with their grid
        /// columns. Every key gets its own list built by the same loop, so all lists hold the same
        /// entries, and handlers can take the used-axis count from ElementAt(0).
        /// </summary>
        Dictionary<int, List<AxisData>> actionAxisDataList = new Dictionary<int, List<AxisData>>();
        /// <summary>
        /// Links an axis number to the grid column that shows it. Example: AXIS_0 and AXIS_2 used
        /// and AXIS_1 unused gives entries (axisNo 0, gridColNo 1) and (axisNo 2, gridColNo 2).
        /// </summary>
        private struct AxisData
        {
            public int axisNo;
            public int gridColNo;
        }
        #region RepeatMove
        /// <summary>
        /// One RepeatMove per axis index 0 to _axisCnt-1, including unused axes, so each list is
        /// indexed directly by axis number. This list drives single-cycle thread repeats; the next
        /// list drives endless ones.
        /// </summary>
        System.Collections.Generic.List<RepeatMove> _repeatAxisList;
        System.Collections.Generic.List<RepeatMove> _repeatInfiniteAxisList;
        /// <summary>
        /// State for one axis shared between the UI thread and its worker thread. The UI sets the
        /// exit flag and the worker sets the running flag. Because RepeatMove is a class, list
        /// elements can have their struct fields assigned in place, as SetRepeatInfo does.
        /// </summary>
        private class RepeatMove
        {
            public RepeatMove()
            {
            }
            /// <summary>
            /// Null means no worker exists for this axis. Start methods create a thread only when
            /// it is null, and both the worker on exit and the Stop methods set it back to null.
            /// </summary>
            public Thread ThreadRepeat
            {
                get;
                set;
            } = null;
            /// <summary>
            /// Checked by the worker between every step of its loop. Stop methods set it true and
            /// then clear it; the worker also sets it when MoveSingle returns a nonzero result.
            /// </summary>
            public bool ThreadRepeatExitFlag
            {
                get;
                set;
            } = false;
            /// <summary>
            /// Set true by the worker after it reads its settings and false as it exits. Stop
            /// methods poll this flag to know when the worker has finished.
            /// </summary>
            public bool ThreadRepeatRunning
            {
                get;
                set;
            } = false;
            public int AxisNo
            {
                get;
                set;
            } = 0;
            /// <summary>
            /// Full move parameters for the pos0 leg (jerk, accel, decel, velocity, position). The
            /// pos1 field carries the same profile; only the position differs.
            /// </summary>
            public SnetDevice.MOVE_COMPONENT CommandPastTypePos0;
            public SnetDevice.MOVE_COMPONENT CommandPastTypePos1;
            /// <summary>
            /// Milliseconds the worker sleeps after each leg completes. It starts at 100 and is
            /// replaced by the Dwell row value in SetRepeatInfo or SetRepeatInfiniteInfo.
            /// </summary>
            public int Delay
            {
                get;
                set;
            } = 0;
            /// <summary>
            /// Loop condition of the worker's do-while. False ends after one pos1-then-pos0 pass;
            /// true loops until the exit flag is set.
            /// </summary>
            public bool Continuous
            {
                get;
                set;
            } = false;
        };
        /// <summary>
        /// True sends Repeat clicks to the controller through StartDeviceRepeatMove, and form
        /// closing then calls Reset on each axis. False uses the local worker threads instead, and
        /// closing stops them.
        /// </summary>
        private bool _bRepeatType = true;
        #endregion
        //변수 초기화 끝

        #region ImageVariables
        private Image imgMovePos0;
        /// <summary>
        /// These images and imgMovePos0 are loaded once and the same instances are shared by every
        /// image cell that shows them. The Designer's Dispose releases all nine after the base form
        /// is disposed.
        /// </summary>
        private Image imgMovePos1;
        private Image imgRepeat;
        private Image imgStop;
        private Image imgZeroPos;
        private Image imgAlarmClear;
        private Image imgServoOn;
        private Image imgServoOff;
        private Image imgReset;
        #endregion

        //생성자
        public Form_Action()
        {
            // Must come first, because every later step uses the grid, timers and tab control it
            // creates.
            InitializeComponent();
            // Images must exist before InitActionAxisGrid places them into cells.
            GetActionButtonImage();
            SetFont2Controls();
            // Created before the two init calls below, because both of them read the ini.
            ini = new CIni();
            CDevice device = CDevice.GetInstance();
            // Replaces the initial 9 with the device's axis count; all later per-axis loops and
            // RepeatMove lists use this value.
            _axisCnt = device.listAxis.Count;
            // 액션 버튼에 사용할 이미지 개수만큼 grid row를 미리 지정함
            InitActionAxisDictionary();
            // Depends on actionAxisDataList already being filled, since it adds one grid row per
            // dictionary entry.
            InitActionAxisGrid();
            // Runs after the grid is built; it reaches only the form's direct children.
            SetDoubleBuffered2Controls(); //모든 컨트롤 더블 버퍼드 셋팅
            ////시간 간격(밀리초)
            InitFormTimer();
            // Builds the per-axis repeat records from the device's current motion parameters.
            InitRepeatMove();
            InitWindowIcon();

            // Subscribed only after InitActionAxisGrid has written the default timing strings, so
            // those initial values do not run the handler.
            this.gridActionAxis.CellValueChanged += gridActionAxis_CellValueChanged;
        }

        #region FormFunction
        //폼 동적 컨트롤 더블버퍼드 설정
        private static void SetDoubleBuffered(Control control)
        {
            // In a remote desktop session the control is left unchanged.
            if (SystemInformation.TerminalServerSession)
            {
                return;
            }

            // DoubleBuffered is a protected property of Control, so it is set through reflection
            // with NonPublic binding.
            PropertyInfo propertyInfo = typeof(Control).GetProperty("DoubleBuffered",
                BindingFlags.Instance | BindingFlags.NonPublic);
            propertyInfo.SetValue(control, true, null);
        }
        void SetDoubleBuffered2Controls()
        {
            // Iterates only the form's direct children, which here is the tab control; nested
            // controls are not visited by this loop.
            foreach (Control c in this.Controls)
            {
                SetDoubleBuffered(c);
            }
        }

        //폼 동적 컨트롤 폰트 설정
        void SetFontToControl(Control control, Font font)
        {
            control.Font = font;
        }
        void SetFont2Controls()
        {
            foreach (Control c in this.Controls)
            {
                // Each direct child gets Verdana 9 Italic. The next line then overrides tabAction,
                // so its final font is Bold Italic.
                SetFontToControl(c, new Font("Verdana", 9f, FontStyle.Italic));
            }
            SetFontToControl(tabAction, new Font("Verdana", 9f, FontStyle.Bold | FontStyle.Italic));
        }

        /// <summary>
        /// 액션 그리드 뷰 '버튼'의 이미지를 파일에서 읽음
        /// </summary>
        void GetActionButtonImage()
        {
            // Image folder is StartupPath + "/Config/" + assembly name + "/Image/". Image.FromFile
            // throws if any file is missing, and that throw escapes the constructor.
            string path = System.Windows.Forms.Application.StartupPath + "/Config/" + Assembly.GetExecutingAssembly().GetName().Name + "/Image/";
            imgMovePos0 = Image.FromFile(path + "move1_24.png");
            imgMovePos1 = Image.FromFile(path + "move2_24.png");
            imgRepeat = Image.FromFile(path + "repeat_24.png");
            imgStop = Image.FromFile(path + "stop_24.png");
            imgZeroPos = Image.FromFile(path + "zero_24.png");
            imgAlarmClear = Image.FromFile(path + "alarm_24.png");
            imgServoOn = Image.FromFile(path + "servo_on_24.png");
            // Shown in the ServoOn row whenever the servo is reported off; timer2 swaps between
            // this image and imgServoOn.
            imgServoOff = Image.FromFile(path + "servo_off_24.png");
            imgReset = Image.FromFile(path + "reset_24.png");
        }

        /// <summary>
        /// 축 개수만큼 축 성능 grid를 구성함
        /// </summary>
        void InitActionAxisDictionary()
        {
            string strAxisNo = "";
            // Starts at 1 because grid column 0 is the ActionDescription column.
            int gridColNo = 1;  //데이터 테이블 col start#
            List<AxisData> dataList;

            // Builds one entry for each row index 0 to 15 (MaxGridGrow is 16).
            for (int row = 0; row < (int)eActionAxisGridRowIndex.MaxGridGrow; row++)
            {
                dataList = new List<AxisData>();
                for (int col = 0; col < _axisCnt; col++)
                {
                    strAxisNo = "AXIS_" + col.ToString();
                    // Only positive "use" values give a column, and gridColNo advances only for
                    // used axes. Example: use values 1, 0, 1 for axes 0 to 2 produce columns 1 and
                    // 2 for axes 0 and 2.
                    if (Convert.ToInt32(ini.ReadIniFile(strAxisNo, "use")) > 0)
                    { 
                        AxisData axis;
                        axis.axisNo = col;
                        axis.gridColNo = gridColNo;
                        dataList.Add(axis);
                        gridColNo++;
                    }
                }
                actionAxisDataList.Add(row, dataList);
                // A fresh list and a counter reset per row, so no two rows share a list instance.
                dataList = null;
                gridColNo = 1;
            }
        }
        /// <summary>
        /// Both timers tick every 120 ms. WinForms timers raise Tick on the UI thread, so the
        /// handlers can read and write the grid directly.
        /// </summary>
        private void InitFormTimer()
        {
            //시간 간격(밀리초)
            timer1.Interval = 120;
            timer1.Start();
            timer2.Interval = 120;
            timer2.Start();
        }
        private void InitActionAxisGrid()
        {
            string strAxisNo = "";
            CDevice device = CDevice.GetInstance();

            //폰트
            for (int i = 0; i < 1; i++)
            {
                // Styles only the description column, which is hidden at the end of
                // InitActionAxisGrid.
                gridActionAxis.Columns[0].HeaderCell.Style.Font = new Font("Verdana", 9, FontStyle.Bold | FontStyle.Italic);
                gridActionAxis.Columns[0].DefaultCellStyle.Font = new Font("Verdana", 8, FontStyle.Bold | FontStyle.Italic);
            }


            //        //컬럼 추가하기
            int insertIndex = 1;
            // Uses the same ini "use" test as InitActionAxisDictionary, so inserted columns line
            // up with the stored gridColNo values.
            for (int col = 0; col < _axisCnt; col++)
            {
                strAxisNo = "AXIS_" + col.ToString();
                if (Convert.ToInt32(ini.ReadIniFile(strAxisNo, "use")) <= 0)
                    continue;

                DataGridViewColumn column = new DataGridViewColumn();
                column.Name = "colAxis" + col.ToString();
                column.HeaderText = "axis_" + col.ToString();
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.HeaderCell.Style.Font = new Font("Verdana", 9, FontStyle.Bold | FontStyle.Italic);
                column.DefaultCellStyle.Font = new Font("Verdana", 8, FontStyle.Italic);
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.CellTemplate = new DataGridViewTextBoxCell();
                // Inserting at 1, 2, 3 in turn keeps the description column at index 0 and the
                // axis columns in rising axis order.
                gridActionAxis.Columns.Insert(insertIndex, column);
                insertIndex++;
            }

            //        // 행 추가하기
            int rowIndex = 0;
            string rowHeaderText = "";
            // rowIndex counts dictionary entries, and the labels in the switch below must stay in
            // step with eActionAxisGridRowIndex.
            foreach (KeyValuePair<int, List<AxisData>> list in actionAxisDataList)
            {
                // Array length is used-axis count plus one; only element 0, the row caption, is
                // filled, and the axis cells are replaced or set in the loop below.
                string[] myObj = new string[list.Value.Count + 1];
                switch (rowIndex)
                {
                    case 0: rowHeaderText = "Axis Name"; break;
                    case 1: rowHeaderText = "Use"; break;
                    case 2: rowHeaderText = "Move pos 0"; break;
                    case 3: rowHeaderText = "Move pos 1"; break;
                    case 4: rowHeaderText = "Repeat"; break;
                    case 5: rowHeaderText = "Repeat infinitely"; break;
                    case 6: rowHeaderText = "Jog Negative"; break;
                    case 7: rowHeaderText = "Jog Positive"; break;
                    case 8: rowHeaderText = "Stop"; break;
                    case 9: rowHeaderText = "Move zero pos"; break;
                    case 10: rowHeaderText = "Alarm clear"; break;
                    case 11: rowHeaderText = "Servo on"; break;
                    case 12: rowHeaderText = "Reset"; break;
                    case 13: rowHeaderText = "Dwell(msec)"; break;
                    case 14: rowHeaderText = "SlowStopDecel"; break;
                    case 15: rowHeaderText = "AlarmClearOn"; break;
                    default: rowHeaderText = "Unknown"; break;
                }
                myObj[0] = rowHeaderText;
                gridActionAxis.Rows.Add(myObj);
                int colIndex = 1;
                foreach (AxisData axis in list.Value)
                {
                    switch (rowIndex)
                    {
                        case 0://axis name
                            DataGridViewTextBoxCell cellName = new DataGridViewTextBoxCell();
                            // Name comes from device.listSwAxis at the column's position among
                            // used axes: column 1 reads entry 0, column 2 reads entry 1.
                            cellName.Value = device.listSwAxis[colIndex - 1].strName;
                            gridActionAxis.Rows[rowIndex].Cells[colIndex] = cellName;
                            break;
                        case 1://Use
                            // Replaces the default text cell with an unchecked checkbox. The "use
                            // all axis" checkbox sets all of these cells together.
                            DataGridViewCheckBoxCell cellUse = new DataGridViewCheckBoxCell();
                            cellUse.Value = false;
                            gridActionAxis.Rows[rowIndex].Cells[colIndex] = cellUse;
                            break;
                        case 2://Move Pos 0
                            // The cell holds a reference to the shared image rather than its own
                            // copy, so these images must stay alive as long as the grid.
                            DataGridViewImageCell cellPos0 = new DataGridViewImageCell();
                            cellPos0.Value = imgMovePos0;
                            gridActionAxis.Rows[rowIndex].Cells[colIndex] = cellPos0;
                            break;
                        case 3://Move Pos 1
                            DataGridViewImageCell cellPos1 = new DataGridViewImageCell();
                            cellPos1.Value = imgMovePos1;
                            gridActionAxis.Rows[rowIndex].Cells[colIndex] = cellPos1;
                            break;
                        case 4://Repeat
                            DataGridViewImageCell cellRepeat = new DataGridViewImageCell();
                            cellRepeat.Value = imgRepeat;
                            gridActionAxis.Rows[rowIndex].Cells[colIndex] = cellRepeat;
                            break;
                        case 5://Repeat Infinite
                            DataGridViewImageCell cellRepeatInfinite = new DataGridViewImageCell();
                            // Repeat once and repeat infinitely show the same icon; only the row
                            // tells them apart.
                            cellRepeatInfinite.Value = imgRepeat;
                            gridActionAxis.Rows[rowIndex].Cells[colIndex] = cellRepeatInfinite;
                            break;
                        case 6://Jog -Dir
                            DataGridViewImageCell cellJogNeg = new DataGridViewImageCell();
                            // Jog negative reuses the pos 0 arrow, and jog positive reuses the pos
                            // 1 arrow.
                            cellJogNeg.Value = imgMovePos0;
                            gridActionAxis.Rows[rowIndex].Cells[colIndex] = cellJogNeg;
                            break;
                        case 7://Jog +Dir
                            DataGridViewImageCell cellJogPos = new DataGridViewImageCell();
                            cellJogPos.Value = imgMovePos1;
                            gridActionAxis.Rows[rowIndex].Cells[colIndex] = cellJogPos;
                            break;
                        case 8://Stop
                            DataGridViewImageCell cellStop = new DataGridViewImageCell();
                            cellStop.Value = imgStop;
                            gridActionAxis.Rows[rowIndex].Cells[colIndex] = cellStop;
                            break;
                        case 9://Move Zero Pos
                            DataGridViewImageCell cellMoveZeroPos = new DataGridViewImageCell();
                            cellMoveZeroPos.Value = imgZeroPos;
                            gridActionAxis.Rows[rowIndex].Cells[colIndex] = cellMoveZeroPos;
                            break;
                        case 10://Alarm Clear
                            DataGridViewImageCell cellAlarmClear = new DataGridViewImageCell();
                            cellAlarmClear.Value = imgAlarmClear;
                            gridActionAxis.Rows[rowIndex].Cells[colIndex] = cellAlarmClear;
                            break;
                        case 11://Servo On
                            DataGridViewImageCell cellServoOn = new DataGridViewImageCell();
                            // Starting icon comes from the cached bSvOn status; timer2 later
                            // replaces it with the state read from the device.
                            if (device.listSwAxis[colIndex - 1].stStatus.bSvOn)
                                cellServoOn.Value = imgServoOn;
                            else
                                cellServoOn.Value = imgServoOff;

                            gridActionAxis.Rows[rowIndex].Cells[colIndex] = cellServoOn;
                            break;
                        case 12://Reset
                            DataGridViewImageCell cellReset = new DataGridViewImageCell();
                            cellReset.Value = imgReset;
                            gridActionAxis.Rows[rowIndex].Cells[colIndex] = cellReset;
                            break;
                        case 13://Dwell
                            // Timing rows keep their text cells and get string defaults. The user
                            // edits these strings, and CellValueChanged parses them.
                            gridActionAxis.Rows[rowIndex].Cells[colIndex].Value = "1500";
                            break;
                        case 14://SlowStopDecel
                            gridActionAxis.Rows[rowIndex].Cells[colIndex].Value = "500";
                            break;
                        case 15://AlarmClearOn
                            gridActionAxis.Rows[rowIndex].Cells[colIndex].Value = "1200";
                            break;
                    }
                    // Axis cells are striped by row parity: even rows AliceBlue, odd rows
                    // LightGray.
                    if (rowIndex % 2 == 0)
                        gridActionAxis.Rows[rowIndex].Cells[colIndex].Style.BackColor = Color.AliceBlue;
                    else
                        gridActionAxis.Rows[rowIndex].Cells[colIndex].Style.BackColor = Color.LightGray;
                    colIndex++;
                }
                rowIndex++;
            }
            // The description column is hidden; the captions shown come from the labels in
            // pnActionTitle.
            gridActionAxis.Columns[0].Visible = false;
        }

        /// <summary>
        /// 반복 동작 선언 초기화
        /// </summary>
        private void InitRepeatMove()
        {
            RepeatMove rm;
            RepeatMove rmInfinite;
            CDevice device = CDevice.GetInstance();


            // Lists are created on first use and cleared on each call, so calling again rebuilds
            // every record from scratch.
            if (_repeatAxisList == null)
                _repeatAxisList = new System.Collections.Generic.List<RepeatMove>();
            _repeatAxisList.Clear();

            if (_repeatInfiniteAxisList == null)
                _repeatInfiniteAxisList = new List<RepeatMove>();
            _repeatInfiniteAxisList.Clear();

            // Creates one record in each list for every axis index, used or not, so index i in
            // each list is axis i.
            for (int i = 0; i < _axisCnt; i++)
            {
                try
                {
                    rm = new RepeatMove();
                    rm.AxisNo = i;
                    // Chained assignments give both legs the same jerk, acceleration, deceleration
                    // and velocity; only the position, set below, differs.
                    rm.CommandPastTypePos0.jerk = rm.CommandPastTypePos1.jerk = device.listAxis[i].nJerk;
                    rm.CommandPastTypePos0.accel = rm.CommandPastTypePos1.accel = device.listAxis[i].nAccel;
                    rm.CommandPastTypePos0.decel = rm.CommandPastTypePos1.decel = device.listAxis[i].nDecel;
                    rm.CommandPastTypePos0.velocity = rm.CommandPastTypePos1.velocity = device.listAxis[i].nVel;
                    rm.CommandPastTypePos0.position = device.listAxis[i].nPos0;
                    rm.CommandPastTypePos1.position = device.listAxis[i].nPos1;

                    // 100 ms is a placeholder until SetRepeatInfo or SetRepeatInfiniteInfo copies
                    // the Dwell row value in.
                    rm.Delay = 100;
                    rm.Continuous = false;
                    _repeatAxisList.Add(rm);

                    rmInfinite = new RepeatMove();
                    rmInfinite.AxisNo = i;
                    rmInfinite.CommandPastTypePos0.jerk = rmInfinite.CommandPastTypePos1.jerk = device.listAxis[i].nJerk;
                    rmInfinite.CommandPastTypePos0.accel = rmInfinite.CommandPastTypePos1.accel = device.listAxis[i].nAccel;
                    rmInfinite.CommandPastTypePos0.decel = rmInfinite.CommandPastTypePos1.decel = device.listAxis[i].nDecel;
                    rmInfinite.CommandPastTypePos0.velocity = rmInfinite.CommandPastTypePos1.velocity = device.listAxis[i].nVel;
                    rmInfinite.CommandPastTypePos0.position = device.listAxis[i].nPos0;
                    rmInfinite.CommandPastTypePos1.position = device.listAxis[i].nPos1;

                    rmInfinite.Delay = 100;
                    rmInfinite.Continuous = true;
                    _repeatInfiniteAxisList.Add(rmInfinite);
                }
                catch (Exception e)
                {
                    // On any exception the loop stops, so both lists hold records only for axes
                    // before the failing index.
                    MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }

        /// <summary>
        /// 반복 동작 설정
        /// </summary>
        /// <param name="axisNo"></param>
        private void SetRepeatInfo(int axisNo)
        {
            // The loop only finds i equal to axisNo. An axisNo outside 0 to _axisCnt-1 changes
            // nothing.
            CDevice device = CDevice.GetInstance();
            bool bTransferResult = false;
            int nTransferValue = 0;
            for (int i = 0; i < _axisCnt; i++)
            {
                if (axisNo == i)
                {
                    try
                    {
                        // Motion parameters are refreshed only for axes with nUse above 0; other
                        // axes keep their old values.
                        if (device.listAxis[i].nUse > 0)
                        {
                                _repeatAxisList[axisNo].AxisNo = i;
                                _repeatAxisList[axisNo].CommandPastTypePos0.jerk = _repeatAxisList[axisNo].CommandPastTypePos1.jerk = device.listAxis[i].nJerk;
                                _repeatAxisList[axisNo].CommandPastTypePos0.accel = _repeatAxisList[axisNo].CommandPastTypePos1.accel = device.listAxis[i].nAccel;
                                _repeatAxisList[axisNo].CommandPastTypePos0.decel = _repeatAxisList[axisNo].CommandPastTypePos1.decel = device.listAxis[i].nDecel;
                                _repeatAxisList[axisNo].CommandPastTypePos0.velocity = _repeatAxisList[axisNo].CommandPastTypePos1.velocity = device.listAxis[i].nVel;
                                _repeatAxisList[axisNo].CommandPastTypePos0.position = device.listAxis[i].nPos0;
                                _repeatAxisList[axisNo].CommandPastTypePos1.position = device.listAxis[i].nPos1;

                            // Parses the Dwell cell as milliseconds, for example "1500" becomes a
                            // 1.5 s pause. On a parse failure an error is shown and the previous
                            // Delay is kept. A null cell value throws inside ToString and is
                            // reported by the catch below.
                            bTransferResult = int.TryParse(gridActionAxis.Rows[(int)eActionAxisGridRowIndex.Dwell].Cells[i + 1].Value.ToString(), out nTransferValue);
                            if (!bTransferResult)
                            {
                                MessageBox.Show("The axis " + i + " delay value is invalid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            _repeatAxisList[axisNo].Delay = nTransferValue;
                            _repeatAxisList[axisNo].Continuous = false;
                        }
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Leaves the loop once the matching axis has been handled.
                    break;
                }
            }
        }
        /// <summary>
        /// 컨트롤러 반복 동작 설정
        /// </summary>
        /// <param name="axisNo"></param>
        private void SetDeviceRepeatInfo(int ax,int endless)
        {
            // Collects the axis's motion profile and both positions from device.listAxis and sends
            // them to the controller in a single SetRepeatInfo call.
            CDevice device = CDevice.GetInstance();
            int nVel = 0;
            int nAcc = 0;
            int nDec = 0;
            int nJerk = 0;
            int nPos0 = 0;
            int nPos1 = 0;
            int nRepeat_dwell = 0;


            bool bTransferResult = false;
            for (int i = 0; i < _axisCnt; i++)
            {
                if (ax == i)
                {
                    nVel = device.listAxis[ax].nVel;
                    nAcc = device.listAxis[ax].nAccel;
                    nDec = device.listAxis[ax].nDecel;
                    nJerk = device.listAxis[ax].nJerk;
                    nPos0 = device.listAxis[ax].nPos0;
                    nPos1 = device.listAxis[ax].nPos1;
                    // The dwell column is chosen from the axis's nSwId plus one, skipping the
                    // description column.
                    int nAxis = device.listAxis[ax].nSwId;
                    bTransferResult = int.TryParse(gridActionAxis.Rows[(int)eActionAxisGridRowIndex.Dwell].Cells[nAxis + 1].Value.ToString(), out nRepeat_dwell);
                    if (!bTransferResult)
                    {
                        MessageBox.Show("The axis " + ax + " delay value is invalid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // endless is passed through unchanged: 0 from the Repeat row, 1 from the
                    // Repeat infinitely row.
                    device.snetapi.SetRepeatInfo(ax, nVel, nAcc, nDec, nJerk, nPos0, nPos1, nRepeat_dwell,endless);
                }
            }
        }
        /// <summary>
        /// 무한 반복 설정
        /// </summary>
        /// <param name="axisNo"></param>
        private void SetRepeatInfiniteInfo(int axisNo)
        {
            CDevice device = CDevice.GetInstance();
            bool bTransferResult = false;
            int nTransferValue = 0;
            for (int i = 0; i < _axisCnt; i++)
            {
                if (axisNo == i)
                {
                    try
                    {
                        // AxisNo is set even for unused axes; the motion profile below is
                        // refreshed only when nUse is above 0.
                        _repeatInfiniteAxisList[axisNo].AxisNo = i;
                        if (device.listAxis[axisNo].nUse > 0)
                        {
                            _repeatInfiniteAxisList[axisNo].CommandPastTypePos0.jerk = _repeatInfiniteAxisList[axisNo].CommandPastTypePos1.jerk = device.listAxis[i].nJerk;
                            _repeatInfiniteAxisList[axisNo].CommandPastTypePos0.accel = _repeatInfiniteAxisList[axisNo].CommandPastTypePos1.accel = device.listAxis[i].nAccel;
                            _repeatInfiniteAxisList[axisNo].CommandPastTypePos0.decel = _repeatInfiniteAxisList[axisNo].CommandPastTypePos1.decel = device.listAxis[i].nDecel;
                            _repeatInfiniteAxisList[axisNo].CommandPastTypePos0.velocity = _repeatInfiniteAxisList[axisNo].CommandPastTypePos1.velocity = device.listAxis[i].nVel;
                            _repeatInfiniteAxisList[axisNo].CommandPastTypePos0.position = device.listAxis[i].nPos0;
                            _repeatInfiniteAxisList[axisNo].CommandPastTypePos1.position = device.listAxis[i].nPos1;
                        }
                        // Dwell is parsed whether or not the axis is used. A non-numeric value
                        // shows an error and keeps the old Delay and Continuous.
                        bTransferResult = int.TryParse(gridActionAxis.Rows[(int)eActionAxisGridRowIndex.Dwell].Cells[i + 1].Value.ToString(), out nTransferValue);
                        if (!bTransferResult)
                        {
                            MessageBox.Show("The axis " + i + " delay value is invalid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        _repeatInfiniteAxisList[axisNo].Delay = nTransferValue;
                        _repeatInfiniteAxisList[axisNo].Continuous = true;

                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// 반복 동작 시작
        /// </summary>
        /// <param name="axisNo"></param>
        private void StartRepeatMove(int axisNo)
        {
            // A single worker per axis: a click while a thread reference exists does nothing here.
            if (_repeatAxisList[axisNo].ThreadRepeat == null)
            {
                int nType = 0;
                // The boxed pair {axis number, type} is unpacked in ThreadRepeatMoveAxis with
                // Array.GetValue. Type 0 selects _repeatAxisList.
                object[] param = { axisNo, nType };
                ParameterizedThreadStart threadParameter = new ParameterizedThreadStart(ThreadRepeatMoveAxis);
                _repeatAxisList[axisNo].ThreadRepeat = new Thread(threadParameter);
                _repeatAxisList[axisNo].ThreadRepeat.Start(param);
            }
        }
        /// <summary>
        /// 반복 동작 중지
        /// </summary>
        /// <param name="axisNo"></param>
        private void StopRepeatMove(int axisNo)
        {
            // Stops a single-cycle worker by setting its exit flag and waiting for its running
            // flag to clear.
            int nExitCnt = 0;
            if (_repeatAxisList[axisNo].ThreadRepeat != null)
            {
                _repeatAxisList[axisNo].ThreadRepeatExitFlag = true;
                nExitCnt = 0;
                // Polls up to 100 times with 1 ms sleeps, so roughly 100 ms at least. The worker
                // only checks the flag between steps, so it may still be inside a 200 ms or Delay
                // sleep when the wait ends.
                while (nExitCnt < 100)
                {
                    if (!_repeatAxisList[axisNo].ThreadRepeatRunning)
                    {
                        break;
                    }
                    Thread.Sleep(1);
                    nExitCnt++;
                }
                if (nExitCnt >= 100)
                {
                    try
                    {
                        if (_repeatAxisList[axisNo].ThreadRepeatRunning)
                        {
                            // If the worker is still running after the wait it is aborted and
                            // marked not running. Any exception from this step is ignored.
                            _repeatAxisList[axisNo].ThreadRepeat.Abort();
                            _repeatAxisList[axisNo].ThreadRepeatRunning = false;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                // Flag and reference are cleared so that a later StartRepeatMove can create a new
                // thread.
                _repeatAxisList[axisNo].ThreadRepeatExitFlag = false;
                _repeatAxisList[axisNo].ThreadRepeat = null;
            }
        }
    /// <summary>
    /// 컨트롤러 반복 동작 시작
    /// </summary>
    /// <param name="axisNo"></param>
    private void StartDeviceRepeatMove(int ax,int endless)
        {
            // Repeat parameters are sent before SetRepeatStart, so the controller starts with the
            // current profile and dwell.
            CDevice device = CDevice.GetInstance();
            SetDeviceRepeatInfo(ax, endless);
            device.snetapi.SetRepeatStart(ax);
        }
        /// <summary>
        /// 무한 반복 동작
        /// </summary>
        /// <param name="axisNo"></param>
        private void StartRepeatInfiniteMove(int axisNo)
        {
            // Same single-worker guard as StartRepeatMove, but with type 1 the worker reads and
            // writes _repeatInfiniteAxisList.
            if (_repeatInfiniteAxisList[axisNo].ThreadRepeat == null)
            {
                int nType = 1;   //1 = infinite
                object[] param = { axisNo, nType };
                ParameterizedThreadStart threadParameter = new ParameterizedThreadStart(ThreadRepeatMoveAxis);
                _repeatInfiniteAxisList[axisNo].ThreadRepeat = new Thread(threadParameter);
                _repeatInfiniteAxisList[axisNo].ThreadRepeat.Start(param);
            }
        }
        /// <summary>
        /// 무한 반복 중지
        /// </summary>
        /// <param name="axisNo"></param>
        private void StopRepeatInfiniteMove(int axisNo)
        {
            // Mirror of StopRepeatMove for the endless list: set the flag, wait up to 100 polls,
            // abort if still running, then clear.
            int nExitCnt = 0;
            if (_repeatInfiniteAxisList[axisNo].ThreadRepeat != null)
            {
                _repeatInfiniteAxisList[axisNo].ThreadRepeatExitFlag = true;
                nExitCnt = 0;
                while (nExitCnt < 100)
                {
                    if (!_repeatInfiniteAxisList[axisNo].ThreadRepeatRunning)
                    {
                        break;
                    }
                    Thread.Sleep(1);
                    nExitCnt++;
                }
                if (nExitCnt >= 100)
                {
                    try
                    {
                        if (_repeatInfiniteAxisList[axisNo].ThreadRepeatRunning)
                        {
                            _repeatInfiniteAxisList[axisNo].ThreadRepeat.Abort();
                            _repeatInfiniteAxisList[axisNo].ThreadRepeatRunning = false;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                _repeatInfiniteAxisList[axisNo].ThreadRepeatExitFlag = false;
                _repeatInfiniteAxisList[axisNo].ThreadRepeat = null;
            }
        }
        /// <summary>
        /// 반복 동작 스레드 callback
        /// </summary>
        /// <param name="param"></param>
        private void ThreadRepeatMoveAxis(Object param)
        {
            // Runs on the worker thread. param is the object array {axis, type} built by
            // StartRepeatMove or StartRepeatInfiniteMove.
            System.Array arg = (System.Array)param;
            int result = 0;
            CDevice device = CDevice.GetInstance();
            int nAxis = System.Convert.ToInt32(arg.GetValue(0));
            int nType = System.Convert.ToInt32(arg.GetValue(1));
            SnetDevice.MOVE_COMPONENT move0, move1;
            int nDelay = 0;
            bool bContinuous = false;
            bool bCheckExit = false;
            // Type 0 reads the single-cycle record and type 1 the endless record. The moves, delay
            // and loop mode are read once here, before the running flag is raised.
            if (nType == 0)
            {
                move0 = _repeatAxisList[nAxis].CommandPastTypePos0;
                move1 = _repeatAxisList[nAxis].CommandPastTypePos1;
                nDelay = _repeatAxisList[nAxis].Delay;
                bContinuous = _repeatAxisList[nAxis].Continuous;
                _repeatAxisList[nAxis].ThreadRepeatRunning = true;
            }
            else
            {
                move0 = _repeatInfiniteAxisList[nAxis].CommandPastTypePos0;
                move1 = _repeatInfiniteAxisList[nAxis].CommandPastTypePos1;
                nDelay = _repeatInfiniteAxisList[nAxis].Delay;
                bContinuous = _repeatInfiniteAxisList[nAxis].Continuous;
                _repeatInfiniteAxisList[nAxis].ThreadRepeatRunning = true;
            }
            // One pass moves to pos1, waits for motion to end, dwells, moves to pos0, waits, and
            // dwells again. Example with Delay 1500: 200 ms plus move time plus 1500 ms for each
            // leg.
            do
            {
                // A nonzero result from the move call sets this axis's exit flag and ends the loop
                // without commanding the return leg.
                result = device.snetapi.MoveSingle(nAxis, SnetDevice.eSnetMoveType.Scurve, move1);
                if (result != 0)            // Stop repeating if error occurs
                {
                    if (nType == 0)
                        _repeatAxisList[nAxis].ThreadRepeatExitFlag = true;
                    else
                        _repeatInfiniteAxisList[nAxis].ThreadRepeatExitFlag = true;
                    break;
                }
                if (nType == 0)
                {
                    if (_repeatAxisList[nAxis].ThreadRepeatExitFlag)
                    {
                        break;
                    }
                }
                else
                {
                    if (_repeatInfiniteAxisList[nAxis].ThreadRepeatExitFlag)
                    {
                        break;
                    }
                }
                // Fixed 200 ms pause; then bMoving is polled every 10 ms until it reads false or
                // the exit flag is set.
                Thread.Sleep(200);
                if (nType == 0)
                    bCheckExit = _repeatAxisList[nAxis].ThreadRepeatExitFlag; // 중지 상태 체크
                else
                    bCheckExit = _repeatInfiniteAxisList[nAxis].ThreadRepeatExitFlag; // 중지 상태 체크
                while (!bCheckExit)
                {
                    if (!device.listSwAxis[nAxis].stStatus.bMoving)
                    {
                        break;
                    }
                    if (nType == 0)
                        bCheckExit = _repeatAxisList[nAxis].ThreadRepeatExitFlag; // 중지 상태 체크
                    else
                        bCheckExit = _repeatInfiniteAxisList[nAxis].ThreadRepeatExitFlag; // 중지 상태 체크
                    Thread.Sleep(10);
                }
                if (nType == 0)
                {
                    if (_repeatAxisList[nAxis].ThreadRepeatExitFlag)
                    {
                        break;
                    }
                }
                else
                {
                    if (_repeatInfiniteAxisList[nAxis].ThreadRepeatExitFlag)
                    {
                        break;
                    }
                }
                // The dwell at pos1 uses Delay, which comes from the Dwell row at setup time.
                Thread.Sleep(nDelay);
                if (nType == 0)
                {
                    if (_repeatAxisList[nAxis].ThreadRepeatExitFlag)
                    {
                        break;
                    }
                }
                else
                {
                    if (_repeatInfiniteAxisList[nAxis].ThreadRepeatExitFlag)
                    {
                        break;
                    }
                }
                // Return leg to pos0, with the same error handling as the outbound leg.
                result = device.snetapi.MoveSingle(nAxis, SnetDevice.eSnetMoveType.Scurve, move0);
                if (result != 0)            // Stop repeating if error occurs
                {
                    if (nType == 0)
                        _repeatAxisList[nAxis].ThreadRepeatExitFlag = true;
                    else
                        _repeatInfiniteAxisList[nAxis].ThreadRepeatExitFlag = true;
                    break;
                }
                if (nType == 0)
                {
                    if (_repeatAxisList[nAxis].ThreadRepeatExitFlag)
                    {
                        break;
                    }
                }
                else
                {
                    if (_repeatInfiniteAxisList[nAxis].ThreadRepeatExitFlag)
                    {
                        break;
                    }
                }
                // Same 200 ms pause and 10 ms bMoving poll as on the outbound leg.
                Thread.Sleep(200);
                if (nType == 0)
                    bCheckExit = _repeatAxisList[nAxis].ThreadRepeatExitFlag; // 중지 상태 체크
                else
                    bCheckExit = _repeatInfiniteAxisList[nAxis].ThreadRepeatExitFlag; // 중지 상태 체크
                while (!bCheckExit)
                {
                    if (!device.listSwAxis[nAxis].stStatus.bMoving)
                    {
                        break;
                    }
                    if (nType == 0)
                        bCheckExit = _repeatAxisList[nAxis].ThreadRepeatExitFlag; // 중지 상태 체크
                    else
                        bCheckExit = _repeatInfiniteAxisList[nAxis].ThreadRepeatExitFlag; // 중지 상태 체크
                    Thread.Sleep(10);
                }
                if (nType == 0)
                {
                    if (_repeatAxisList[nAxis].ThreadRepeatExitFlag)
                    {
                        break;
                    }
                }
                else
                {
                    if (_repeatInfiniteAxisList[nAxis].ThreadRepeatExitFlag)
                    {
                        break;
                    }
                }
                // The dwell at pos0 ends the pass. The loop repeats only when Continuous was true
                // at thread start.
                Thread.Sleep(nDelay);
                if (nType == 0)
                {
                    if (_repeatAxisList[nAxis].ThreadRepeatExitFlag)
                    {
                        break;
                    }
                }
                else
                {
                    if (_repeatInfiniteAxisList[nAxis].ThreadRepeatExitFlag)
                    {
                        break;
                    }
                }
            } while (bContinuous);
            // The worker clears its own thread reference and both flags on every exit path, so a
            // Start call can launch a new worker afterwards.
            if (nType == 0)
            {
                _repeatAxisList[nAxis].ThreadRepeat = null;
                _repeatAxisList[nAxis].ThreadRepeatExitFlag = false;
                _repeatAxisList[nAxis].ThreadRepeatRunning = false;
            }
            else
            {
                _repeatInfiniteAxisList[nAxis].ThreadRepeat = null;
                _repeatInfiniteAxisList[nAxis].ThreadRepeatExitFlag = false;
                _repeatInfiniteAxisList[nAxis].ThreadRepeatRunning = false;
            }
        }
        #endregion
        //FormFunction 끝

        //Form 열릴때
        private void Form_Action_Load(object sender, EventArgs e)
        {
            // Size and position are restored from user settings saved in FormClosing.
            this.Size = Properties.Settings.Default.SizeFormAction;
            this.Location = Properties.Settings.Default.LocationFormAction;
            // A stored width below the minimum, for example 0, is replaced by the form's minimum
            // size.
            if (this.Size.Width < this.MinimumSize.Width)
                this.Size = new Size(this.MinimumSize.Width, this.MinimumSize.Height);
        }
        //Form 닫힐때
        private void Form_Action_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Bounds are saved only in Normal state, so a maximized or minimized window does not
            // overwrite the last normal size.
            if (this.WindowState == FormWindowState.Normal)
            {
                Properties.Settings.Default.SizeFormAction = this.Size;
                Properties.Settings.Default.LocationFormAction = this.Location;
                Properties.Settings.Default.Save();
            }
            CDevice device = CDevice.GetInstance();
            int nDeviceId = device.nDeviceId;
            // Number of axis indices to clean up: 8 for the snetP and snetEmdL2k devices, 32 for
            // all others.
            int nSwAxisCnt = 8;
            if (nDeviceId == CDefines.snetP || nDeviceId == CDefines.snetEmdL2k)  // DEVICE_EC20_2CH에서 10, 11
                nSwAxisCnt = 8; // Motion board 축번호를 0 - 7 까지만 사용
            else
                nSwAxisCnt = 32;  // Soft axis number는 0 - 31
            // With controller repeats every index gets a Reset; otherwise both worker kinds are
            // stopped for every index.
            for (int i = 0; i < nSwAxisCnt; i++)            // Reset all axis
            {
                if (_bRepeatType)
                {
                    device.snetapi.Reset(i);
                }
                else
                {
                    StopRepeatMove(i);
                    StopRepeatInfiniteMove(i);
                }
            }
        }

        //chkBxActionUseAllAxis 变更时
        private void chkBxActionUseAllAxis_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the checkbox state into the Use cell of every axis column from 1 on. Each
            // write raises CellValueChanged, which ignores the Use row.
            for (int i = 1; i < gridActionAxis.ColumnCount; i++)
            { 
                gridActionAxis.Rows[(int)eActionAxisGridRowIndex.Use].Cells[i].Value = chkBxActionUseAllAxis.Checked;
            }
        }

        /// <summary>
        /// 일반적인 이벤트 
        /// 그리드 뷰 셀 클릭시 이벤트 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridActionAxis_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Handles the one-shot action rows. Use and Dwell rows return at once, so editing
            // those cells triggers no action.
            CDevice device = CDevice.GetInstance();
            //유즈 펑션 row 선택안됨
            if (e.RowIndex == (int)eActionAxisGridRowIndex.Use || e.RowIndex == (int)eActionAxisGridRowIndex.Dwell)
                return;
            int nDeviceId = 0;
            // Used-axis count comes from the first dictionary entry, since every entry holds the
            // same list.
            int nUseAxisCnt = actionAxisDataList.ElementAt(0).Value.Count;

            // Both arrays are indexed by position among used axes (0 for the first used column),
            // not by axis number.
            SnetDevice.MOVE_COMPONENT[] axisMove0 = new SnetDevice.MOVE_COMPONENT[nUseAxisCnt];
            SnetDevice.MOVE_COMPONENT[] axisMove1 = new SnetDevice.MOVE_COMPONENT[nUseAxisCnt];
            bool[] axisUse = new bool[nUseAxisCnt];
            Int32[] axisDwell = new Int32[nUseAxisCnt];
            int i = 0;
            ////축 이동 데이터 초기화
            for (i = 0; i < nUseAxisCnt; i++)
            {
                // Convert.ToBoolean gives false for a null value, so an unset Use cell counts as
                // unchecked.
                axisUse[i] = Convert.ToBoolean(gridActionAxis.Rows[(int)eActionAxisGridRowIndex.Use].Cells[i + 1].Value);// +1은 첫행AxisName 칼럼이 있으므로. 1부터 시작
                axisDwell[i] = Convert.ToInt32(gridActionAxis.Rows[(int)eActionAxisGridRowIndex.Dwell].Cells[i + 1].Value);
            }

            i = 0;
            // Fills the arrays in axis order, counting only axes with nUse above 0, so position i
            // matches the i-th used column.
            for (int axis = 0; axis < _axisCnt; axis++)
            {
                if (device.listAxis[axis].nUse > 0)
                {
                    axisMove0[i].jerk = device.listAxis[axis].nJerk;
                    axisMove1[i].jerk = device.listAxis[axis].nJerk;
                    axisMove0[i].accel = device.listAxis[axis].nAccel;
                    axisMove1[i].accel = device.listAxis[axis].nAccel;
                    axisMove0[i].decel = device.listAxis[axis].nDecel;
                    axisMove1[i].decel = device.listAxis[axis].nDecel;
                    axisMove0[i].velocity = device.listAxis[axis].nVel;
                    axisMove1[i].velocity = device.listAxis[axis].nVel;
                    axisMove0[i].position = device.listAxis[axis].nPos0;
                    axisMove1[i].position = device.listAxis[axis].nPos1;
                    i++;
                }
            }
            //Movie data setting end
            //모드에 등록된 이벤트 실행
            i = 0;//0으로 초기화
            // Move, Repeat and Jog rows act only on the clicked column. Stop, MoveZeroPos,
            // AlarmClear, ServoOn and Reset act on the clicked column and also on every column
            // whose Use box is ticked. Example: Stop clicked in column 2 with Use ticked in
            // columns 1 and 3 stops all three axes.
            switch (e.RowIndex)
            {
                case (int)eActionAxisGridRowIndex.MovePos0: //move motion 
                    foreach (AxisData axis in actionAxisDataList[e.RowIndex])
                    {
                        if (axis.gridColNo == e.ColumnIndex)
                        {
                            // i counts positions while scanning, so axisMove0[i] holds the
                            // parameters for this column's axis.
                            device.snetapi.MoveSingle(axis.axisNo, SnetDevice.eSnetMoveType.Scurve, axisMove0[i]);
                        }
                        i++;
                    }
                    break;
                case (int)eActionAxisGridRowIndex.MovePos1:
                    foreach (AxisData axis in actionAxisDataList[e.RowIndex])
                    {
                        if (axis.gridColNo == e.ColumnIndex)
                        {
                            device.snetapi.MoveSingle(axis.axisNo, SnetDevice.eSnetMoveType.Scurve, axisMove1[i]);
                        }
                        i++;
                    }
                    break;
                case (int)eActionAxisGridRowIndex.Repeat:
                    foreach (AxisData axis in actionAxisDataList[e.RowIndex])
                    {
                        if (axis.gridColNo == e.ColumnIndex)
                        {
                            // Controller repeats are sent with endless 0. Otherwise the click
                            // starts a single-cycle worker after loading its settings, or stops
                            // one.
                            if (_bRepeatType)
                                StartDeviceRepeatMove(axis.axisNo, 0);
                            else
                            {
                                if (!_repeatInfiniteAxisList[axis.axisNo].ThreadRepeatRunning)
                                {
                                    SetRepeatInfo(axis.axisNo);
                                    StartRepeatMove(axis.axisNo);

                                }
                                else
                                    StopRepeatMove(axis.axisNo);
                            }
                            // Stops scanning once the clicked column has been handled.
                            break;
                        }
                        i++;
                    }
                    break;
                case (int)eActionAxisGridRowIndex.Repeat_infinitely:
                    foreach (AxisData axis in actionAxisDataList[e.RowIndex])
                    {
                        if (axis.gridColNo == e.ColumnIndex)
                        {
                            if (_bRepeatType)
                                StartDeviceRepeatMove(axis.axisNo, 1);
                            else
                            {
                                if (!_repeatInfiniteAxisList[axis.axisNo].ThreadRepeatRunning)
                                {
                                    SetRepeatInfiniteInfo(axis.axisNo);
                                    StartRepeatInfiniteMove(axis.axisNo);

                                }
                                else
                                    StopRepeatInfiniteMove(axis.axisNo);
                            }
                            break;
                        }
                        i++;
                    }
                    break;
                case (int)eActionAxisGridRowIndex.SlowStop:  // slow stop
                    foreach (AxisData axis in actionAxisDataList[e.RowIndex])
                    {
                        //all 버튼으로 에러시 전체축 정지 수정
                        if (axis.gridColNo == e.ColumnIndex || axisUse[i])
                        {
                            // After the slow stop both worker kinds for the axis are stopped, so a
                            // running repeat cannot command its next leg.
                            device.snetapi.SlowStop(axis.axisNo, device.listSwAxis[i].nSlowStopDecel);    //기존방식 slowstop 2024.01.25
                            StopRepeatMove(axis.axisNo);
                            StopRepeatInfiniteMove(axis.axisNo);
                        }
                        i++;
                    }
                    break;
                case (int)eActionAxisGridRowIndex.MoveZeroPos: //set zero pos
                    foreach (AxisData axis in actionAxisDataList[e.RowIndex])
                    {
                        //all 버튼으로 에러시 전체축 정지 수정
                        if (axis.gridColNo == e.ColumnIndex || axisUse[i])
                            device.snetapi.SetHomePosition(axis.axisNo, 0);
                        i++;
                    }
                    break;
                case (int)eActionAxisGridRowIndex.AlarmClear: //alarm clear signal 
                    foreach (AxisData axis in actionAxisDataList[e.RowIndex])
                    {
                        //all 버튼으로 에러시 전체축 정지 수정
                        if (axis.gridColNo == e.ColumnIndex || axisUse[i])
                            device.snetapi.SetServoAlarmClear(axis.axisNo, true, device.listSwAxis[i].nAlarmClearOn);
                        i++;
                    }
                    break;
                case (int)eActionAxisGridRowIndex.ServoOn: //servo on
                    foreach (AxisData axis in actionAxisDataList[e.RowIndex])
                    {
                        //all 버튼으로 에러시 전체축 정지 수정
                        if (axis.gridColNo == e.ColumnIndex || axisUse[i])
                        {
                            // Toggles the servo from its cached state. nDeviceId is the local set
                            // to 0 above, so the icon is swapped at once, and timer2 later
                            // corrects it from the device's reply.
                            if (device.listSwAxis[i].stStatus.bSvOn)
                            {
                                device.snetapi.SetServoOn(axis.axisNo, false);
                                if (nDeviceId == 0)
                                    gridActionAxis.Rows[e.RowIndex].Cells[i + 1].Value = imgServoOff;
                                else
                                { }
                            }
                            else
                            {
                                device.snetapi.SetServoOn(axis.axisNo, true);
                                if (nDeviceId == 0)
                                    gridActionAxis.Rows[e.RowIndex].Cells[i + 1].Value = imgServoOn;
                                else
                                { }
                            }
                        }
                        i++;
                    }
                    break;
                case (int)eActionAxisGridRowIndex.Reset:  //reset (원점검출)
                    foreach (AxisData axis in actionAxisDataList[e.RowIndex])
                    {
                        //all 버튼으로 에러시 전체축 정지 수정
                        if (axis.gridColNo == e.ColumnIndex || axisUse[i])
                            device.snetapi.Reset(axis.axisNo);
                        i++;
                    }
                    break;
                //Dwell 다른이벤트처럼 실행버튼이 없으므로, 시간값 입력이 되는 순간 바로 저장하도록 구성
                case (int)eActionAxisGridRowIndex.Dwell:
                    foreach (AxisData axis in actionAxisDataList[e.RowIndex])
                    {
                        int colIndex = e.ColumnIndex - 1;
                        device.listSwAxis[colIndex].nDwellTime = Convert.ToInt32(gridActionAxis.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    }
                    break;
                case (int)eActionAxisGridRowIndex.SlowStopDecel:
                    // The edited value is written to listSwAxis at column minus one.
                    // CellValueChanged also performs this write when the value changes.
                    foreach (AxisData axis in actionAxisDataList[e.RowIndex])
                    {
                        int colIndex = e.ColumnIndex - 1;
                        device.listSwAxis[colIndex].nSlowStopDecel = Convert.ToInt32(gridActionAxis.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    }
                    break;
                case (int)eActionAxisGridRowIndex.AlarmClearOn:
                    foreach (AxisData axis in actionAxisDataList[e.RowIndex])
                    {
                        int colIndex = e.ColumnIndex - 1;
                        device.listSwAxis[colIndex].nAlarmClearOn = Convert.ToInt32(gridActionAxis.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    }
                    break;
            }
        }

        /// <summary>
        /// Jogging starts on mouse down and stops in CellMouseUp. Only the two jog rows are
        /// handled.
        /// </summary>
        private void gridActionAxis_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            CDevice device = CDevice.GetInstance();
            // Builds the same per-position parameter arrays as CellContentClick; only the velocity
            // and position of the jog leg are overridden below.
            int nUseAxisCnt = actionAxisDataList.ElementAt(0).Value.Count;
            SnetDevice.MOVE_COMPONENT[] axisMove0 = new SnetDevice.MOVE_COMPONENT[nUseAxisCnt];
            SnetDevice.MOVE_COMPONENT[] axisMove1 = new SnetDevice.MOVE_COMPONENT[nUseAxisCnt];
            int i = 0;
            //축 이동 데이터 초기화
            i = 0;
            for (int axis = 0; axis < _axisCnt; axis++)
            {
                if (device.listAxis[axis].nUse > 0)
                {
                    axisMove0[i].jerk = device.listAxis[axis].nJerk;
                    axisMove1[i].jerk = device.listAxis[axis].nJerk;
                    axisMove0[i].accel = device.listAxis[axis].nAccel;
                    axisMove1[i].accel = device.listAxis[axis].nAccel;
                    axisMove0[i].decel = device.listAxis[axis].nDecel;
                    axisMove1[i].decel = device.listAxis[axis].nDecel;
                    axisMove0[i].velocity = device.listAxis[axis].nVel;
                    axisMove1[i].velocity = device.listAxis[axis].nVel;
                    axisMove0[i].position = device.listAxis[axis].nPos0;
                    axisMove1[i].position = device.listAxis[axis].nPos1;
                    i++;
                }
            }
            //Movie data setting end
            //모드에 등록된 이벤트 실행
            i = 0;
            switch (e.RowIndex)
            {
                case (int)eActionAxisGridRowIndex.JogNegative: // jog neg
                    foreach (AxisData axis in actionAxisDataList[e.RowIndex])
                    {
                        if (axis.gridColNo == e.ColumnIndex)
                        {
                            // Jog speed comes from nJogVelocity. position carries the sign for
                            // Velocity-mode moves: -1 for this row, +1 for the positive row.
                            axisMove0[i].velocity = device.listSwAxis[i].nJogVelocity;
                            axisMove0[i].position = -1;
                            device.snetapi.MoveSingle(axis.axisNo, SnetDevice.eSnetMoveType.Velocity, axisMove0[i]);
                        }
                        i++;
                    }
                    break;
                case (int)eActionAxisGridRowIndex.JogPositive: // jog pos
                    foreach (AxisData axis in actionAxisDataList[e.RowIndex])
                    {
                        if (axis.gridColNo == e.ColumnIndex)
                        {
                            axisMove1[i].velocity = device.listSwAxis[i].nJogVelocity;
                            axisMove1[i].position = 1;
                            device.snetapi.MoveSingle(axis.axisNo, SnetDevice.eSnetMoveType.Velocity, axisMove1[i]);
                        }
                        i++;
                    }
                    break;
            }
        }

        /// <summary>
        /// Ends a jog: the axis of the clicked jog cell is slow-stopped with its nSlowStopDecel.
        /// </summary>
        private void gridActionAxis_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            CDevice device = CDevice.GetInstance();
            int i = 0;
            // Other rows are ignored, so releasing the mouse over any other row sends nothing.
            switch (e.RowIndex)
            {
                case (int)eActionAxisGridRowIndex.JogNegative: // jog neg
                    foreach (AxisData axis in actionAxisDataList[e.RowIndex])
                    {
                        if (axis.gridColNo == e.ColumnIndex)
                        {
                            device.snetapi.SlowStop(axis.axisNo, device.listSwAxis[i].nSlowStopDecel);
                        }
                        i++;
                    }
                    break;
                case (int)eActionAxisGridRowIndex.JogPositive: // jog pos
                    foreach (AxisData axis in actionAxisDataList[e.RowIndex])
                    {
                        if (axis.gridColNo == e.ColumnIndex)
                        {
                            device.snetapi.SlowStop(axis.axisNo, device.listSwAxis[i].nSlowStopDecel);
                        }
                        i++;
                    }
                    break;
            }
        }

        /// <summary>
        /// Every 120 ms the Dwell row is copied into each column's listSwAxis entry; a value is
        /// written only when it differs from the stored one.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            CDevice device = CDevice.GetInstance();
            int nTransferValue = 0;
            // Column i maps to listSwAxis entry i - 1, since column 0 is the description column.
            int i = 1;
            int rowNo = (int)eActionAxisGridRowIndex.Dwell;
            int axisNo = i - 1;
            for (i = 1; i < gridActionAxis.Columns.Count; i++)
            {
                axisNo = i - 1;
                nTransferValue = Convert.ToInt32(gridActionAxis.Rows[rowNo].Cells[i].Value);
                if (nTransferValue != device.listSwAxis[axisNo].nDwellTime)
                    device.listSwAxis[axisNo].nDwellTime = nTransferValue;
            }
        }

        /// <summary>
        /// Polls the servo state every 120 ms and updates the ServoOn row icons.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            //servo on
            int rowNo = (int)eActionAxisGridRowIndex.ServoOn;
            int i = 1;
            int nHwAxis = 0;
            CDevice device = CDevice.GetInstance(); //초기화해서 모든 디바이스에 대해 사용 가능하도록 수정 2024.04.16
            int nDeviceId = device.nDeviceId;
            for (i = 1; i < gridActionAxis.Columns.Count; i++)
            {
                // The servo query is sent using the hardware id of the axis behind the column.
                nHwAxis = device.listSwAxis[i - 1].nHwId;
                bool bServoOn = false;
                int nRet = device.snetapi.GetServoOn(nHwAxis, ref bServoOn);
                // The result is passed to the device's CheckCommResult before the reply is used.
                device.CheckCommResult((int)eError.REQUEST_DEVICE, nRet);
                // On a nonzero result i is set to 10000, which ends the loop, so the remaining
                // columns are not polled this tick.
                if (nRet == 0)
                {
                    if (bServoOn)
                    {
                        // Reference comparison avoids reassigning the same image. Each assignment
                        // raises CellValueChanged, which ignores this row.
                        if (gridActionAxis.Rows[rowNo].Cells[i].Value != imgServoOn)
                            gridActionAxis.Rows[rowNo].Cells[i].Value = imgServoOn;
                    }
                    else
                    {
                        if (gridActionAxis.Rows[rowNo].Cells[i].Value != imgServoOff)
                            gridActionAxis.Rows[rowNo].Cells[i].Value = imgServoOff;
                    }
                }
                else
                    i = 10000;
            }
        }
        //Form_Action2, UserControl_Action 합치면서 설정
        private void InitWindowIcon()
        {
        }
        /// <summary>
        /// Saves edits of the three timing rows to the axis at column minus one as soon as a cell
        /// value changes; all other rows fall through the switch.
        /// </summary>
        private void gridActionAxis_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            CDevice device = CDevice.GetInstance();
            try
            {
                switch (e.RowIndex)
                {
                    case (int)eActionAxisGridRowIndex.Dwell:
                        foreach (AxisData axis in actionAxisDataList[e.RowIndex])
                        {
                            int colIndex = e.ColumnIndex - 1;
                            device.listSwAxis[colIndex].nDwellTime = Convert.ToInt32(gridActionAxis.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                        }
                        break;
                    case (int)eActionAxisGridRowIndex.SlowStopDecel:
                        foreach (AxisData axis in actionAxisDataList[e.RowIndex])
                        {
                            int colIndex = e.ColumnIndex - 1;
                            device.listSwAxis[colIndex].nSlowStopDecel = Convert.ToInt32(gridActionAxis.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                        }
                        break;
                    case (int)eActionAxisGridRowIndex.AlarmClearOn:
                        foreach (AxisData axis in actionAxisDataList[e.RowIndex])
                        {
                            int colIndex = e.ColumnIndex - 1;
                            device.listSwAxis[colIndex].nAlarmClearOn = Convert.ToInt32(gridActionAxis.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                        }
                        break;
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)  // not a number: the axis keeps its value
            {
                // The cell is reset to the axis's stored value as a string. This raises the
                // handler again, but with a parsable number, so it does not loop. Example: typing
                // "abc" into SlowStopDecel restores the previous value, such as "500".
                CAxis swAxis = device.listSwAxis[e.ColumnIndex - 1];
                gridActionAxis.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = (e.RowIndex == (int)eActionAxisGridRowIndex.Dwell ? swAxis.nDwellTime
                    : e.RowIndex == (int)eActionAxisGridRowIndex.SlowStopDecel ? swAxis.nSlowStopDecel : swAxis.nAlarmClearOn).ToString();
            }
        }
    }
}
