// Plain stand-in for Windows Installer's custom action API (Windows Installer itself does not run
// here): the attribute that marks a custom action, its result, and a session whose Log writes to
// the console.
using System;

namespace Microsoft.Deployment.WindowsInstaller
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CustomActionAttribute : Attribute
    {
    }

    public enum ActionResult
    {
        Success,
        Failure
    }

    public class Session
    {
        public void Log(string msg)
        {
            Console.WriteLine(msg);
        }
    }
}
