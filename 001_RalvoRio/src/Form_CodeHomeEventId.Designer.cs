namespace RalvoRio
{
    partial class Form_CodeHomeEventId
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_CodeHomeEventId));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControlCode = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gridHomeEventCode = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControlCode.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHomeEventCode)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlCode
            // 
            this.tabControlCode.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControlCode.Controls.Add(this.tabPage1);
            this.tabControlCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlCode.Location = new System.Drawing.Point(0, 0);
            this.tabControlCode.Name = "tabControlCode";
            this.tabControlCode.SelectedIndex = 0;
            this.tabControlCode.Size = new System.Drawing.Size(234, 221);
            this.tabControlCode.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.gridHomeEventCode);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(226, 191);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Code";
            // 
            // gridHomeEventCode
            // 
            this.gridHomeEventCode.AllowUserToAddRows = false;
            this.gridHomeEventCode.AllowUserToDeleteRows = false;
            this.gridHomeEventCode.AllowUserToResizeColumns = false;
            this.gridHomeEventCode.AllowUserToResizeRows = false;
            this.gridHomeEventCode.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gridHomeEventCode.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridHomeEventCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridHomeEventCode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            this.gridHomeEventCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHomeEventCode.Location = new System.Drawing.Point(3, 3);
            this.gridHomeEventCode.Name = "gridHomeEventCode";
            this.gridHomeEventCode.RowHeadersWidth = 10;
            this.gridHomeEventCode.RowTemplate.Height = 23;
            this.gridHomeEventCode.Size = new System.Drawing.Size(220, 185);
            this.gridHomeEventCode.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Column1.HeaderText = "Code";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 46;
            // 
            // Form_CodeHomeEventId
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(234, 221);
            this.Controls.Add(this.tabControlCode);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(250, 260);
            this.Name = "Form_CodeHomeEventId";
            this.Text = "Form_CodeHomeEventId";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_CodeHomeEventId_FormClosing);
            this.Load += new System.EventHandler(this.Form_CodeHomeEventId_Load);
            this.tabControlCode.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHomeEventCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TabControl tabControlCode;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView gridHomeEventCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    }
}
