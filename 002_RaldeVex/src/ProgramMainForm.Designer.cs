using System.Windows.Forms;

namespace RaldeVex
{
    partial class ProgramMainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Mono leaves a menu's drop-down, with the text box it holds, to the finalizer, which
            // lays it out with fonts already gone.
            if (disposing)
                usersMenuItem.DropDown.Dispose();
            base.Dispose(disposing);
        }

        private ToolStripMenuItem NewMenuItem(string name, System.EventHandler click)
        {
            ToolStripMenuItem item = new ToolStripMenuItem();
            item.Name = name;
            if (click != null)
                item.Click += click;
            return item;
        }

        private Label NewLabel(string name, int x, int y, Control parent)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.BackColor = System.Drawing.Color.Transparent;
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            parent.Controls.Add(label);
            return label;
        }

        private TextBox NewTextBox(string name, int x, int y, Control parent)
        {
            TextBox textBox = new TextBox();
            textBox.Location = new System.Drawing.Point(x, y);
            textBox.Name = name;
            textBox.Size = new System.Drawing.Size(150, 20);
            parent.Controls.Add(textBox);
            return textBox;
        }

        private Button NewButton(string name, int x, int y, Control parent, System.EventHandler click)
        {
            Button button = new Button();
            button.Location = new System.Drawing.Point(x, y);
            button.Name = name;
            button.Size = new System.Drawing.Size(110, 23);
            button.Click += click;
            parent.Controls.Add(button);
            return button;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu = new MenuStrip();
            this.customColorsMenuItem = NewMenuItem("customColorsMenuItem", this.customColorsMenuItem_Click);
            this.reportsMenuItem = NewMenuItem("reportsMenuItem", null);
            this.stockReportMenuItem = NewMenuItem("stockReportMenuItem", this.stockReportMenuItem_Click);
            this.vocReportMenuItem = NewMenuItem("vocReportMenuItem", this.vocReportMenuItem_Click);
            this.documentsMenuItem = NewMenuItem("documentsMenuItem", null);
            this.densityTableMenuItem = NewMenuItem("densityTableMenuItem", this.densityTableMenuItem_Click);
            this.densitySheetMenuItem = NewMenuItem("densitySheetMenuItem", this.densitySheetMenuItem_Click);
            this.pictogramsMenuItem = NewMenuItem("pictogramsMenuItem", this.pictogramsMenuItem_Click);
            this.databaseMenuItem = NewMenuItem("databaseMenuItem", null);
            this.exportMenuItem = NewMenuItem("exportMenuItem", this.exportMenuItem_Click);
            this.importMenuItem = NewMenuItem("importMenuItem", this.importMenuItem_Click);
            this.updateMenuItem = NewMenuItem("updateMenuItem", this.updateMenuItem_Click);
            this.usersMenuItem = NewMenuItem("usersMenuItem", null);
            this.usersComboBox = new ToolStripComboBox();
            this.loginMenuItem = NewMenuItem("loginMenuItem", this.loginMenuItem_Click);
            this.logoutMenuItem = NewMenuItem("logoutMenuItem", this.logoutMenuItem_Click);
            this.passwordMenuItem = NewMenuItem("passwordMenuItem", this.passwordMenuItem_Click);
            this.newUserTextBox = new ToolStripTextBox();
            this.addUserMenuItem = NewMenuItem("addUserMenuItem", this.addUserMenuItem_Click);
            this.deleteUserMenuItem = NewMenuItem("deleteUserMenuItem", this.deleteUserMenuItem_Click);
            this.ordersMenuItem = NewMenuItem("ordersMenuItem", null);
            this.printOrdersMenuItem = NewMenuItem("printOrdersMenuItem", this.printOrdersMenuItem_Click);
            this.colorsListBox = new ListBox();
            this.quantityNumericUpDown = new NumericUpDown();
            this.recipeGrid = new DataGridView();
            this.ordersGroupBox = new GroupBox();
            this.marketingLabel = new LabelX();
            this.folderBrowserDialog = new FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.quantityNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recipeGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.reportsMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.stockReportMenuItem, this.vocReportMenuItem });
            this.documentsMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.densityTableMenuItem, this.densitySheetMenuItem, this.pictogramsMenuItem });
            this.databaseMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.exportMenuItem, this.importMenuItem, this.updateMenuItem });
            this.usersComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.usersComboBox.Name = "usersComboBox";
            this.newUserTextBox.Name = "newUserTextBox";
            this.usersMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.usersComboBox, this.loginMenuItem, this.logoutMenuItem, this.passwordMenuItem,
                new ToolStripSeparator(), this.newUserTextBox, this.addUserMenuItem, this.deleteUserMenuItem });
            this.usersMenuItem.DropDownOpening += new System.EventHandler(this.usersMenuItem_DropDownOpening);
            this.ordersMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.printOrdersMenuItem });
            this.mainMenu.Items.AddRange(new ToolStripItem[] { this.customColorsMenuItem, this.reportsMenuItem, this.documentsMenuItem, this.databaseMenuItem,
                this.usersMenuItem, this.ordersMenuItem });
            this.mainMenu.Name = "mainMenu";
            // 
            // search
            // 
            this.brandLabel = NewLabel("brandLabel", 12, 35, this);
            this.brandTextBox = NewTextBox("brandTextBox", 110, 32, this);
            this.codeLabel = NewLabel("codeLabel", 12, 61, this);
            this.codeTextBox = NewTextBox("codeTextBox", 110, 58, this);
            this.nameLabel = NewLabel("nameLabel", 12, 87, this);
            this.nameTextBox = NewTextBox("nameTextBox", 110, 84, this);
            this.searchButton = NewButton("searchButton", 150, 110, this, this.searchButton_Click);
            this.colorsListBox.Location = new System.Drawing.Point(12, 140);
            this.colorsListBox.Name = "colorsListBox";
            this.colorsListBox.Size = new System.Drawing.Size(248, 420);
            this.colorsListBox.SelectedIndexChanged += new System.EventHandler(this.colorsListBox_SelectedIndexChanged);
            // 
            // recipe
            // 
            this.quantityLabel = NewLabel("quantityLabel", 280, 35, this);
            this.quantityNumericUpDown.DecimalPlaces = 2;
            this.quantityNumericUpDown.Increment = 0.1M;
            this.quantityNumericUpDown.Location = new System.Drawing.Point(380, 32);
            this.quantityNumericUpDown.Minimum = 0.01M;
            this.quantityNumericUpDown.Name = "quantityNumericUpDown";
            this.quantityNumericUpDown.Size = new System.Drawing.Size(80, 20);
            this.quantityNumericUpDown.Value = 1M;
            this.quantityNumericUpDown.ValueChanged += new System.EventHandler(this.quantityNumericUpDown_ValueChanged);
            this.recipeGrid.AllowUserToAddRows = false;
            this.recipeGrid.AllowUserToDeleteRows = false;
            this.recipeGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.recipeGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.recipeGrid.ColumnCount = 7;
            this.recipeGrid.Columns[3].HeaderText = "[l]";
            this.recipeGrid.Columns[4].HeaderText = "$";
            this.recipeGrid.Columns[6].Visible = false;
            this.recipeGrid.Location = new System.Drawing.Point(280, 62);
            this.recipeGrid.MultiSelect = false;
            this.recipeGrid.Name = "recipeGrid";
            this.recipeGrid.ReadOnly = true;
            this.recipeGrid.RowHeadersVisible = false;
            this.recipeGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.recipeGrid.Size = new System.Drawing.Size(500, 330);
            this.recipeGrid.MouseMove += new MouseEventHandler(this.recipeGrid_MouseMove);
            this.pdfButton = NewButton("pdfButton", 280, 400, this, this.pdfButton_Click);
            this.printButton = NewButton("printButton", 400, 400, this, this.printButton_Click);
            this.labelButton = NewButton("labelButton", 520, 400, this, this.labelButton_Click);
            // 
            // ordersGroupBox
            // 
            this.ordersGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.ordersGroupBox.Location = new System.Drawing.Point(280, 432);
            this.ordersGroupBox.Name = "ordersGroupBox";
            this.ordersGroupBox.Size = new System.Drawing.Size(500, 128);
            this.numberLabel = NewLabel("numberLabel", 10, 22, this.ordersGroupBox);
            this.orderNumberTextBox = NewTextBox("orderNumberTextBox", 150, 19, this.ordersGroupBox);
            this.clientLabel = NewLabel("clientLabel", 10, 48, this.ordersGroupBox);
            this.clientTextBox = NewTextBox("clientTextBox", 150, 45, this.ordersGroupBox);
            this.registrationLabel = NewLabel("registrationLabel", 10, 74, this.ordersGroupBox);
            this.registrationTextBox = NewTextBox("registrationTextBox", 150, 71, this.ordersGroupBox);
            this.addToOrderButton = NewButton("addToOrderButton", 375, 18, this.ordersGroupBox, this.addToOrderButton_Click);
            this.closeOrderButton = NewButton("closeOrderButton", 375, 46, this.ordersGroupBox, this.closeOrderButton_Click);
            this.deleteOrderButton = NewButton("deleteOrderButton", 375, 74, this.ordersGroupBox, this.deleteOrderButton_Click);
            // 
            // marketingLabel
            // 
            this.marketingLabel.BackColor = System.Drawing.Color.Transparent;
            this.marketingLabel.Dock = DockStyle.Bottom;
            this.marketingLabel.Name = "marketingLabel";
            this.marketingLabel.Size = new System.Drawing.Size(800, 24);
            // 
            // ProgramMainForm
            // 
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.colorsListBox);
            this.Controls.Add(this.quantityNumericUpDown);
            this.Controls.Add(this.recipeGrid);
            this.Controls.Add(this.ordersGroupBox);
            this.Controls.Add(this.marketingLabel);
            this.Controls.Add(this.mainMenu);
            this.MainMenuStrip = this.mainMenu;
            this.MinimumSize = new System.Drawing.Size(changesMain.minimumSizeX, changesMain.minimumSizeY);
            this.Name = "ProgramMainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.quantityNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recipeGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MenuStrip mainMenu;
        private ToolStripMenuItem customColorsMenuItem;
        private ToolStripMenuItem reportsMenuItem;
        private ToolStripMenuItem stockReportMenuItem;
        private ToolStripMenuItem vocReportMenuItem;
        private ToolStripMenuItem documentsMenuItem;
        private ToolStripMenuItem densityTableMenuItem;
        private ToolStripMenuItem densitySheetMenuItem;
        private ToolStripMenuItem pictogramsMenuItem;
        private ToolStripMenuItem databaseMenuItem;
        private ToolStripMenuItem exportMenuItem;
        private ToolStripMenuItem importMenuItem;
        private ToolStripMenuItem updateMenuItem;
        private ToolStripMenuItem usersMenuItem;
        private ToolStripComboBox usersComboBox;
        private ToolStripMenuItem loginMenuItem;
        private ToolStripMenuItem logoutMenuItem;
        private ToolStripMenuItem passwordMenuItem;
        private ToolStripTextBox newUserTextBox;
        private ToolStripMenuItem addUserMenuItem;
        private ToolStripMenuItem deleteUserMenuItem;
        private ToolStripMenuItem ordersMenuItem;
        private ToolStripMenuItem printOrdersMenuItem;
        private Label brandLabel;
        private Label codeLabel;
        private Label nameLabel;
        private TextBox brandTextBox;
        private TextBox codeTextBox;
        private TextBox nameTextBox;
        private Button searchButton;
        private ListBox colorsListBox;
        private Label quantityLabel;
        private NumericUpDown quantityNumericUpDown;
        private DataGridView recipeGrid;
        private Button pdfButton;
        private Button printButton;
        private Button labelButton;
        private GroupBox ordersGroupBox;
        private Label numberLabel;
        private Label clientLabel;
        private Label registrationLabel;
        private TextBox orderNumberTextBox;
        private TextBox clientTextBox;
        private TextBox registrationTextBox;
        private Button addToOrderButton;
        private Button closeOrderButton;
        private Button deleteOrderButton;
        private LabelX marketingLabel;
        private FolderBrowserDialog folderBrowserDialog;
    }
}
