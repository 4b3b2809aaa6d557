using System;
using Microsoft.Deployment.WindowsInstaller;

namespace InstallRemover.Example
{
    /// <summary>
    /// Plays Windows Installer's part: makes a session, runs the custom action, prints its result.
    /// </summary>
    class Program
    {
        static int Main()
        {
            ActionResult result = CustomActions.Install(new Session());
            Console.WriteLine(result);
            return result == ActionResult.Success ? 0 : 1;
        }
    }
}
