using RaldeVex;

namespace InstRem
{
    /// <summary>
    /// Removes what an earlier installation left for the user: the SystemInfoG registry value.
    /// </summary>
    public class InstRem
    {
        public void execute()
        {
            Key.DeleteRegistryValue();
        }
    }
}
