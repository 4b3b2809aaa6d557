using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RaldeVex.Customs;
using System.Drawing.Printing;
using System.Drawing.Imaging;

namespace RaldeVex
{
    partial class CustomColorsWindow : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Bitmap myBitmap;
        private Graphics g;

        /// <summary>
        /// Dispose of existing resources
        /// </summary>
        /// <param name="disposing">true to dispose managed resources: otherwise, false</param>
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
        /// Initialize components
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomColorsWindow));
            this.customColorsDataGridView = new DataGridView();
            this.ColorID = new DataGridViewTextBoxColumn();
            this.MFG = new DataGridViewTextBoxColumn();
            this.ColorCode = new DataGridViewTextBoxColumn();
            this.ColorName = new DataGridViewTextBoxColumn();
            this.OtherInfo = new DataGridViewTextBoxColumn();
            this.From = new DataGridViewTextBoxColumn();
            this.To = new DataGridViewTextBoxColumn();
            this.Remark = new DataGridViewTextBoxColumn();
            this.sys = new DataGridViewTextBoxColumn();
            this.printButton = new Button();
            this.openButton = new Button();
            this.addButton = new Button();
            this.removeButton = new Button();
            this.saveButton = new Button();
            this.tonerComboBox1 = new ComboBox();
            this.weightTextBox = new TextBox();
            this.tonersDataGridView = new DataGridView();
            this.CynobexToner = new DataGridViewTextBoxColumn();
            this.Color = new DataGridViewTextBoxColumn();
            this.tonerComboBox = new DataGridViewComboBoxColumn();
            this.Amount = new DataGridViewTextBoxColumn();
            this.Cost = new DataGridViewTextBoxColumn();
            this.Price = new DataGridViewTextBoxColumn();
            this.Amount1 = new DataGridViewTextBoxColumn();
            this.cumulativeCheckBox = new CheckBox();
            this.label3 = new Label();
            this.quantityNumericUpDown = new NumericUpDown();
            this.goQuantityButton = new Button();
            this.addTonerButton = new Button();
            this.removeTonerButton = new Button();
            this.label4 = new Label();
            this.yesRadioButton = new RadioButton();
            this.noRadioButton = new RadioButton();
            this.refreshEffectBinderButton = new Button();
            this.exportButton = new Button();
            this.importButton = new Button();
            this.groupBox1 = new GroupBox();
            this.weightBtn = new Button();
            this.mfgComboBox = new ComboBox();
            this.remarkTextBox = new TextBox();
            this.year2TextBox = new TextBox();
            this.year1TextBox = new TextBox();
            this.otherInfoTextBox = new TextBox();
            this.colorNameTextBox = new TextBox();
            this.colorCodeTextBox = new TextBox();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.comboSystem = new ComboBox();
            this.label1 = new Label();
            this.labelBtn = new Button();
            this.print_combo = new ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.customColorsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tonersDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantityNumericUpDown)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // customColorsDataGridView
            // 
            this.customColorsDataGridView.AllowUserToAddRows = false;
            this.customColorsDataGridView.AllowUserToDeleteRows = false;
            this.customColorsDataGridView.AllowUserToResizeRows = false;
            this.customColorsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.customColorsDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.customColorsDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.customColorsDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.customColorsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.customColorsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColorID,
            this.MFG,
            this.ColorCode,
            this.ColorName,
            this.OtherInfo,
            this.From,
            this.To,
            this.Remark,
            this.sys});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.customColorsDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.customColorsDataGridView.GridColor = System.Drawing.SystemColors.Window;
            this.customColorsDataGridView.Location = new System.Drawing.Point(12, 12);
            this.customColorsDataGridView.MultiSelect = false;
            this.customColorsDataGridView.Name = "customColorsDataGridView";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.customColorsDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.customColorsDataGridView.RowHeadersVisible = false;
            this.customColorsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.customColorsDataGridView.Size = new System.Drawing.Size(666, 204);
            this.customColorsDataGridView.TabIndex = 0;
            this.customColorsDataGridView.CellEnter += new DataGridViewCellEventHandler(customColorsDataGridView_CellEnter);
            // 
            // ColorID
            // 
            this.ColorID.HeaderText = "ColorID";
            this.ColorID.MinimumWidth = 80;
            this.ColorID.Name = "ColorID";
            this.ColorID.Visible = false;
            // 
            // MFG
            // 
            this.MFG.FillWeight = 56.27266F;
            this.MFG.HeaderText = "MFG";
            this.MFG.Name = "MFG";
            // 
            // ColorCode
            // 
            this.ColorCode.FillWeight = 56.27266F;
            this.ColorCode.HeaderText = "Color Code";
            this.ColorCode.Name = "ColorCode";
            // 
            // ColorName
            // 
            this.ColorName.FillWeight = 56.27266F;
            this.ColorName.HeaderText = "Color Name";
            this.ColorName.Name = "ColorName";
            // 
            // OtherInfo
            // 
            this.OtherInfo.FillWeight = 56.27266F;
            this.OtherInfo.HeaderText = "Other Info";
            this.OtherInfo.Name = "OtherInfo";
            // 
            // From
            // 
            this.From.FillWeight = 56.27266F;
            this.From.HeaderText = "From";
            this.From.Name = "From";
            // 
            // To
            // 
            this.To.FillWeight = 56.27266F;
            this.To.HeaderText = "To";
            this.To.Name = "To";
            // 
            // Remark
            // 
            this.Remark.FillWeight = 56.27266F;
            this.Remark.HeaderText = "Remark";
            this.Remark.Name = "Remark";
            // 
            // sys
            // 
            this.sys.FillWeight = 106.0914F;
            this.sys.HeaderText = "Sys";
            this.sys.Name = "sys";
            // 
            // printButton
            // 
            this.printButton.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.printButton.FlatStyle = FlatStyle.System;
            this.printButton.Location = new System.Drawing.Point(683, 12);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(100, 26);
            this.printButton.TabIndex = 1;
            this.printButton.Text = "Print";
            this.printButton.UseVisualStyleBackColor = false;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // openButton
            // 
            this.openButton.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.openButton.FlatStyle = FlatStyle.System;
            this.openButton.Location = new System.Drawing.Point(718, 130);
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(80, 23);
            this.openButton.TabIndex = 2;
            this.openButton.Text = "Open";
            this.openButton.UseVisualStyleBackColor = false;
            this.openButton.Visible = false;
            // 
            // addButton
            // 
            this.addButton.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.addButton.FlatStyle = FlatStyle.System;
            this.addButton.Location = new System.Drawing.Point(12, 409);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(204, 32);
            this.addButton.TabIndex = 3;
            this.addButton.Text = "Add";
            this.addButton.UseVisualStyleBackColor = false;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // removeButton
            // 
            this.removeButton.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.removeButton.FlatStyle = FlatStyle.System;
            this.removeButton.Location = new System.Drawing.Point(684, 152);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(100, 32);
            this.removeButton.TabIndex = 4;
            this.removeButton.Text = "Remove";
            this.removeButton.UseVisualStyleBackColor = false;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.saveButton.FlatStyle = FlatStyle.System;
            this.saveButton.Location = new System.Drawing.Point(684, 184);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(100, 32);
            this.saveButton.TabIndex = 5;
            this.saveButton.Text = "Save";
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // tonerComboBox1
            // 
            this.tonerComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tonerComboBox1.FormattingEnabled = true;
            this.tonerComboBox1.Location = new System.Drawing.Point(714, 149);
            this.tonerComboBox1.Name = "tonerComboBox1";
            this.tonerComboBox1.Size = new System.Drawing.Size(69, 21);
            this.tonerComboBox1.TabIndex = 7;
            this.tonerComboBox1.Visible = false;
            // 
            // weightTextBox
            // 
            this.weightTextBox.Location = new System.Drawing.Point(723, 179);
            this.weightTextBox.Name = "weightTextBox";
            this.weightTextBox.Size = new System.Drawing.Size(54, 20);
            this.weightTextBox.TabIndex = 9;
            this.weightTextBox.Visible = false;
            // 
            // tonersDataGridView
            // 
            this.tonersDataGridView.AllowUserToAddRows = false;
            this.tonersDataGridView.AllowUserToDeleteRows = false;
            this.tonersDataGridView.AllowUserToResizeRows = false;
            this.tonersDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tonersDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tonersDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.tonersDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tonersDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CynobexToner,
            this.Color,
            this.tonerComboBox,
            this.Amount,
            this.Cost,
            this.Price,
            this.Amount1});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tonersDataGridView.DefaultCellStyle = dataGridViewCellStyle6;
            this.tonersDataGridView.GridColor = System.Drawing.Color.White;
            this.tonersDataGridView.Location = new System.Drawing.Point(12, 44);
            this.tonersDataGridView.MultiSelect = false;
            this.tonersDataGridView.Name = "tonersDataGridView";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tonersDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.tonersDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.tonersDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.tonersDataGridView.ScrollBars = ScrollBars.Vertical;
            this.tonersDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tonersDataGridView.Size = new System.Drawing.Size(437, 164);
            this.tonersDataGridView.TabIndex = 10;
            this.tonersDataGridView.CellEndEdit += new DataGridViewCellEventHandler(tonersDataGridView_CellEndEdit);
            this.tonersDataGridView.CellValueChanged += new DataGridViewCellEventHandler(tonersDataGridView_CellValueChanged);
            this.tonersDataGridView.CurrentCellDirtyStateChanged += new EventHandler(tonersDataGridView_CurrentCellDirtyStateChanged);
            this.tonersDataGridView.DataError += new DataGridViewDataErrorEventHandler(tonersDataGridView_DataError);
            this.tonersDataGridView.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(tonersDataGridView_EditingControlShowing);
            // 
            // CynobexToner
            // 
            this.CynobexToner.HeaderText = "CynobexToner";
            this.CynobexToner.Name = "CynobexToner";
            this.CynobexToner.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CynobexToner.Visible = false;
            // 
            // Color
            // 
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Transparent;
            this.Color.DefaultCellStyle = dataGridViewCellStyle9;
            this.Color.HeaderText = "Color";
            this.Color.MaxInputLength = 7;
            this.Color.Name = "Color";
            this.Color.ReadOnly = true;
            this.Color.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Color.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tonerComboBox
            // 
            this.tonerComboBox.AutoComplete = false;
            this.tonerComboBox.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tonerComboBox.DefaultCellStyle = dataGridViewCellStyle10;
            this.tonerComboBox.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.tonerComboBox.DisplayStyleForCurrentCellOnly = true;
            this.tonerComboBox.FlatStyle = FlatStyle.System;
            this.tonerComboBox.HeaderText = "Toner";
            this.tonerComboBox.MaxDropDownItems = 20;
            this.tonerComboBox.Name = "tonerComboBox";
            this.tonerComboBox.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tonerComboBox.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.tonerComboBox.Width = 60;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Cost
            // 
            this.Cost.HeaderText = "Cost";
            this.Cost.Name = "Cost";
            this.Cost.ReadOnly = true;
            this.Cost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Price
            // 
            this.Price.HeaderText = "Price";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Amount1
            // 
            this.Amount1.HeaderText = "Amount1";
            this.Amount1.Name = "Amount1";
            this.Amount1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Amount1.Visible = false;
            // 
            // cumulativeCheckBox
            // 
            this.cumulativeCheckBox.AutoSize = true;
            this.cumulativeCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.cumulativeCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cumulativeCheckBox.Location = new System.Drawing.Point(12, 19);
            this.cumulativeCheckBox.Name = "cumulativeCheckBox";
            this.cumulativeCheckBox.Size = new System.Drawing.Size(78, 17);
            this.cumulativeCheckBox.TabIndex = 11;
            this.cumulativeCheckBox.Text = "Cumulative";
            this.cumulativeCheckBox.UseVisualStyleBackColor = false;
            this.cumulativeCheckBox.CheckedChanged += new EventHandler(cumulativeCheckBox_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(104, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Select quantity:";
            // 
            // quantityNumericUpDown
            // 
            this.quantityNumericUpDown.DecimalPlaces = 2;
            this.quantityNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.quantityNumericUpDown.Location = new System.Drawing.Point(219, 17);
            this.quantityNumericUpDown.Name = "quantityNumericUpDown";
            this.quantityNumericUpDown.Size = new System.Drawing.Size(55, 20);
            this.quantityNumericUpDown.TabIndex = 13;
            this.quantityNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            // 
            // goQuantityButton
            // 
            this.goQuantityButton.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.goQuantityButton.FlatStyle = FlatStyle.System;
            this.goQuantityButton.Location = new System.Drawing.Point(290, 14);
            this.goQuantityButton.Name = "goQuantityButton";
            this.goQuantityButton.Size = new System.Drawing.Size(159, 25);
            this.goQuantityButton.TabIndex = 14;
            this.goQuantityButton.Text = "Go";
            this.goQuantityButton.UseVisualStyleBackColor = false;
            this.goQuantityButton.Click += new System.EventHandler(this.goQuantityButton_Click);
            // 
            // addTonerButton
            // 
            this.addTonerButton.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.addTonerButton.FlatStyle = FlatStyle.System;
            this.addTonerButton.Location = new System.Drawing.Point(456, 105);
            this.addTonerButton.Name = "addTonerButton";
            this.addTonerButton.Size = new System.Drawing.Size(100, 32);
            this.addTonerButton.TabIndex = 15;
            this.addTonerButton.Text = "Add";
            this.addTonerButton.UseVisualStyleBackColor = false;
            this.addTonerButton.Click += new System.EventHandler(this.addTonerButton_Click);
            // 
            // removeTonerButton
            // 
            this.removeTonerButton.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.removeTonerButton.FlatStyle = FlatStyle.System;
            this.removeTonerButton.Location = new System.Drawing.Point(456, 176);
            this.removeTonerButton.Name = "removeTonerButton";
            this.removeTonerButton.Size = new System.Drawing.Size(100, 32);
            this.removeTonerButton.TabIndex = 16;
            this.removeTonerButton.Text = "Remove";
            this.removeTonerButton.UseVisualStyleBackColor = false;
            this.removeTonerButton.Click += new System.EventHandler(this.removeTonerButton_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(461, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Effect Binder:";
            this.label4.Visible = false;
            // 
            // yesRadioButton
            // 
            this.yesRadioButton.AutoSize = true;
            this.yesRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.yesRadioButton.Checked = true;
            this.yesRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.yesRadioButton.Location = new System.Drawing.Point(464, 72);
            this.yesRadioButton.Name = "yesRadioButton";
            this.yesRadioButton.Size = new System.Drawing.Size(41, 16);
            this.yesRadioButton.TabIndex = 18;
            this.yesRadioButton.TabStop = true;
            this.yesRadioButton.Text = "Yes";
            this.yesRadioButton.UseVisualStyleBackColor = false;
            this.yesRadioButton.Visible = false;
            // 
            // noRadioButton
            // 
            this.noRadioButton.AutoSize = true;
            this.noRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.noRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.noRadioButton.Location = new System.Drawing.Point(508, 72);
            this.noRadioButton.Name = "noRadioButton";
            this.noRadioButton.Size = new System.Drawing.Size(37, 16);
            this.noRadioButton.TabIndex = 19;
            this.noRadioButton.Text = "No";
            this.noRadioButton.UseVisualStyleBackColor = false;
            this.noRadioButton.Visible = false;
            // 
            // refreshEffectBinderButton
            // 
            this.refreshEffectBinderButton.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.refreshEffectBinderButton.FlatStyle = FlatStyle.System;
            this.refreshEffectBinderButton.Location = new System.Drawing.Point(456, 42);
            this.refreshEffectBinderButton.Name = "refreshEffectBinderButton";
            this.refreshEffectBinderButton.Size = new System.Drawing.Size(100, 24);
            this.refreshEffectBinderButton.TabIndex = 24;
            this.refreshEffectBinderButton.Text = "Apply";
            this.refreshEffectBinderButton.UseVisualStyleBackColor = false;
            this.refreshEffectBinderButton.Visible = false;
            this.refreshEffectBinderButton.Click += new System.EventHandler(this.refreshEffectBinderButton_Click);
            // 
            // exportButton
            // 
            this.exportButton.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.exportButton.FlatStyle = FlatStyle.System;
            this.exportButton.Location = new System.Drawing.Point(684, 88);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(100, 26);
            this.exportButton.TabIndex = 26;
            this.exportButton.Text = "Export";
            this.exportButton.UseVisualStyleBackColor = false;
            this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
            // 
            // importButton
            // 
            this.importButton.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.importButton.FlatStyle = FlatStyle.System;
            this.importButton.Location = new System.Drawing.Point(684, 114);
            this.importButton.Name = "importButton";
            this.importButton.Size = new System.Drawing.Size(100, 28);
            this.importButton.TabIndex = 27;
            this.importButton.Text = "Import";
            this.importButton.UseVisualStyleBackColor = false;
            this.importButton.Click += new System.EventHandler(this.importButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.weightBtn);
            this.groupBox1.Controls.Add(this.removeTonerButton);
            this.groupBox1.Controls.Add(this.cumulativeCheckBox);
            this.groupBox1.Controls.Add(this.refreshEffectBinderButton);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.quantityNumericUpDown);
            this.groupBox1.Controls.Add(this.noRadioButton);
            this.groupBox1.Controls.Add(this.goQuantityButton);
            this.groupBox1.Controls.Add(this.yesRadioButton);
            this.groupBox1.Controls.Add(this.tonersDataGridView);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.addTonerButton);
            this.groupBox1.Location = new System.Drawing.Point(222, 222);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(562, 219);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            // 
            // weightBtn
            // 
            this.weightBtn.Location = new System.Drawing.Point(456, 141);
            this.weightBtn.Name = "weightBtn";
            this.weightBtn.Size = new System.Drawing.Size(100, 32);
            this.weightBtn.TabIndex = 45;
            this.weightBtn.Text = "Mixing";
            this.weightBtn.UseVisualStyleBackColor = true;
            this.weightBtn.Click += new System.EventHandler(this.button1_Click);
            // 
            // mfgComboBox
            // 
            this.mfgComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mfgComboBox.DropDownWidth = 115;
            this.mfgComboBox.FlatStyle = FlatStyle.System;
            this.mfgComboBox.FormattingEnabled = true;
            this.mfgComboBox.Items.AddRange(new object[] {
            "ACC",
            "AEO",
            "AIX",
            "ALFA",
            "AMC",
            "ANA",
            "ANC",
            "ASC",
            "ASIA",
            "ASSA",
            "AST",
            "AUDI",
            "BAW",
            "BEL",
            "BENT",
            "BERL",
            "BF",
            "BJP",
            "BLMC",
            "BMW",
            "BRIL",
            "BS",
            "BYD",
            "CANH",
            "CANTA",
            "CARA",
            "CAT",
            "CHA",
            "CHAF",
            "CHAT",
            "CHE",
            "CHRY",
            "CITR",
            "COF",
            "CRQ",
            "CT",
            "DACI",
            "DADI",
            "DAEW",
            "DAF",
            "DAI",
            "DEL",
            "DEUT",
            "DFD",
            "DONG",
            "DR",
            "EF",
            "FADI",
            "FAN",
            "FASS",
            "FAUS",
            "FAW",
            "FDBA",
            "FDIV",
            "FENG",
            "FER",
            "FIAT",
            "FLAA",
            "FLAK",
            "FLAU",
            "FLB",
            "FLCH",
            "FLCZ",
            "FLD",
            "FLDM",
            "FLES",
            "FLFI",
            "FLIN",
            "FLIT",
            "FLN",
            "FLNZ",
            "FLPH",
            "FLRSA",
            "FLSA",
            "FLSV",
            "FLTN",
            "FLTU",
            "FLUK",
            "FLUS",
            "FLZ",
            "FORD",
            "FOTON",
            "FSO",
            "FUDI",
            "FUSA",
            "GAZ",
            "GEE",
            "GIU",
            "GLO",
            "GM",
            "GMB",
            "GMH",
            "GONOW",
            "GRE",
            "HAF",
            "HAIMA",
            "HANO",
            "HINO",
            "HON",
            "HSS",
            "HUA",
            "HUAH",
            "HYU",
            "IKCO",
            "INNO",
            "ISU",
            "IVEC",
            "IVEC",
            "JAC",
            "JAG",
            "JDM",
            "JIAN",
            "JMC",
            "JON",
            "KAES",
            "KIA",
            "KING",
            "LADA",
            "LAM",
            "LIC",
            "LIFAN",
            "LIGI",
            "LOT",
            "LRR",
            "LUX",
            "MACH",
            "MACK",
            "MAH",
            "MAN",
            "MARU",
            "MAS",
            "MAZ",
            "MER",
            "MET",
            "MICR",
            "MINI",
            "MIT",
            "MOT",
            "MUF",
            "NAV",
            "NAZA",
            "NCS",
            "NEO",
            "NIS",
            "OPEL",
            "OTO",
            "OYAK",
            "PEGA",
            "PERO",
            "PET",
            "PEU",
            "PF",
            "PIACA",
            "PIASC",
            "PMS",
            "POLA",
            "POR",
            "PROT",
            "QUES",
            "RAL",
            "RC",
            "RELI",
            "REN",
            "ROEW",
            "RR",
            "SAAB",
            "SAM",
            "SAMO",
            "SAO",
            "SAVI",
            "SEAT",
            "SET",
            "SEV",
            "SFB",
            "SGN",
            "SHU",
            "SIG",
            "SKO",
            "SMA",
            "SMAR",
            "SONAL",
            "SOU",
            "SPEC",
            "SS",
            "SSA",
            "SUB",
            "SUZ",
            "SV",
            "TALB",
            "TATA",
            "TATR",
            "TAXI",
            "TEO",
            "TESL",
            "THAI",
            "THINK",
            "TIA",
            "TOF",
            "TORN",
            "TOSA",
            "TOY",
            "TRAB",
            "TVR",
            "UC",
            "UCS",
            "UMM",
            "UNIC",
            "VAL",
            "VALD",
            "VALMO",
            "VALP",
            "VALPA",
            "VALS",
            "VALSW",
            "VALUN",
            "VAUX",
            "VINYL",
            "VOL",
            "VSLF",
            "VW",
            "WART",
            "WHEEL",
            "WUL",
            "ZAS",
            "ZOTYE",
            "ZX"});
            this.mfgComboBox.Location = new System.Drawing.Point(130, 222);
            this.mfgComboBox.Name = "mfgComboBox";
            this.mfgComboBox.Size = new System.Drawing.Size(86, 21);
            this.mfgComboBox.TabIndex = 36;
            // 
            // remarkTextBox
            // 
            this.remarkTextBox.Location = new System.Drawing.Point(130, 353);
            this.remarkTextBox.Name = "remarkTextBox";
            this.remarkTextBox.Size = new System.Drawing.Size(86, 20);
            this.remarkTextBox.TabIndex = 42;
            // 
            // year2TextBox
            // 
            this.year2TextBox.Location = new System.Drawing.Point(174, 327);
            this.year2TextBox.Name = "year2TextBox";
            this.year2TextBox.Size = new System.Drawing.Size(42, 20);
            this.year2TextBox.TabIndex = 41;
            // 
            // year1TextBox
            // 
            this.year1TextBox.Location = new System.Drawing.Point(130, 327);
            this.year1TextBox.Name = "year1TextBox";
            this.year1TextBox.Size = new System.Drawing.Size(42, 20);
            this.year1TextBox.TabIndex = 40;
            // 
            // otherInfoTextBox
            // 
            this.otherInfoTextBox.Location = new System.Drawing.Point(130, 300);
            this.otherInfoTextBox.Name = "otherInfoTextBox";
            this.otherInfoTextBox.Size = new System.Drawing.Size(86, 20);
            this.otherInfoTextBox.TabIndex = 39;
            // 
            // colorNameTextBox
            // 
            this.colorNameTextBox.Location = new System.Drawing.Point(130, 274);
            this.colorNameTextBox.Name = "colorNameTextBox";
            this.colorNameTextBox.Size = new System.Drawing.Size(86, 20);
            this.colorNameTextBox.TabIndex = 38;
            // 
            // colorCodeTextBox
            // 
            this.colorCodeTextBox.Location = new System.Drawing.Point(130, 249);
            this.colorCodeTextBox.Name = "colorCodeTextBox";
            this.colorCodeTextBox.Size = new System.Drawing.Size(86, 20);
            this.colorCodeTextBox.TabIndex = 37;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(12, 357);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 35;
            this.label7.Text = "Remark:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(12, 330);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 13);
            this.label8.TabIndex = 34;
            this.label8.Text = "Year:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(12, 303);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 13);
            this.label9.TabIndex = 33;
            this.label9.Text = "Other Info:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(12, 277);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 13);
            this.label10.TabIndex = 32;
            this.label10.Text = "Color Name:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(12, 252);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(62, 13);
            this.label11.TabIndex = 31;
            this.label11.Text = "Color Code:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(12, 225);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 13);
            this.label12.TabIndex = 30;
            this.label12.Text = "MFG:";
            // 
            // comboSystem
            // 
            this.comboSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSystem.DropDownWidth = 136;
            this.comboSystem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboSystem.FormattingEnabled = true;
            this.comboSystem.Items.AddRange(new object[] {
            "E-Line basecoat"});
            this.comboSystem.Location = new System.Drawing.Point(129, 379);
            this.comboSystem.Name = "comboSystem";
            this.comboSystem.Size = new System.Drawing.Size(86, 21);
            this.comboSystem.TabIndex = 43;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(12, 384);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 44;
            this.label1.Text = "System";
            // 
            // labelBtn
            // 
            this.labelBtn.Location = new System.Drawing.Point(683, 38);
            this.labelBtn.Name = "labelBtn";
            this.labelBtn.Size = new System.Drawing.Size(100, 25);
            this.labelBtn.TabIndex = 45;
            this.labelBtn.Text = "Print label";
            this.labelBtn.UseVisualStyleBackColor = true;
            this.labelBtn.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // print_combo
            // 
            this.print_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            this.print_combo.FormattingEnabled = true;

            this.print_combo.Items.AddRange(new object[] {
            "100x54 (mm)",
            "89x36 (mm)",
            "80x50 (mm)",
            "50x30 (mm)"});
            this.print_combo.Location = new System.Drawing.Point(684, 61);
            this.print_combo.Name = "print_combo";
            this.print_combo.Size = new System.Drawing.Size(98, 21);
            this.print_combo.TabIndex = 46;
            this.print_combo.TextChanged += new System.EventHandler(this.print_combo_TextChanged);
            // 
            // CustomColorsWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(789, 445);
            this.Controls.Add(this.print_combo);
            this.Controls.Add(this.labelBtn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboSystem);
            this.Controls.Add(this.importButton);
            this.Controls.Add(this.mfgComboBox);
            this.Controls.Add(this.remarkTextBox);
            this.Controls.Add(this.weightTextBox);
            this.Controls.Add(this.tonerComboBox1);
            this.Controls.Add(this.year2TextBox);
            this.Controls.Add(this.exportButton);
            this.Controls.Add(this.year1TextBox);
            this.Controls.Add(this.otherInfoTextBox);
            this.Controls.Add(this.colorNameTextBox);
            this.Controls.Add(this.colorCodeTextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.openButton);
            this.Controls.Add(this.printButton);
            this.Controls.Add(this.customColorsDataGridView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CustomColorsWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Customize";
            ((System.ComponentModel.ISupportInitialize)(this.customColorsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tonersDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantityNumericUpDown)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.DataGridView customColorsDataGridView;
        private System.Windows.Forms.Button printButton;
        private System.Windows.Forms.Button openButton;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.ComboBox tonerComboBox1;
        private System.Windows.Forms.TextBox weightTextBox;
        private System.Windows.Forms.CheckBox cumulativeCheckBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button addTonerButton;
        private System.Windows.Forms.Button removeTonerButton;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton yesRadioButton;
        private System.Windows.Forms.RadioButton noRadioButton;
        private System.Windows.Forms.Button refreshEffectBinderButton;
        private System.Windows.Forms.Button exportButton;
        private System.Windows.Forms.Button importButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox mfgComboBox;
        private System.Windows.Forms.TextBox remarkTextBox;
        private System.Windows.Forms.TextBox year2TextBox;
        private System.Windows.Forms.TextBox year1TextBox;
        private System.Windows.Forms.TextBox otherInfoTextBox;
        private System.Windows.Forms.TextBox colorNameTextBox;
        private System.Windows.Forms.TextBox colorCodeTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.DataGridView tonersDataGridView;
        private System.Windows.Forms.ComboBox comboSystem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button weightBtn;
        public System.Windows.Forms.NumericUpDown quantityNumericUpDown;
        public System.Windows.Forms.Button goQuantityButton;
        private System.Windows.Forms.Button labelBtn;
        private System.Windows.Forms.ComboBox print_combo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColorID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MFG;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColorCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn OtherInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn From;
        private System.Windows.Forms.DataGridViewTextBoxColumn To;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn sys;
        private System.Windows.Forms.DataGridViewTextBoxColumn CynobexToner;
        private System.Windows.Forms.DataGridViewTextBoxColumn Color;
        private System.Windows.Forms.DataGridViewComboBoxColumn tonerComboBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount1;

        public DataBaseManager db = new DataBaseManager("database.db");
        public DataBaseManager db1 = new DataBaseManager("UserDatabase.db");
        public List<string> cp99 = new List<string>();
        public List<string> cp88 = new List<string>();

        public DataGridViewCellValueEventHandler tonersDataGridView_CellValuePushed { get; set; } 
       
    }
}
