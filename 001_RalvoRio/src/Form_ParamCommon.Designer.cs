namespace RalvoRio
{
    partial class Form_ParamCommon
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ParamCommon));
            this.pnCommonParamView = new System.Windows.Forms.TableLayoutPanel();
            this.pnCommonParamTitle = new System.Windows.Forms.TableLayoutPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.gridCommonParamList = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnCommonParamView.SuspendLayout();
            this.pnCommonParamTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCommonParamList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnCommonParamView
            // 
            this.pnCommonParamView.ColumnCount = 1;
            this.pnCommonParamView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnCommonParamView.Controls.Add(this.pnCommonParamTitle, 0, 0);
            this.pnCommonParamView.Controls.Add(this.gridCommonParamList, 0, 1);
            this.pnCommonParamView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnCommonParamView.Location = new System.Drawing.Point(0, 0);
            this.pnCommonParamView.Name = "pnCommonParamView";
            this.pnCommonParamView.RowCount = 2;
            this.pnCommonParamView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.pnCommonParamView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.pnCommonParamView.Size = new System.Drawing.Size(611, 486);
            this.pnCommonParamView.TabIndex = 0;
            // 
            // pnCommonParamTitle
            // 
            this.pnCommonParamTitle.ColumnCount = 4;
            this.pnCommonParamTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnCommonParamTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnCommonParamTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnCommonParamTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnCommonParamTitle.Controls.Add(this.button1, 0, 0);
            this.pnCommonParamTitle.Controls.Add(this.button2, 1, 0);
            this.pnCommonParamTitle.Controls.Add(this.button3, 0, 1);
            this.pnCommonParamTitle.Controls.Add(this.button4, 1, 1);
            this.pnCommonParamTitle.Controls.Add(this.button5, 2, 1);
            this.pnCommonParamTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnCommonParamTitle.Location = new System.Drawing.Point(3, 3);
            this.pnCommonParamTitle.Name = "pnCommonParamTitle";
            this.pnCommonParamTitle.RowCount = 2;
            this.pnCommonParamTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnCommonParamTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnCommonParamTitle.Size = new System.Drawing.Size(605, 91);
            this.pnCommonParamTitle.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.button1.Location = new System.Drawing.Point(3, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(145, 39);
            this.button1.TabIndex = 0;
            this.button1.Text = "Open from File";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.button2.Location = new System.Drawing.Point(154, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(145, 39);
            this.button2.TabIndex = 1;
            this.button2.Text = "Save to File";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.button3.Location = new System.Drawing.Point(3, 48);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(145, 40);
            this.button3.TabIndex = 2;
            this.button3.Text = "Upload from Controller";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.button4.Location = new System.Drawing.Point(154, 48);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(145, 40);
            this.button4.TabIndex = 3;
            this.button4.Text = "Download to Controller";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.button5.Location = new System.Drawing.Point(305, 48);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(145, 40);
            this.button5.TabIndex = 4;
            this.button5.Text = "Restart Controller";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Visible = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // gridCommonParamList
            // 
            this.gridCommonParamList.AllowUserToAddRows = false;
            this.gridCommonParamList.AllowUserToDeleteRows = false;
            this.gridCommonParamList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCommonParamList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.gridCommonParamList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCommonParamList.Location = new System.Drawing.Point(3, 100);
            this.gridCommonParamList.Name = "gridCommonParamList";
            this.gridCommonParamList.RowTemplate.Height = 23;
            this.gridCommonParamList.Size = new System.Drawing.Size(605, 383);
            this.gridCommonParamList.TabIndex = 1;
            this.gridCommonParamList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCommonParamList_CellEndEdit);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Column1.HeaderText = "No";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 27;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Column2.HeaderText = "Desc";
            this.Column2.MinimumWidth = 7;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 40;
            // 
            // Form_ParamCommon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 486);
            this.Controls.Add(this.pnCommonParamView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(410, 500);
            this.Name = "Form_ParamCommon";
            this.Text = "Form_ParamCommon";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_ParamCommon_FormClosing);
            this.Load += new System.EventHandler(this.Form_ParamCommon_Load);
            this.pnCommonParamView.ResumeLayout(false);
            this.pnCommonParamTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCommonParamList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel pnCommonParamView;
        private System.Windows.Forms.TableLayoutPanel pnCommonParamTitle;
        private System.Windows.Forms.DataGridView gridCommonParamList;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
    }
}
