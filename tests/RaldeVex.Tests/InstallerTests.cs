/*
 * Checks the registry helper Key and the installer's Install action together. A value stored
 * through Key must read back unchanged through Key, yet differ from the text held in the raw
 * registry entry. Install must then clear the stored value.
 */
using InstallRemover;
using Microsoft.Deployment.WindowsInstaller;
using Xunit;

namespace RaldeVex.Tests
{
    public class InstallerTests
    {
        [Fact]
        public void KeyReadsBackTheValueItStoredEncrypted()
        {
            Key.SetRegistryValue("licence 2026");
            Assert.Equal("licence 2026", Key.GetRegistryValue("SystemInfoG"));
            // Reading the registry entry directly shows that Key does not store the plain text.
            Assert.NotEqual("licence 2026", Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\GreenLineR\GreenLineRMod", "SystemInfoG", null));
        }

        [Fact]
        public void InstallRemovesTheStoredValueAndSucceedsWithNothingStored()
        {
            Key.SetRegistryValue("licence 2026");
            Assert.Equal(ActionResult.Success, CustomActions.Install(new Session()));
            Assert.Null(Key.GetRegistryValue("SystemInfoG"));
            // A second Install on an empty entry must still succeed.
            Assert.Equal(ActionResult.Success, CustomActions.Install(new Session()));
        }
    }
}
