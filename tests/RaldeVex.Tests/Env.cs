using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RaldeVex.Tests
{
    /// <summary>
    /// Runs the program's own code as its start does: from the output folder, with a fresh user
    /// database in the tests' home and the update address on a closed local port.
    /// </summary>
    static class Env
    {
        public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly string UserDatabase = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "LandeDex", "UserDatabase.db");
        /// <summary>
        /// The main database as the build made it; a test's update or import replaces the copy in
        /// the output folder.
        /// </summary>
        private static readonly string pristine = Path.GetFullPath(Path.Combine(Bin, "../../../../../002_RaldeVex/obj/db/database.db"));

        static Env()
        {
            Directory.SetCurrentDirectory(Bin);
            Properties.all.Default["updateAddress"] = "http://127.0.0.1:9/";
        }

        /// <summary>
        /// The main window as Main creates it, on a fresh user database and the shipped main one.
        /// </summary>
        public static ProgramMainForm Start()
        {
            FreshUserDatabase();
            File.Copy(pristine, Path.Combine(Bin, "Databases", "database.db"), true);
            return new ProgramMainForm();
        }

        public static void FreshUserDatabase()
        {
            if (File.Exists(UserDatabase))
                File.Delete(UserDatabase);
        }

        /// <summary>
        /// Runs a handler whose last step hands a file to the desktop's opener. Debian's Mono
        /// refuses that step (Process.Start of a document throws Win32Exception), after the file
        /// is written.
        /// </summary>
        public static void ClickOpening(object owner, string handler)
        {
            try
            {
                Click(owner, handler);
            }
            catch (System.ComponentModel.Win32Exception)
            {
            }
        }

        /// <summary>
        /// Runs ClickOpening while the handler's output file can't be replaced: a folder stands
        /// under its name, as a file held open by a viewer stands on Windows.
        /// </summary>
        public static void ClickBlocked(object owner, string handler, string file)
        {
            File.Delete(file);
            Directory.CreateDirectory(file);
            try
            {
                ClickOpening(owner, handler);
            }
            finally
            {
                Directory.Delete(file);
            }
        }

        /// <summary>
        /// Jobs that the printer stand-in (CUPS with cups-pdf) has been given so far.
        /// </summary>
        public static int PrintJobs()
        {
            Process process = Process.Start(new ProcessStartInfo("lpstat", "-W all -o") { UseShellExecute = false, RedirectStandardOutput = true });
            string[] jobs = process.StandardOutput.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            process.WaitForExit();
            return jobs.Length;
        }

        public static string Scalar(DataBaseManager db, string sql, params object[] values)
        {
            DataBaseManager.DataBaseResult result = db.DataBaseQuery(sql, 1, values);
            return result.TableLength == 0 ? null : result.TableData[0, 0];
        }

        /// <summary>
        /// The date in the info table of a main database file.
        /// </summary>
        public static string InfoDate(string file)
        {
            System.Data.SQLite.SQLiteConnection connection = new System.Data.SQLite.SQLiteConnection("Data Source=" + file);
            connection.Open();
            System.Data.SQLite.SQLiteCommand command = new System.Data.SQLite.SQLiteCommand(connection);
            command.CommandText = "SELECT data FROM info";
            string date = command.ExecuteScalar().ToString();
            connection.Close();
            return date;
        }

        public static T Get<T>(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null)
                type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            MethodInfo method = owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            try
            {
                return method.Invoke(owner, args);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                return null;
            }
        }

        public static void Click(object owner, string handler)
        {
            Call(owner, handler, null, EventArgs.Empty);
        }

        public static string PdfText(string file)
        {
            Process process = Process.Start(new ProcessStartInfo("pdftotext", "\"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string text = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return text;
        }
    }

    /// <summary>
    /// While alive, answers the modal windows that the code opens: message boxes get Answer (OK
    /// where that is their only button), other dialogs go to Other.
    /// </summary>
    class Dialogs : IDisposable
    {
        public List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.Yes;
        public Func<Form, bool> Other;
        private Timer timer = new Timer();

        public Dialogs()
        {
            timer.Interval = 50;
            timer.Tick += Tick;
            timer.Start();
        }

        private void Tick(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || !form.Modal || !form.Enabled)
                    continue;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(Env.Get<string>(form, "msgbox_text"));
                    MessageBoxButtons buttons = Env.Get<MessageBoxButtons>(form, "msgbox_buttons");
                    if (buttons == MessageBoxButtons.OK)
                        form.DialogResult = DialogResult.OK;
                    else if (buttons == MessageBoxButtons.OKCancel)
                        form.DialogResult = Answer == DialogResult.Yes ? DialogResult.OK : DialogResult.Cancel;
                    else
                        form.DialogResult = Answer;
                }
                else if (Other != null)
                {
                    // After this tick returns, so that a window the answer opens is answered too.
                    form.BeginInvoke((Action)(() => Other(form)));
                }
            }
        }

        /// <summary>
        /// The Mono dialog (file, folder, print) that owns a dialog form.
        /// </summary>
        public static object Owner(Form form)
        {
            FieldInfo owner = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
            return owner == null ? null : owner.GetValue(form);
        }

        /// <summary>
        /// Answers a file dialog with the path.
        /// </summary>
        public static bool ChooseFile(Form form, string path)
        {
            FileDialog dialog = Owner(form) as FileDialog;
            if (dialog == null)
                return false;
            Env.Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
            Env.Get<Button>(dialog, "openSaveButton").PerformClick();
            return true;
        }

        /// <summary>
        /// Answers a print dialog with its default printer.
        /// </summary>
        public static bool Print(Form form)
        {
            PrintDialog dialog = Owner(form) as PrintDialog;
            if (dialog == null)
                return false;
            Env.Get<Button>(dialog, "accept_button").PerformClick();
            return true;
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
