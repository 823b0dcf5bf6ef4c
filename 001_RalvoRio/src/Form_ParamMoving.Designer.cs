namespace RalvoRio
{
    partial class Form_ParamMoving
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ParamMoving));
            this.gridMovingConfigList = new System.Windows.Forms.DataGridView();
            this.colProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllAxis = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pnParamMovingView = new System.Windows.Forms.TableLayoutPanel();
            this.pnParamMovingTitle = new System.Windows.Forms.TableLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.tabParamMoving = new System.Windows.Forms.TabControl();
            this.tabPageParamMoving = new System.Windows.Forms.TabPage();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridMovingConfigList)).BeginInit();
            this.pnParamMovingView.SuspendLayout();
            this.pnParamMovingTitle.SuspendLayout();
            this.tabParamMoving.SuspendLayout();
            this.tabPageParamMoving.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridMovingConfigList
            // 
            this.gridMovingConfigList.AllowUserToAddRows = false;
            this.gridMovingConfigList.AllowUserToDeleteRows = false;
            this.gridMovingConfigList.AllowUserToResizeColumns = false;
            this.gridMovingConfigList.AllowUserToResizeRows = false;
            this.gridMovingConfigList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridMovingConfigList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMovingConfigList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colProperty,
            this.colAllAxis});
            this.gridMovingConfigList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMovingConfigList.Location = new System.Drawing.Point(188, 3);
            this.gridMovingConfigList.Name = "gridMovingConfigList";
            this.gridMovingConfigList.RowHeadersVisible = false;
            this.gridMovingConfigList.RowTemplate.Height = 23;
            this.gridMovingConfigList.Size = new System.Drawing.Size(209, 229);
            this.gridMovingConfigList.TabIndex = 0;
            this.gridMovingConfigList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMovingConfigList_CellEndEdit);
            // 
            // colProperty
            // 
            this.colProperty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colProperty.HeaderText = "Property";
            this.colProperty.Name = "colProperty";
            this.colProperty.ReadOnly = true;
            this.colProperty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colProperty.Width = 72;
            // 
            // colAllAxis
            // 
            this.colAllAxis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colAllAxis.HeaderText = "All Axis";
            this.colAllAxis.Name = "colAllAxis";
            this.colAllAxis.Width = 62;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 22);
            this.label1.TabIndex = 1;
            this.label1.Text = "hardware no.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.AliceBlue;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 22);
            this.label2.MinimumSize = new System.Drawing.Size(90, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(173, 23);
            this.label2.TabIndex = 2;
            this.label2.Text = "axis_name";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 45);
            this.label3.MinimumSize = new System.Drawing.Size(90, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(173, 23);
            this.label3.TabIndex = 3;
            this.label3.Text = "velocity [mm/min]";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.AliceBlue;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 68);
            this.label4.MinimumSize = new System.Drawing.Size(90, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(173, 23);
            this.label4.TabIndex = 4;
            this.label4.Text = "jog velocity [mm/min]";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.SystemColors.Control;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(3, 91);
            this.label5.MinimumSize = new System.Drawing.Size(90, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(173, 23);
            this.label5.TabIndex = 5;
            this.label5.Text = "accel [msec]";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.AliceBlue;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(3, 114);
            this.label6.MinimumSize = new System.Drawing.Size(90, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(173, 23);
            this.label6.TabIndex = 6;
            this.label6.Text = "decel [msec]";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.SystemColors.Control;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(3, 137);
            this.label7.MinimumSize = new System.Drawing.Size(90, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(173, 23);
            this.label7.TabIndex = 7;
            this.label7.Text = "jerk [%]";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.AliceBlue;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(3, 160);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(173, 23);
            this.label8.TabIndex = 8;
            this.label8.Text = "position_0 [um]";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnParamMovingView
            // 
            this.pnParamMovingView.ColumnCount = 2;
            this.pnParamMovingView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 185F));
            this.pnParamMovingView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnParamMovingView.Controls.Add(this.gridMovingConfigList, 1, 0);
            this.pnParamMovingView.Controls.Add(this.pnParamMovingTitle, 0, 0);
            this.pnParamMovingView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnParamMovingView.Location = new System.Drawing.Point(3, 3);
            this.pnParamMovingView.Name = "pnParamMovingView";
            this.pnParamMovingView.RowCount = 1;
            this.pnParamMovingView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnParamMovingView.Size = new System.Drawing.Size(400, 235);
            this.pnParamMovingView.TabIndex = 9;
            // 
            // pnParamMovingTitle
            // 
            this.pnParamMovingTitle.ColumnCount = 1;
            this.pnParamMovingTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnParamMovingTitle.Controls.Add(this.label1, 0, 0);
            this.pnParamMovingTitle.Controls.Add(this.label8, 0, 7);
            this.pnParamMovingTitle.Controls.Add(this.label2, 0, 1);
            this.pnParamMovingTitle.Controls.Add(this.label7, 0, 6);
            this.pnParamMovingTitle.Controls.Add(this.label3, 0, 2);
            this.pnParamMovingTitle.Controls.Add(this.label6, 0, 5);
            this.pnParamMovingTitle.Controls.Add(this.label4, 0, 3);
            this.pnParamMovingTitle.Controls.Add(this.label5, 0, 4);
            this.pnParamMovingTitle.Controls.Add(this.label9, 0, 8);
            this.pnParamMovingTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnParamMovingTitle.Location = new System.Drawing.Point(3, 3);
            this.pnParamMovingTitle.Name = "pnParamMovingTitle";
            this.pnParamMovingTitle.RowCount = 10;
            this.pnParamMovingTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.pnParamMovingTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.pnParamMovingTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.pnParamMovingTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.pnParamMovingTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.pnParamMovingTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.pnParamMovingTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.pnParamMovingTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.pnParamMovingTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.pnParamMovingTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.pnParamMovingTitle.Size = new System.Drawing.Size(179, 229);
            this.pnParamMovingTitle.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Location = new System.Drawing.Point(3, 183);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(173, 23);
            this.label9.TabIndex = 9;
            this.label9.Text = "position_1 [um]";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabParamMoving
            // 
            this.tabParamMoving.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabParamMoving.Controls.Add(this.tabPageParamMoving);
            this.tabParamMoving.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabParamMoving.Location = new System.Drawing.Point(0, 0);
            this.tabParamMoving.Name = "tabParamMoving";
            this.tabParamMoving.SelectedIndex = 0;
            this.tabParamMoving.Size = new System.Drawing.Size(414, 271);
            this.tabParamMoving.TabIndex = 10;
            // 
            // tabPageParamMoving
            // 
            this.tabPageParamMoving.Controls.Add(this.pnParamMovingView);
            this.tabPageParamMoving.Location = new System.Drawing.Point(4, 26);
            this.tabPageParamMoving.Name = "tabPageParamMoving";
            this.tabPageParamMoving.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageParamMoving.Size = new System.Drawing.Size(406, 241);
            this.tabPageParamMoving.TabIndex = 0;
            this.tabPageParamMoving.Text = "Moving";
            this.tabPageParamMoving.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form_ParamMoving
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(414, 271);
            this.Controls.Add(this.tabParamMoving);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(430, 310);
            this.Name = "Form_ParamMoving";
            this.Text = "Moving parameter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_ParamMoving_FormClosing);
            this.Load += new System.EventHandler(this.Form_ParamMoving_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridMovingConfigList)).EndInit();
            this.pnParamMovingView.ResumeLayout(false);
            this.pnParamMovingTitle.ResumeLayout(false);
            this.pnParamMovingTitle.PerformLayout();
            this.tabParamMoving.ResumeLayout(false);
            this.tabPageParamMoving.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView gridMovingConfigList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProperty;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colAllAxis;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TableLayoutPanel pnParamMovingView;
        private System.Windows.Forms.TableLayoutPanel pnParamMovingTitle;
        private System.Windows.Forms.TabControl tabParamMoving;
        private System.Windows.Forms.TabPage tabPageParamMoving;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label9;
    }
}
