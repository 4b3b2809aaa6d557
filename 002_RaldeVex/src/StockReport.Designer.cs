namespace RaldeVex
{
    partial class StockReport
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.uxGenerate = new System.Windows.Forms.Button();
            this.uxReportFrom = new System.Windows.Forms.DateTimePicker();
            this.uxReportTo = new System.Windows.Forms.DateTimePicker();
            this.vocGrid = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.system = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iloscminus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1= new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.vocGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // uxGenerate
            // 
            this.uxGenerate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uxGenerate.BackColor = System.Drawing.Color.FromArgb(224,224, 224);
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
            this.vocGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.vocGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.vocGrid.BackgroundColor = System.Drawing.Color.White;
            this.vocGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.vocGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.vocGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vocGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.date,
            this.system,
            this.amount,
            this.name,
            this.iloscminus,
            this.Column1,
            this.id,
            this.check});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.vocGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.vocGrid.Location = new System.Drawing.Point(12, 73);
            this.vocGrid.Name = "vocGrid";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.vocGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.vocGrid.RowHeadersVisible = false;
            this.vocGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.vocGrid.Size = new System.Drawing.Size(510, 397);
            this.vocGrid.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.button1.BackColor = System.Drawing.Color.FromArgb(224,224,224);            
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button1.Location = new System.Drawing.Point(388, 453);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(134, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "Usuń zaznaczone";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Location = new System.Drawing.Point(13, 50);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(123, 17);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Text = "Raport szczegółowy";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // date
            // 
            this.date.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.date.FillWeight = 58.27021F;
            this.date.HeaderText = "data";
            this.date.Name = "date";
            this.date.ReadOnly = true;
            this.date.Width = 53;
            // 
            // system
            // 
            this.system.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.system.HeaderText = "mix";
            this.system.Name = "system";
            this.system.ReadOnly = true;
            // 
            // amount
            // 
            this.amount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.amount.FillWeight = 58.27021F;
            this.amount.HeaderText = "system";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            // 
            // name
            // 
            this.name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.name.FillWeight = 61.54822F;
            this.name.HeaderText = "ilośćplus";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // iloscminus
            // 
            this.iloscminus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.iloscminus.HeaderText = "ilośćminus";
            this.iloscminus.Name = "iloscminus";
            this.iloscminus.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "ilość po";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // id
            // 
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
            this.check.Visible = false;
            // 
            // StockReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(532, 482);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.vocGrid);
            this.Controls.Add(this.uxReportTo);
            this.Controls.Add(this.uxReportFrom);
            this.Controls.Add(this.uxGenerate);
            this.MinimumSize = new System.Drawing.Size(548, 501);
            this.Name = "StockReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock - Report";
            ((System.ComponentModel.ISupportInitialize)(this.vocGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button uxGenerate;
        private System.Windows.Forms.DateTimePicker uxReportFrom;
        private System.Windows.Forms.DateTimePicker uxReportTo;
        private System.Windows.Forms.DataGridView vocGrid;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn date;
        private System.Windows.Forms.DataGridViewTextBoxColumn system;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn iloscminus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewCheckBoxColumn check;
    }
}
