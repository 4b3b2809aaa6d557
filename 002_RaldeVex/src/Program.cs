using System;
using System.Windows.Forms;

namespace RaldeVex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // As Windows Forms does by default, an error in a window's handler is shown and the
            // program goes on; Mono would end it.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message, Languages.Resource.L216, MessageBoxButtons.OK, MessageBoxIcon.Error);
            Application.Run(new ProgramMainForm());
        }
    }
}
