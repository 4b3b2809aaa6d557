namespace RaldeVex
{
    partial class WeighCustomColor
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

        private System.Windows.Forms.Label NewLabel(string name, int x, int y)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.AutoSize = true;
            label.BackColor = System.Drawing.Color.Transparent;
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            this.Controls.Add(label);
            return label;
        }

        private System.Windows.Forms.ComboBox NewCombo(string name, int x, int y)
        {
            System.Windows.Forms.ComboBox combo = new System.Windows.Forms.ComboBox();
            combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            combo.Location = new System.Drawing.Point(x, y);
            combo.Name = name;
            combo.Size = new System.Drawing.Size(110, 21);
            this.Controls.Add(combo);
            return combo;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tonerGrid = new System.Windows.Forms.DataGridView();
            this.connectButton = new System.Windows.Forms.Button();
            this.readTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tonerGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // tonerGrid
            // 
            this.tonerGrid.AllowUserToAddRows = false;
            this.tonerGrid.AllowUserToDeleteRows = false;
            this.tonerGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tonerGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.tonerGrid.ColumnCount = 3;
            this.tonerGrid.Location = new System.Drawing.Point(12, 12);
            this.tonerGrid.Name = "tonerGrid";
            this.tonerGrid.ReadOnly = true;
            this.tonerGrid.RowHeadersVisible = false;
            this.tonerGrid.Size = new System.Drawing.Size(300, 260);
            // 
            // settings
            // 
            this.portLabel = NewLabel("portLabel", 330, 15);
            this.portCombo = NewCombo("portCombo", 420, 12);
            this.baudLabel = NewLabel("baudLabel", 330, 45);
            this.baudCombo = NewCombo("baudCombo", 420, 42);
            this.bitLabel = NewLabel("bitLabel", 330, 75);
            this.bitCombo = NewCombo("bitCombo", 420, 72);
            this.parityLabel = NewLabel("parityLabel", 330, 105);
            this.parityCombo = NewCombo("parityCombo", 420, 102);
            this.weightLabel = NewLabel("weightLabel", 330, 135);
            this.weightCombo = NewCombo("weightCombo", 420, 132);
            this.readingLabel = NewLabel("readingLabel", 330, 205);
            this.readingValue = NewLabel("readingValue", 420, 200);
            this.readingValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            // 
            // connectButton
            // 
            this.connectButton.Location = new System.Drawing.Point(420, 162);
            this.connectButton.Name = "connectButton";
            this.connectButton.Size = new System.Drawing.Size(110, 23);
            this.connectButton.Click += new System.EventHandler(this.connectButton_Click);
            // 
            // readTimer
            // 
            this.readTimer.Interval = 200;
            this.readTimer.Tick += new System.EventHandler(this.readTimer_Tick);
            // 
            // WeighCustomColor
            // 
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(550, 284);
            this.Controls.Add(this.tonerGrid);
            this.Controls.Add(this.connectButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "WeighCustomColor";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WeighCustomColor_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.tonerGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView tonerGrid;
        private System.Windows.Forms.Button connectButton;
        private System.Windows.Forms.Timer readTimer;
        private System.Windows.Forms.Label portLabel;
        private System.Windows.Forms.Label baudLabel;
        private System.Windows.Forms.Label bitLabel;
        private System.Windows.Forms.Label parityLabel;
        private System.Windows.Forms.Label weightLabel;
        private System.Windows.Forms.Label readingLabel;
        private System.Windows.Forms.Label readingValue;
        public System.Windows.Forms.ComboBox portCombo;
        public System.Windows.Forms.ComboBox baudCombo;
        public System.Windows.Forms.ComboBox bitCombo;
        public System.Windows.Forms.ComboBox parityCombo;
        public System.Windows.Forms.ComboBox weightCombo;
    }
}
