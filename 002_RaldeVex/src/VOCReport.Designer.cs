namespace RaldeVex
{
    partial class VOCReport
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button uxGenerate;
        private System.Windows.Forms.DateTimePicker uxReportFrom;
        private System.Windows.Forms.DateTimePicker uxReportTo;
        private System.Windows.Forms.DataGridView vocGrid;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridViewTextBoxColumn date;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn system;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewCheckBoxColumn check;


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
            this.uxGenerate = new System.Windows.Forms.Button();
            this.uxReportFrom = new System.Windows.Forms.DateTimePicker();
            this.uxReportTo = new System.Windows.Forms.DateTimePicker();
            this.vocGrid = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.system = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.vocGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // uxGenerate
            // 
            this.uxGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uxGenerate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.uxGenerate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.uxGenerate.Location = new System.Drawing.Point(388, 12);
            this.uxGenerate.Name = "uxGenerate";
            this.uxGenerate.Size = new System.Drawing.Size(134, 23);
            this.uxGenerate.TabIndex = 0;
            this.uxGenerate.Text = "Generate report";
            this.uxGenerate.UseVisualStyleBackColor = false;
            this.uxGenerate.Click += new System.EventHandler(this.uxGenerate_Click);
            // 
            // uxReportFrom
            // 
            this.uxReportFrom.Location = new System.Drawing.Point(12, 14);
            this.uxReportFrom.Name = "uxReportFrom";
            this.uxReportFrom.Size = new System.Drawing.Size(154, 20);
            this.uxReportFrom.TabIndex = 1;
            this.uxReportFrom.ValueChanged += new System.EventHandler(this.uxReportFrom_ValueChanged);
            // 
            // uxReportTo
            // 
            this.uxReportTo.Location = new System.Drawing.Point(172, 14);
            this.uxReportTo.Name = "uxReportTo";
            this.uxReportTo.Size = new System.Drawing.Size(154, 20);
            this.uxReportTo.TabIndex = 1;
            this.uxReportTo.ValueChanged += new System.EventHandler(this.uxReportTo_ValueChanged);
            // 
            // vocGrid
            // 
            this.vocGrid.AllowUserToAddRows = false;
            this.vocGrid.AllowUserToDeleteRows = false;
            this.vocGrid.AllowUserToResizeRows = false;
            this.vocGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vocGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.vocGrid.BackgroundColor = System.Drawing.Color.White;
            this.vocGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.vocGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vocGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.date,
            this.name,
            this.system,
            this.amount,
            this.id,
            this.check});
            this.vocGrid.Location = new System.Drawing.Point(12, 43);
            this.vocGrid.Name = "vocGrid";
            this.vocGrid.RowHeadersVisible = false;
            this.vocGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.vocGrid.Size = new System.Drawing.Size(510, 384);
            this.vocGrid.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button1.Location = new System.Drawing.Point(388, 433);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(134, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "Usuń zaznaczone";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // date
            // 
            this.date.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.date.FillWeight = 58.27021F;
            this.date.HeaderText = "data";
            this.date.Name = "date";
            this.date.ReadOnly = true;
            // 
            // name
            // 
            this.name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.name.FillWeight = 61.54822F;
            this.name.HeaderText = "receptura";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // system
            // 
            this.system.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.system.HeaderText = "system";
            this.system.Name = "system";
            this.system.ReadOnly = true;
            // 
            // amount
            // 
            this.amount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.amount.FillWeight = 58.27021F;
            this.amount.HeaderText = "ilość";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            // 
            // id
            // 
            this.id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.id.FillWeight = 41.00628F;
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // check
            // 
            this.check.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.check.FillWeight = 65.47215F;
            this.check.HeaderText = "";
            this.check.Name = "check";
            // 
            // VOCReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(532, 462);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.vocGrid);
            this.Controls.Add(this.uxReportTo);
            this.Controls.Add(this.uxReportFrom);
            this.Controls.Add(this.uxGenerate);
            this.MinimumSize = new System.Drawing.Size(548, 501);
            this.Name = "VOCReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GenerateReport";
            ((System.ComponentModel.ISupportInitialize)(this.vocGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
