namespace RalvoRio
{
    partial class Form_Job
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Job));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.tabJob = new System.Windows.Forms.TabControl();
            this.tabPageJob = new System.Windows.Forms.TabPage();
            this.pnJob = new System.Windows.Forms.TableLayoutPanel();
            this.pnJobButton = new System.Windows.Forms.TableLayoutPanel();
            this.bnJobOpenFile = new System.Windows.Forms.Button();
            this.bnJobStart = new System.Windows.Forms.Button();
            this.bnJobPause = new System.Windows.Forms.Button();
            this.bnJobStop = new System.Windows.Forms.Button();
            this.chkBxStepExecute = new System.Windows.Forms.CheckBox();
            this.bnJobStepContinue = new System.Windows.Forms.Button();
            this.gridJobStep = new System.Windows.Forms.DataGridView();
            this.colJobStepNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJobStepCmd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJobStepDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripJobStatus = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelJobStatus = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabelJobLoop = new System.Windows.Forms.ToolStripLabel();
            this.toolStripProgressBarJobStatus = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripLabelJobFilePath = new System.Windows.Forms.ToolStripLabel();
            this.tabJob.SuspendLayout();
            this.tabPageJob.SuspendLayout();
            this.pnJob.SuspendLayout();
            this.pnJobButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridJobStep)).BeginInit();
            this.toolStripJobStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabJob
            // 
            this.tabJob.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabJob.Controls.Add(this.tabPageJob);
            this.tabJob.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabJob.Location = new System.Drawing.Point(0, 0);
            this.tabJob.Name = "tabJob";
            this.tabJob.SelectedIndex = 0;
            this.tabJob.Size = new System.Drawing.Size(634, 461);
            this.tabJob.TabIndex = 0;
            // 
            // tabPageJob
            // 
            this.tabPageJob.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageJob.Controls.Add(this.pnJob);
            this.tabPageJob.Location = new System.Drawing.Point(4, 26);
            this.tabPageJob.Name = "tabPageJob";
            this.tabPageJob.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageJob.Size = new System.Drawing.Size(626, 431);
            this.tabPageJob.TabIndex = 0;
            this.tabPageJob.Text = "Job";
            // 
            // pnJob
            // 
            this.pnJob.ColumnCount = 1;
            this.pnJob.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnJob.Controls.Add(this.pnJobButton, 0, 0);
            this.pnJob.Controls.Add(this.gridJobStep, 0, 1);
            this.pnJob.Controls.Add(this.toolStripJobStatus, 0, 2);
            this.pnJob.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnJob.Location = new System.Drawing.Point(3, 3);
            this.pnJob.Name = "pnJob";
            this.pnJob.RowCount = 3;
            this.pnJob.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnJob.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.pnJob.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.pnJob.Size = new System.Drawing.Size(620, 425);
            this.pnJob.TabIndex = 1;
            // 
            // pnJobButton
            // 
            this.pnJobButton.ColumnCount = 8;
            this.pnJobButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.625F));
            this.pnJobButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.625F));
            this.pnJobButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.625F));
            this.pnJobButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.625F));
            this.pnJobButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.625F));
            this.pnJobButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.625F));
            this.pnJobButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.125F));
            this.pnJobButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.125F));
            this.pnJobButton.Controls.Add(this.bnJobOpenFile, 0, 0);
            this.pnJobButton.Controls.Add(this.bnJobStart, 1, 0);
            this.pnJobButton.Controls.Add(this.bnJobPause, 2, 0);
            this.pnJobButton.Controls.Add(this.bnJobStop, 3, 0);
            this.pnJobButton.Controls.Add(this.chkBxStepExecute, 4, 0);
            this.pnJobButton.Controls.Add(this.bnJobStepContinue, 5, 0);
            this.pnJobButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnJobButton.Location = new System.Drawing.Point(3, 3);
            this.pnJobButton.Name = "pnJobButton";
            this.pnJobButton.RowCount = 1;
            this.pnJobButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnJobButton.Size = new System.Drawing.Size(614, 36);
            this.pnJobButton.TabIndex = 0;
            // 
            // bnJobOpenFile
            // 
            this.bnJobOpenFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnJobOpenFile.Location = new System.Drawing.Point(3, 3);
            this.bnJobOpenFile.Name = "bnJobOpenFile";
            this.bnJobOpenFile.Size = new System.Drawing.Size(89, 30);
            this.bnJobOpenFile.TabIndex = 0;
            this.bnJobOpenFile.Text = "Open";
            this.bnJobOpenFile.UseVisualStyleBackColor = true;
            this.bnJobOpenFile.Click += new System.EventHandler(this.bnOpenJobFile_Click);
            // 
            // bnJobStart
            // 
            this.bnJobStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnJobStart.Location = new System.Drawing.Point(98, 3);
            this.bnJobStart.Name = "bnJobStart";
            this.bnJobStart.Size = new System.Drawing.Size(89, 30);
            this.bnJobStart.TabIndex = 1;
            this.bnJobStart.Text = "Start";
            this.bnJobStart.UseVisualStyleBackColor = true;
            this.bnJobStart.Click += new System.EventHandler(this.bnJobStart_Click);
            // 
            // bnJobPause
            // 
            this.bnJobPause.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnJobPause.Enabled = false;
            this.bnJobPause.Location = new System.Drawing.Point(193, 3);
            this.bnJobPause.Name = "bnJobPause";
            this.bnJobPause.Size = new System.Drawing.Size(89, 30);
            this.bnJobPause.TabIndex = 2;
            this.bnJobPause.Text = "Pause";
            this.bnJobPause.UseVisualStyleBackColor = true;
            this.bnJobPause.Click += new System.EventHandler(this.bnJobPause_Click);
            // 
            // bnJobStop
            // 
            this.bnJobStop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnJobStop.Enabled = false;
            this.bnJobStop.Location = new System.Drawing.Point(288, 3);
            this.bnJobStop.Name = "bnJobStop";
            this.bnJobStop.Size = new System.Drawing.Size(89, 30);
            this.bnJobStop.TabIndex = 3;
            this.bnJobStop.Text = "Stop";
            this.bnJobStop.UseVisualStyleBackColor = true;
            this.bnJobStop.Click += new System.EventHandler(this.bnJobStop_Click);
            // 
            // chkBxStepExecute
            // 
            this.chkBxStepExecute.AutoSize = true;
            this.chkBxStepExecute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBxStepExecute.Location = new System.Drawing.Point(383, 3);
            this.chkBxStepExecute.Name = "chkBxStepExecute";
            this.chkBxStepExecute.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBxStepExecute.Size = new System.Drawing.Size(89, 30);
            this.chkBxStepExecute.TabIndex = 4;
            this.chkBxStepExecute.Text = "Step";
            this.chkBxStepExecute.UseVisualStyleBackColor = true;
            this.chkBxStepExecute.CheckedChanged += new System.EventHandler(this.chkBxStepExecute_CheckedChanged);
            // 
            // bnJobStepContinue
            // 
            this.bnJobStepContinue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnJobStepContinue.Location = new System.Drawing.Point(478, 3);
            this.bnJobStepContinue.Name = "bnJobStepContinue";
            this.bnJobStepContinue.Size = new System.Drawing.Size(89, 30);
            this.bnJobStepContinue.TabIndex = 5;
            this.bnJobStepContinue.Text = "Continue";
            this.bnJobStepContinue.UseVisualStyleBackColor = true;
            this.bnJobStepContinue.Click += new System.EventHandler(this.bnJobStepContinue_Click);
            // 
            // gridJobStep
            // 
            this.gridJobStep.AllowUserToAddRows = false;
            this.gridJobStep.AllowUserToDeleteRows = false;
            this.gridJobStep.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gridJobStep.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridJobStep.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colJobStepNo,
            this.colJobStepCmd,
            this.colJobStepDesc});
            this.gridJobStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridJobStep.Location = new System.Drawing.Point(3, 45);
            this.gridJobStep.Name = "gridJobStep";
            this.gridJobStep.RowHeadersVisible = false;
            this.gridJobStep.RowTemplate.Height = 23;
            this.gridJobStep.Size = new System.Drawing.Size(614, 355);
            this.gridJobStep.TabIndex = 1;
            // 
            // colJobStepNo
            // 
            this.colJobStepNo.HeaderText = "Step No.";
            this.colJobStepNo.Name = "colJobStepNo";
            this.colJobStepNo.ReadOnly = true;
            this.colJobStepNo.Width = 87;
            // 
            // colJobStepCmd
            // 
            this.colJobStepCmd.HeaderText = "Command";
            this.colJobStepCmd.Name = "colJobStepCmd";
            this.colJobStepCmd.ReadOnly = true;
            this.colJobStepCmd.Width = 102;
            // 
            // colJobStepDesc
            // 
            this.colJobStepDesc.HeaderText = "Description";
            this.colJobStepDesc.Name = "colJobStepDesc";
            this.colJobStepDesc.ReadOnly = true;
            this.colJobStepDesc.Width = 108;
            // 
            // toolStripJobStatus
            // 
            this.toolStripJobStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripJobStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelJobStatus,
            this.toolStripLabelJobLoop,
            this.toolStripProgressBarJobStatus,
            this.toolStripLabelJobFilePath});
            this.toolStripJobStatus.Location = new System.Drawing.Point(0, 403);
            this.toolStripJobStatus.Name = "toolStripJobStatus";
            this.toolStripJobStatus.Size = new System.Drawing.Size(620, 22);
            this.toolStripJobStatus.TabIndex = 2;
            this.toolStripJobStatus.Text = "toolStrip1";
            // 
            // toolStripLabelJobStatus
            // 
            this.toolStripLabelJobStatus.Name = "toolStripLabelJobStatus";
            this.toolStripLabelJobStatus.Size = new System.Drawing.Size(26, 19);
            this.toolStripLabelJobStatus.Text = "Idle";
            // 
            // toolStripLabelJobLoop
            // 
            this.toolStripLabelJobLoop.Name = "toolStripLabelJobLoop";
            this.toolStripLabelJobLoop.Size = new System.Drawing.Size(11, 19);
            this.toolStripLabelJobLoop.Text = " ";
            // 
            // toolStripProgressBarJobStatus
            // 
            this.toolStripProgressBarJobStatus.MarqueeAnimationSpeed = 40;
            this.toolStripProgressBarJobStatus.Name = "toolStripProgressBarJobStatus";
            this.toolStripProgressBarJobStatus.Size = new System.Drawing.Size(100, 19);
            this.toolStripProgressBarJobStatus.Step = 1;
            // 
            // toolStripLabelJobFilePath
            // 
            this.toolStripLabelJobFilePath.Name = "toolStripLabelJobFilePath";
            this.toolStripLabelJobFilePath.Size = new System.Drawing.Size(11, 19);
            this.toolStripLabelJobFilePath.Text = " ";
            // 
            // Form_Job
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(634, 461);
            this.Controls.Add(this.tabJob);
            this.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(650, 500);
            this.Name = "Form_Job";
            this.Text = "Job Operation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Job_FormClosing);
            this.Load += new System.EventHandler(this.Form_Job_Load);
            this.tabJob.ResumeLayout(false);
            this.tabPageJob.ResumeLayout(false);
            this.pnJob.ResumeLayout(false);
            this.pnJob.PerformLayout();
            this.pnJobButton.ResumeLayout(false);
            this.pnJobButton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridJobStep)).EndInit();
            this.toolStripJobStatus.ResumeLayout(false);
            this.toolStripJobStatus.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
