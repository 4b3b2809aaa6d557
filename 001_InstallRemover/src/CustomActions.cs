using System;
using Microsoft.Deployment.WindowsInstaller;
namespace InstallRemover
{
    public class CustomActions
    {
        /// <summary>
        /// The attribute lets the installer call this by name; keep it public static, taking
        /// Session and returning ActionResult.
        /// </summary>
        [CustomAction]
        public static ActionResult Install(Session session)
        {
            // Exceptions from execute reach the installer only as a failure result.
            try
            {
                session.Log("Begin CustomAction1");
                InstRem.InstRem RemoteInstall = new InstRem.InstRem();
                // Invoke the Execute procedure in this custom action:
                RemoteInstall.execute();
                // Return a status code of 0 - OK
                return ActionResult.Success;
            }
            catch(Exception) 
            {
                // If the installation fails, return the failure status code 1603
                return ActionResult.Failure;
            }
        }
    }
}
