/*
 * Moves the main database.db in and out of the Databases folder through file dialogs. Export
 * copies the file to a chosen folder. Import first reads the date in the info table of the open
 * database through the given DataBaseManager. It then opens the chosen file with the same password
 * and reads its info date, and shows both dates. On confirmation it closes the manager's
 * connection, keeps the current file as database_last.db, copies the chosen file in and
 * reconnects. The manager must be connected on entry.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Security.AccessControl;
using System.Security.Principal;
using RaldeVex.Languages;

namespace RaldeVex
{
    class ImportExportDB
    {



        public static void Export(FolderBrowserDialog folderBrowserDialog1)
        {
            string filename = "database.db";
            // Resolved against the current directory, like DataBaseManager's main database path.
            string sourcePath = Directory.GetCurrentDirectory() + @"\Databases";
            string targetPath = "";

            folderBrowserDialog1.Description = Resource.L201;
            DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                targetPath = folderBrowserDialog1.SelectedPath;
                string sourceFile = System.IO.Path.Combine(sourcePath, filename);
                string destFile = System.IO.Path.Combine(targetPath, filename);
                // A database.db already in the target folder is overwritten.
                File.Copy(sourceFile,destFile,true);

                MessageBox.Show(Resource.L200, Resource.L201, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public static void Import(DataBaseManager db)
        {
            string strfilname = "";
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.InitialDirectory = "c:\\";
            OpenFileDialog1.Filter = "database file (*.db)|*.db";
            OpenFileDialog1.FilterIndex = 2;
            OpenFileDialog1.RestoreDirectory = true;
            OpenFileDialog1.Multiselect = false;
            OpenFileDialog1.Title = Resource.L202;
            
            if ( OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    strfilname = OpenFileDialog1.FileName;
                    // If info has no rows, TableData[0,0] throws, and the outer catch shows the
                    // error.
                    DataBaseManager.DataBaseResult FileData = db.DataBaseQuery("select data from info",1);
                    // DateTime.Parse follows the current culture, so the stored text must match
                    // it.
                    DateTime fileopenedDate = DateTime.Parse( FileData.TableData[0,0] );

                    SQLiteConnection Conn1;
                    string PASSWORD = "<database-password>";
                    // Unlike the user database string, this one has no DateTimeFormat=Ticks.
                    string DBconnection = "Data Source=" + strfilname + @";Version=3;New=True;Compress=True;";

                    Conn1 = new SQLiteConnection(DBconnection);
                    Conn1.SetPassword(PASSWORD);
                    try
                    {
                        // If Open fails, the message shows but execution goes on; ExecuteReader
                        // then throws into the outer catch.
                        Conn1.Open(); 
                    }
                    catch
                    {
                        MessageBox.Show(Resource.L210);
                    }
                    SQLiteCommand Cmd = new SQLiteCommand(Conn1);
                    Cmd.CommandText = "SELECT data FROM info";
                    SQLiteDataReader reader1 = Cmd.ExecuteReader();
                    // With no rows the date stays DateTime's default; with several rows the last
                    // one read is shown.
                    DateTime latestDate = new DateTime();
                    while (reader1.Read())
                    {
                        latestDate = DateTime.Parse(reader1[0].ToString());
                    }
                    reader1.Close();
                    reader1.Dispose();
                    Cmd.Dispose();
                    Conn1.Close();
                    Conn1.Dispose();


                    string diagtext = "";
                    diagtext = Resource.L205 + ": " + fileopenedDate.ToShortDateString();
                    diagtext += System.Environment.NewLine;
                    diagtext += Resource.L206 + ": " + latestDate.ToShortDateString();
                    diagtext += System.Environment.NewLine + System.Environment.NewLine;
                    diagtext += Resource.L204;

                    if (MessageBox.Show(diagtext, Resource.L202, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The shared connection is closed first so the database file is free to
                        // move.
                        db.DBDisconnect();
                        try
                        {
                            // File.Delete does nothing when database_last.db is missing, so a
                            // first import still works.
                            File.Delete(Directory.GetCurrentDirectory() + @"\Databases\database_last.db");
                            // The current database is kept as database_last.db before it is
                            // replaced, and goes back in place if the chosen file can't be copied.
                            File.Move(Directory.GetCurrentDirectory() + @"\Databases\database.db",
                                Directory.GetCurrentDirectory() + @"\Databases\database_last.db");
                            try
                            {
                                File.Copy(strfilname , Directory.GetCurrentDirectory() + @"\Databases\database.db",true);
                            }
                            catch
                            {
                                // Restores the previous database, then rethrows so the outer catch
                                // reports the failure and the success box is skipped.
                                File.Copy(Directory.GetCurrentDirectory() + @"\Databases\database_last.db",
                                    Directory.GetCurrentDirectory() + @"\Databases\database.db", true);
                                throw;
                            }
                        }
                        finally
                        {
                            // Reconnected whether or not the import worked; a failure is reported
                            // below.
                            db.DBConnect();
                        }
                        // Reached only when the copy succeeded.
                        MessageBox.Show(Resource.L207, Resource.L202, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (Exception ex)
                {
                    // Every exception in the import ends here as a plain message box.
                    MessageBox.Show("Error: " + ex.Message);
                }
            }
        }
    }
}
