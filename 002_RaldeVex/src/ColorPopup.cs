/*
 * A borderless popup that closes when the pointer leaves it or enters a margin along its edges. A
 * static list shared by all instances keeps only the newest shown popup open. SetArea sets the
 * margins, which start at zero.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RaldeVex
{
    public class ColorPopup : Form
    {
        private static List<ColorPopup> shownForms = new List<ColorPopup>();
        private int XX; private int YY;
        private System.ComponentModel.IContainer components;
        public Panel panel1;
        public void SetArea(int X, int Y)
        {
            XX = X; YY = Y;
        }
        public ColorPopup()
        {
            InitializeComponent();
        }
        /// <summary>
        /// With Width 100 and XX 5, a pointer at X 3 or X 96 closes the popup; with margins 0, only
        /// points outside the bounds close it.
        /// </summary>
        private void ColorPopup_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.X < XX) {Close(); }
            if (e.X > Width - XX) { Close(); }
            if (e.Y < YY) { Close(); }
            if (e.Y > Height - YY) { Close(); }
        }
        private void ColorPopup_MouseLeave(object sender, EventArgs e)
        {
            Close();
        }
        private void ColorPopup_Shown(object sender, EventArgs e)
        {
            // Earlier popups are closed and let go before this one is added, so only the newest
            // stays open and listed.
            foreach(Form f in shownForms)
            {
                f.Close();
            }
            shownForms.Clear();
            shownForms.Add(this);
        }
        private void ColorPopup_Leave(object sender, EventArgs e)
        {
            foreach (Form f in shownForms)
            {
                f.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel fills the form, so it is wired to the same mouse handlers; the form would
        /// otherwise get no mouse events over it.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(10, 10);
            this.panel1.TabIndex = 0;
            this.panel1.MouseLeave += new EventHandler(this.ColorPopup_MouseLeave);
            this.panel1.MouseMove += new MouseEventHandler(this.ColorPopup_MouseMove);
            // 
            // ColorPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(10, 10);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ColorPopup";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "ColorPopup";
            this.Shown += new EventHandler(this.ColorPopup_Shown);
            this.Leave += new EventHandler(this.ColorPopup_Leave);
            this.MouseLeave += new EventHandler(this.ColorPopup_MouseLeave);
            this.MouseMove += new MouseEventHandler(this.ColorPopup_MouseMove);
            this.ResumeLayout(false);
        }
    }
}
