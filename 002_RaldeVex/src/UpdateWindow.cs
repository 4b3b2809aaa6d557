/*
 * Shows the date it was given and, on the button, downloads the main database into a temporary
 * file before touching the live one. Only after a full download does it close the DataBaseManager
 * connection, rotate the files and reconnect. On failure it deletes the partial download and shows
 * the error, leaving the button enabled for another try.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using RaldeVex.Languages;

namespace RaldeVex
{
    /// <summary>
    /// Downloads the new main database from the update server and puts it in place of
    /// Databases\database.db, keeping the old one as database_last.db.
    /// </summary>
    public partial class UpdateWindow : Form
    {
        /// <summary>
        /// Used only for the date shown in the label.
        /// </summary>
        private DateTime current;
        private DataBaseManager db;

        public UpdateWindow(DateTime current, DataBaseManager db)
        {
            this.current = current;
            this.db = db;
            InitializeComponent();
            SetTextComponent();
            Icon = changes.icon;
            BackgroundImage = new Bitmap(changes.bg);
            infoLabel.ForeColor = changes.color_middle;
        }

        public void SetTextComponent()
        {
            Text = Resource.L192;
            startButton.Text = Resource.L44;
            infoLabel.Text = Resource.L205 + ": " + current.ToShortDateString();
        }

        public void startButton_Click(object sender, EventArgs e)
        {
            // Built from the current working directory, so this only finds the databases when the
            // process runs from the program folder.
            string databases = Directory.GetCurrentDirectory() + @"\Databases";
            string download = databases + @"\database_new.db";
            try
            {
                using (WebClient http = new WebClient())
                {
                    // With no proxy set, WebClient connects directly instead of detecting one.
                    http.Proxy = null;
                    // The address is joined without a separator, so updateAddress must end with
                    // one.
                    http.DownloadFile(Properties.all.Default.updateAddress + "database.db", download);
                }
                // The connection is closed first so database.db is not held open while it is
                // moved.
                db.DBDisconnect();
                // File.Delete does nothing when the file is missing, and it must run because
                // File.Move throws if the target exists.
                File.Delete(databases + @"\database_last.db");
                File.Move(databases + @"\database.db", databases + @"\database_last.db");
                File.Move(download, databases + @"\database.db");
                db.DBConnect();
                infoLabel.Text = Resource.L207;
                // Disabled only after success.
                startButton.Enabled = false;
            }
            catch (Exception ex)
            {
                // Removes whatever part of the download was written; if no file exists, the delete
                // does nothing.
                File.Delete(download);
                infoLabel.Text = Resource.L303 + Environment.NewLine + ex.Message;
            }
        }
    }
}
