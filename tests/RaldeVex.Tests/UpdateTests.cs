/*
 * Runs the update check against a local HTTP server. A temp folder gets the update info file and a
 * database made by a shell script from the shipped one, and python3 serves that folder on a free
 * port. The update address setting is pointed at the server. After CheckForUpdate, the main
 * database must carry the newer info date, the previous file must be kept as database_last.db, and
 * an update window must be open.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using RaldeVex.Languages;
using Xunit;

namespace RaldeVex.Tests
{
    public class UpdateTests
    {
        [Fact]
        public void UpdateDownloadsTheNewerDatabaseFromTheStandInServer()
        {
            string server = Path.Combine(Path.GetTempPath(), "raldevex-update-server");
            if (Directory.Exists(server))
                Directory.Delete(server, true);
            Directory.CreateDirectory(server);
            string stubs = Path.GetFullPath(Path.Combine(Env.Bin, "../../../../../stubs/update-server"));
            foreach (string file in new[] { "updateInfo.txt", "make-database.sh" })
                File.Copy(Path.Combine(stubs, file), Path.Combine(server, file));
            Process.Start("sh", Path.Combine(server, "make-database.sh") + " " + Path.Combine(Env.Bin, "Databases", "database.db")).WaitForExit();

            // Binding to port 0 lets the system choose a free port, which is read and then
            // released for the server to bind.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Process http = Process.Start(new ProcessStartInfo("python3", "-m http.server " + port + " --bind 127.0.0.1") { WorkingDirectory = server, UseShellExecute = false, RedirectStandardError = true });
            try
            {
                using (ProgramMainForm form = Env.Start())
                using (Dialogs dialogs = new Dialogs())
                {
                    Properties.all.Default["updateAddress"] = "http://127.0.0.1:" + port + "/";
                    // The check waits up to 50 tries of 100 ms, about five seconds, for the server
                    // to accept connections.
                    for (int i = 0; i < 50 && !Listening(port); i++)
                        Thread.Sleep(100);
                    new Actualization().CheckForUpdate(form.db);

                    // Exactly one message is expected, and it ends with the update text.
                    Assert.EndsWith(Resource.L191, dialogs.Messages.Single());
                    Assert.Equal("2026-12-01", Env.Scalar(form.db, "SELECT data FROM info"));
                    Assert.Equal("2026-11-01", Env.InfoDate(Path.Combine("Databases", "database_last.db")));
                    UpdateWindow window = Application.OpenForms.OfType<UpdateWindow>().Single();
                    Assert.Equal(Resource.L207, Env.Get<Label>(window, "infoLabel").Text);
                    window.Close();
                }
            }
            finally
            {
                http.Kill();
                // Resetting the address in finally leaves the setting pointing away from the
                // stopped server.
                Properties.all.Default["updateAddress"] = "http://127.0.0.1:9/";
            }
        }

        /// <summary>
        /// Returns true when a TCP connection to the loopback port succeeds and false on a
        /// SocketException.
        /// </summary>
        private static bool Listening(int port)
        {
            try
            {
                new TcpClient("127.0.0.1", port).Close();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
