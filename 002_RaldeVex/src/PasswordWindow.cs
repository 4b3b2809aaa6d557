using System;
using System.Drawing;
using System.Windows.Forms;
using RaldeVex.Languages;

namespace RaldeVex
{
    /// <summary>
    /// Asks for one password. With check, Yes only when the MD5 of the entry equals the stored
    /// hash (an empty stored password takes an empty entry), else says the password is wrong;
    /// without it, Yes when confirmed.
    /// </summary>
    public partial class PasswordWindow : Form
    {
        public string returnText = "";

        private bool check;
        private string password;

        public PasswordWindow(string title, string label, bool check, string password)
        {
            this.check = check;
            this.password = password;
            InitializeComponent();
            SetTextComponent();
            Text = title;
            label1.Text = label;
            Icon = changes.icon;
            BackgroundImage = new Bitmap(changes.bg);
            label1.ForeColor = changes.color_middle;
        }

        public void SetTextComponent()
        {
            okButton.Text = Resource.L287;
            cancelButton.Text = Resource.L288;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            returnText = passwordTextBox.Text;
            if (!check)
            {
                DialogResult = DialogResult.Yes;
                return;
            }
            bool empty = password == "" && returnText == "";
            bool match = empty || Functions.StringToMD5(returnText) == password;
            if (!match)
                MessageBox.Show(Resource.L286, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            DialogResult = match ? DialogResult.Yes : DialogResult.No;
        }
    }
}
