namespace RalvoRio
{
    partial class Form_EcatStatus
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabECATStatus = new System.Windows.Forms.TabControl();
            this.tabEStatus = new System.Windows.Forms.TabPage();
            this.cbStatus = new System.Windows.Forms.ComboBox();
            this.btnStatus = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gridECATStatus = new System.Windows.Forms.DataGridView();
            this.slaveNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fixedAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.logicalStartAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alStatusCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timerUpdateUI = new System.Windows.Forms.Timer(this.components);
            this.tabECATStatus.SuspendLayout();
            this.tabEStatus.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridECATStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // tabECATStatus
            // 
            this.tabECATStatus.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabECATStatus.Controls.Add(this.tabEStatus);
            this.tabECATStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabECATStatus.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabECATStatus.ItemSize = new System.Drawing.Size(61, 22);
            this.tabECATStatus.Location = new System.Drawing.Point(0, 0);
            this.tabECATStatus.Name = "tabECATStatus";
            this.tabECATStatus.SelectedIndex = 0;
            this.tabECATStatus.Size = new System.Drawing.Size(834, 271);
            this.tabECATStatus.TabIndex = 0;
            // 
            // tabEStatus
            // 
            this.tabEStatus.Controls.Add(this.cbStatus);
            this.tabEStatus.Controls.Add(this.btnStatus);
            this.tabEStatus.Controls.Add(this.tableLayoutPanel1);
            this.tabEStatus.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabEStatus.Location = new System.Drawing.Point(4, 26);
            this.tabEStatus.Name = "tabEStatus";
            this.tabEStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabEStatus.Size = new System.Drawing.Size(826, 241);
            this.tabEStatus.TabIndex = 0;
            this.tabEStatus.Text = "Status";
            this.tabEStatus.UseVisualStyleBackColor = true;
            // 
            // cbStatus
            // 
            this.cbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatus.FormattingEnabled = true;
            this.cbStatus.Items.AddRange(new object[] {
            "Init (1)",
            "Operational (8)"});
            this.cbStatus.Location = new System.Drawing.Point(687, 6);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new System.Drawing.Size(130, 22);
            this.cbStatus.TabIndex = 2;
            // 
            // btnStatus
            // 
            this.btnStatus.Location = new System.Drawing.Point(687, 34);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new System.Drawing.Size(130, 23);
            this.btnStatus.TabIndex = 1;
            this.btnStatus.Text = "Set All AL Status";
            this.btnStatus.UseVisualStyleBackColor = true;
            this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.gridECATStatus, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(675, 235);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // gridECATStatus
            // 
            this.gridECATStatus.AllowUserToAddRows = false;
            this.gridECATStatus.AllowUserToDeleteRows = false;
            this.gridECATStatus.AllowUserToResizeRows = false;
            this.gridECATStatus.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridECATStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridECATStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.slaveNo,
            this.fixedAddr,
            this.logicalStartAddr,
            this.alStatus,
            this.alStatusCode});
            this.gridECATStatus.Location = new System.Drawing.Point(3, 3);
            this.gridECATStatus.Name = "gridECATStatus";
            this.gridECATStatus.RowHeadersVisible = false;
            this.gridECATStatus.RowTemplate.Height = 23;
            this.gridECATStatus.Size = new System.Drawing.Size(669, 229);
            this.gridECATStatus.TabIndex = 0;
            // 
            // slaveNo
            // 
            this.slaveNo.HeaderText = "Slave No.";
            this.slaveNo.Name = "slaveNo";
            // 
            // fixedAddr
            // 
            this.fixedAddr.HeaderText = "Fixed Addr";
            this.fixedAddr.Name = "fixedAddr";
            this.fixedAddr.ReadOnly = true;
            this.fixedAddr.Width = 130;
            // 
            // logicalStartAddr
            // 
            this.logicalStartAddr.HeaderText = "Logical Start Addr";
            this.logicalStartAddr.Name = "logicalStartAddr";
            this.logicalStartAddr.ReadOnly = true;
            this.logicalStartAddr.Width = 150;
            // 
            // alStatus
            // 
            this.alStatus.HeaderText = "AL Status";
            this.alStatus.Name = "alStatus";
            this.alStatus.ReadOnly = true;
            this.alStatus.Width = 145;
            // 
            // alStatusCode
            // 
            this.alStatusCode.HeaderText = "AL Status Code";
            this.alStatusCode.Name = "alStatusCode";
            this.alStatusCode.ReadOnly = true;
            this.alStatusCode.Width = 135;
            // 
            // timerUpdateUI
            // 
            this.timerUpdateUI.Tick += new System.EventHandler(this.timerUpdateUI_Tick);
            // 
            // Form_EcatStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 271);
            this.Controls.Add(this.tabECATStatus);
            this.Name = "Form_EcatStatus";
            this.Text = "Ecat_Status";
            this.tabECATStatus.ResumeLayout(false);
            this.tabEStatus.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridECATStatus)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabECATStatus;
        private System.Windows.Forms.TabPage tabEStatus;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.DataGridView gridECATStatus;
        private System.Windows.Forms.Timer timerUpdateUI;
        private System.Windows.Forms.ComboBox cbStatus;
        private System.Windows.Forms.Button btnStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn slaveNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn fixedAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn logicalStartAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn alStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn alStatusCode;
    }
}
