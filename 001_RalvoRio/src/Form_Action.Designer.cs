namespace RalvoRio
{
    partial class Form_Action
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            if (disposing)
                foreach (System.Drawing.Image img in new[] { imgMovePos0, imgMovePos1, imgRepeat, imgStop, imgZeroPos, imgAlarmClear, imgServoOn, imgServoOff, imgReset })
                    img?.Dispose();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Action));
            this.lbActionUse = new System.Windows.Forms.Label();
            this.lbActionPos0 = new System.Windows.Forms.Label();
            this.lbActionPos1 = new System.Windows.Forms.Label();
            this.lbActionRepeatOnce = new System.Windows.Forms.Label();
            this.lbActionRepeatInfinite = new System.Windows.Forms.Label();
            this.lbActionStop = new System.Windows.Forms.Label();
            this.lbActionZeroPos = new System.Windows.Forms.Label();
            this.lbActionAlarmClear = new System.Windows.Forms.Label();
            this.lbActionServoOn = new System.Windows.Forms.Label();
            this.lbActionReset = new System.Windows.Forms.Label();
            this.lbActionDwell = new System.Windows.Forms.Label();
            this.chkBxActionUseAllAxis = new System.Windows.Forms.CheckBox();
            this.gridActionAxis = new System.Windows.Forms.DataGridView();
            this.ActionDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lbActionHardwareNo = new System.Windows.Forms.Label();
            this.pnActionView = new System.Windows.Forms.TableLayoutPanel();
            this.pnActionTitle = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tabAction = new System.Windows.Forms.TabControl();
            this.tabPageAction = new System.Windows.Forms.TabPage();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridActionAxis)).BeginInit();
            this.pnActionView.SuspendLayout();
            this.pnActionTitle.SuspendLayout();
            this.tabAction.SuspendLayout();
            this.tabPageAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbActionUse
            // 
            this.lbActionUse.AutoSize = true;
            this.lbActionUse.BackColor = System.Drawing.Color.AliceBlue;
            this.lbActionUse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbActionUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbActionUse.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbActionUse.Location = new System.Drawing.Point(3, 22);
            this.lbActionUse.MinimumSize = new System.Drawing.Size(105, 0);
            this.lbActionUse.Name = "lbActionUse";
            this.lbActionUse.Size = new System.Drawing.Size(203, 28);
            this.lbActionUse.TabIndex = 0;
            this.lbActionUse.Text = "axis_name";
            this.lbActionUse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbActionPos0
            // 
            this.lbActionPos0.AutoSize = true;
            this.lbActionPos0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbActionPos0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbActionPos0.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbActionPos0.Location = new System.Drawing.Point(3, 50);
            this.lbActionPos0.MinimumSize = new System.Drawing.Size(105, 0);
            this.lbActionPos0.Name = "lbActionPos0";
            this.lbActionPos0.Size = new System.Drawing.Size(203, 28);
            this.lbActionPos0.TabIndex = 1;
            this.lbActionPos0.Text = "use";
            this.lbActionPos0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbActionPos1
            // 
            this.lbActionPos1.AutoSize = true;
            this.lbActionPos1.BackColor = System.Drawing.Color.AliceBlue;
            this.lbActionPos1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbActionPos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbActionPos1.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbActionPos1.Location = new System.Drawing.Point(3, 78);
            this.lbActionPos1.MinimumSize = new System.Drawing.Size(105, 0);
            this.lbActionPos1.Name = "lbActionPos1";
            this.lbActionPos1.Size = new System.Drawing.Size(203, 28);
            this.lbActionPos1.TabIndex = 2;
            this.lbActionPos1.Text = "position_0";
            this.lbActionPos1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbActionRepeatOnce
            // 
            this.lbActionRepeatOnce.AutoSize = true;
            this.lbActionRepeatOnce.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbActionRepeatOnce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbActionRepeatOnce.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbActionRepeatOnce.Location = new System.Drawing.Point(3, 106);
            this.lbActionRepeatOnce.MinimumSize = new System.Drawing.Size(105, 0);
            this.lbActionRepeatOnce.Name = "lbActionRepeatOnce";
            this.lbActionRepeatOnce.Size = new System.Drawing.Size(203, 28);
            this.lbActionRepeatOnce.TabIndex = 3;
            this.lbActionRepeatOnce.Text = "position_1";
            this.lbActionRepeatOnce.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbActionRepeatInfinite
            // 
            this.lbActionRepeatInfinite.AutoSize = true;
            this.lbActionRepeatInfinite.BackColor = System.Drawing.Color.AliceBlue;
            this.lbActionRepeatInfinite.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbActionRepeatInfinite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbActionRepeatInfinite.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbActionRepeatInfinite.Location = new System.Drawing.Point(3, 134);
            this.lbActionRepeatInfinite.MinimumSize = new System.Drawing.Size(105, 0);
            this.lbActionRepeatInfinite.Name = "lbActionRepeatInfinite";
            this.lbActionRepeatInfinite.Size = new System.Drawing.Size(203, 28);
            this.lbActionRepeatInfinite.TabIndex = 4;
            this.lbActionRepeatInfinite.Text = "move_one_cycle";
            this.lbActionRepeatInfinite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbActionStop
            // 
            this.lbActionStop.AutoSize = true;
            this.lbActionStop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbActionStop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbActionStop.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbActionStop.Location = new System.Drawing.Point(3, 162);
            this.lbActionStop.MinimumSize = new System.Drawing.Size(105, 0);
            this.lbActionStop.Name = "lbActionStop";
            this.lbActionStop.Size = new System.Drawing.Size(203, 28);
            this.lbActionStop.TabIndex = 5;
            this.lbActionStop.Text = "move_infinite_cycle";
            this.lbActionStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbActionZeroPos
            // 
            this.lbActionZeroPos.AutoSize = true;
            this.lbActionZeroPos.BackColor = System.Drawing.Color.AliceBlue;
            this.lbActionZeroPos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbActionZeroPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbActionZeroPos.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbActionZeroPos.Location = new System.Drawing.Point(3, 190);
            this.lbActionZeroPos.MinimumSize = new System.Drawing.Size(105, 0);
            this.lbActionZeroPos.Name = "lbActionZeroPos";
            this.lbActionZeroPos.Size = new System.Drawing.Size(203, 28);
            this.lbActionZeroPos.TabIndex = 6;
            this.lbActionZeroPos.Text = "jog_(-)_direction";
            this.lbActionZeroPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbActionAlarmClear
            // 
            this.lbActionAlarmClear.AutoSize = true;
            this.lbActionAlarmClear.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbActionAlarmClear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbActionAlarmClear.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbActionAlarmClear.Location = new System.Drawing.Point(3, 218);
            this.lbActionAlarmClear.MinimumSize = new System.Drawing.Size(105, 0);
            this.lbActionAlarmClear.Name = "lbActionAlarmClear";
            this.lbActionAlarmClear.Size = new System.Drawing.Size(203, 28);
            this.lbActionAlarmClear.TabIndex = 7;
            this.lbActionAlarmClear.Text = "jog_(+)_direction";
            this.lbActionAlarmClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbActionServoOn
            // 
            this.lbActionServoOn.AutoSize = true;
            this.lbActionServoOn.BackColor = System.Drawing.Color.AliceBlue;
            this.lbActionServoOn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbActionServoOn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbActionServoOn.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbActionServoOn.Location = new System.Drawing.Point(3, 246);
            this.lbActionServoOn.MinimumSize = new System.Drawing.Size(105, 0);
            this.lbActionServoOn.Name = "lbActionServoOn";
            this.lbActionServoOn.Size = new System.Drawing.Size(203, 28);
            this.lbActionServoOn.TabIndex = 8;
            this.lbActionServoOn.Text = "slow_stop";
            this.lbActionServoOn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbActionReset
            // 
            this.lbActionReset.AutoSize = true;
            this.lbActionReset.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbActionReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbActionReset.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbActionReset.Location = new System.Drawing.Point(3, 274);
            this.lbActionReset.MinimumSize = new System.Drawing.Size(105, 0);
            this.lbActionReset.Name = "lbActionReset";
            this.lbActionReset.Size = new System.Drawing.Size(203, 28);
            this.lbActionReset.TabIndex = 9;
            this.lbActionReset.Text = "set_zero_position";
            this.lbActionReset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbActionDwell
            // 
            this.lbActionDwell.AutoSize = true;
            this.lbActionDwell.BackColor = System.Drawing.Color.AliceBlue;
            this.lbActionDwell.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbActionDwell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbActionDwell.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbActionDwell.Location = new System.Drawing.Point(3, 302);
            this.lbActionDwell.MinimumSize = new System.Drawing.Size(105, 0);
            this.lbActionDwell.Name = "lbActionDwell";
            this.lbActionDwell.Size = new System.Drawing.Size(203, 28);
            this.lbActionDwell.TabIndex = 10;
            this.lbActionDwell.Text = "sv_alarm_clear";
            this.lbActionDwell.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkBxActionUseAllAxis
            // 
            this.chkBxActionUseAllAxis.AutoSize = true;
            this.chkBxActionUseAllAxis.Location = new System.Drawing.Point(218, 3);
            this.chkBxActionUseAllAxis.Name = "chkBxActionUseAllAxis";
            this.chkBxActionUseAllAxis.Size = new System.Drawing.Size(101, 18);
            this.chkBxActionUseAllAxis.TabIndex = 11;
            this.chkBxActionUseAllAxis.Text = "use all axis";
            this.chkBxActionUseAllAxis.UseVisualStyleBackColor = true;
            this.chkBxActionUseAllAxis.CheckedChanged += new System.EventHandler(this.chkBxActionUseAllAxis_CheckedChanged);
            // 
            // gridActionAxis
            // 
            this.gridActionAxis.AllowUserToAddRows = false;
            this.gridActionAxis.AllowUserToDeleteRows = false;
            this.gridActionAxis.AllowUserToResizeColumns = false;
            this.gridActionAxis.AllowUserToResizeRows = false;
            this.gridActionAxis.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridActionAxis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridActionAxis.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ActionDescription});
            this.gridActionAxis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridActionAxis.Location = new System.Drawing.Point(218, 30);
            this.gridActionAxis.Name = "gridActionAxis";
            this.gridActionAxis.RowHeadersVisible = false;
            this.gridActionAxis.RowTemplate.Height = 28;
            this.gridActionAxis.Size = new System.Drawing.Size(235, 497);
            this.gridActionAxis.TabIndex = 12;
            this.gridActionAxis.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridActionAxis_CellContentClick);
            this.gridActionAxis.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridActionAxis_CellMouseDown);
            this.gridActionAxis.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridActionAxis_CellMouseUp);
            // 
            // ActionDescription
            // 
            this.ActionDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.ActionDescription.HeaderText = "Desc";
            this.ActionDescription.Name = "ActionDescription";
            this.ActionDescription.ReadOnly = true;
            this.ActionDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ActionDescription.Width = 45;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lbActionHardwareNo
            // 
            this.lbActionHardwareNo.AutoSize = true;
            this.lbActionHardwareNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbActionHardwareNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbActionHardwareNo.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbActionHardwareNo.Location = new System.Drawing.Point(3, 0);
            this.lbActionHardwareNo.MinimumSize = new System.Drawing.Size(105, 0);
            this.lbActionHardwareNo.Name = "lbActionHardwareNo";
            this.lbActionHardwareNo.Size = new System.Drawing.Size(203, 22);
            this.lbActionHardwareNo.TabIndex = 13;
            this.lbActionHardwareNo.Text = "hardware no.";
            this.lbActionHardwareNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnActionView
            // 
            this.pnActionView.ColumnCount = 2;
            this.pnActionView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 215F));
            this.pnActionView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnActionView.Controls.Add(this.pnActionTitle, 0, 1);
            this.pnActionView.Controls.Add(this.chkBxActionUseAllAxis, 1, 0);
            this.pnActionView.Controls.Add(this.gridActionAxis, 1, 1);
            this.pnActionView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnActionView.Location = new System.Drawing.Point(3, 3);
            this.pnActionView.Name = "pnActionView";
            this.pnActionView.RowCount = 2;
            this.pnActionView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.183588F));
            this.pnActionView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 94.81641F));
            this.pnActionView.Size = new System.Drawing.Size(441, 530);
            this.pnActionView.TabIndex = 14;
            // 
            // pnActionTitle
            // 
            this.pnActionTitle.ColumnCount = 1;
            this.pnActionTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnActionTitle.Controls.Add(this.lbActionHardwareNo, 0, 0);
            this.pnActionTitle.Controls.Add(this.lbActionUse, 0, 1);
            this.pnActionTitle.Controls.Add(this.lbActionPos0, 0, 2);
            this.pnActionTitle.Controls.Add(this.lbActionDwell, 0, 11);
            this.pnActionTitle.Controls.Add(this.lbActionPos1, 0, 3);
            this.pnActionTitle.Controls.Add(this.lbActionRepeatOnce, 0, 4);
            this.pnActionTitle.Controls.Add(this.lbActionRepeatInfinite, 0, 5);
            this.pnActionTitle.Controls.Add(this.lbActionStop, 0, 6);
            this.pnActionTitle.Controls.Add(this.lbActionZeroPos, 0, 7);
            this.pnActionTitle.Controls.Add(this.lbActionAlarmClear, 0, 8);
            this.pnActionTitle.Controls.Add(this.lbActionServoOn, 0, 9);
            this.pnActionTitle.Controls.Add(this.lbActionReset, 0, 10);
            this.pnActionTitle.Controls.Add(this.label1, 0, 12);
            this.pnActionTitle.Controls.Add(this.label2, 0, 13);
            this.pnActionTitle.Controls.Add(this.label3, 0, 14);
            this.pnActionTitle.Controls.Add(this.label4, 0, 15);
            this.pnActionTitle.Controls.Add(this.label5, 0, 16);
            this.pnActionTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnActionTitle.Location = new System.Drawing.Point(3, 30);
            this.pnActionTitle.Name = "pnActionTitle";
            this.pnActionTitle.RowCount = 18;
            this.pnActionTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.pnActionTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.pnActionTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.pnActionTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.pnActionTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.pnActionTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.pnActionTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.pnActionTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.pnActionTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.pnActionTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.pnActionTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.pnActionTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.pnActionTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.pnActionTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.pnActionTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.pnActionTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.pnActionTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.pnActionTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.pnActionTitle.Size = new System.Drawing.Size(209, 497);
            this.pnActionTitle.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 330);
            this.label1.MinimumSize = new System.Drawing.Size(105, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(203, 28);
            this.label1.TabIndex = 14;
            this.label1.Text = "sv_on";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.AliceBlue;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 358);
            this.label2.MinimumSize = new System.Drawing.Size(105, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(203, 28);
            this.label2.TabIndex = 15;
            this.label2.Text = "reset";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(3, 386);
            this.label3.MinimumSize = new System.Drawing.Size(105, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(203, 28);
            this.label3.TabIndex = 16;
            this.label3.Text = "repeat_dwell [msec]";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.AliceBlue;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(3, 414);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(203, 28);
            this.label4.TabIndex = 17;
            this.label4.Text = "slow_stop_decel [msec]";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(3, 442);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(203, 28);
            this.label5.TabIndex = 18;
            this.label5.Text = "sv_alarm_clear_on [msec]";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabAction
            // 
            this.tabAction.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabAction.Controls.Add(this.tabPageAction);
            this.tabAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAction.Location = new System.Drawing.Point(0, 0);
            this.tabAction.Name = "tabAction";
            this.tabAction.SelectedIndex = 0;
            this.tabAction.Size = new System.Drawing.Size(455, 566);
            this.tabAction.TabIndex = 15;
            // 
            // tabPageAction
            // 
            this.tabPageAction.Controls.Add(this.pnActionView);
            this.tabPageAction.Location = new System.Drawing.Point(4, 26);
            this.tabPageAction.Name = "tabPageAction";
            this.tabPageAction.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAction.Size = new System.Drawing.Size(447, 536);
            this.tabPageAction.TabIndex = 0;
            this.tabPageAction.Text = "Action";
            this.tabPageAction.UseVisualStyleBackColor = true;
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // Form_Action
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(455, 566);
            this.Controls.Add(this.tabAction);
            this.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(350, 605);
            this.Name = "Form_Action";
            this.Text = "Action";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Action_FormClosing);
            this.Load += new System.EventHandler(this.Form_Action_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridActionAxis)).EndInit();
            this.pnActionView.ResumeLayout(false);
            this.pnActionView.PerformLayout();
            this.pnActionTitle.ResumeLayout(false);
            this.pnActionTitle.PerformLayout();
            this.tabAction.ResumeLayout(false);
            this.tabPageAction.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbActionUse;
        private System.Windows.Forms.Label lbActionPos0;
        private System.Windows.Forms.Label lbActionPos1;
        private System.Windows.Forms.Label lbActionRepeatOnce;
        private System.Windows.Forms.Label lbActionRepeatInfinite;
        private System.Windows.Forms.Label lbActionStop;
        private System.Windows.Forms.Label lbActionZeroPos;
        private System.Windows.Forms.Label lbActionAlarmClear;
        private System.Windows.Forms.Label lbActionServoOn;
        private System.Windows.Forms.Label lbActionReset;
        private System.Windows.Forms.Label lbActionDwell;
        private System.Windows.Forms.CheckBox chkBxActionUseAllAxis;
        private System.Windows.Forms.DataGridView gridActionAxis;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lbActionHardwareNo;
        private System.Windows.Forms.TableLayoutPanel pnActionView;
        private System.Windows.Forms.TableLayoutPanel pnActionTitle;
        private System.Windows.Forms.TabControl tabAction;
        private System.Windows.Forms.TabPage tabPageAction;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActionDescription;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
    }
}
