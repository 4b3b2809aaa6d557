/*
 * Stores, reads and removes one named value under a fixed HKEY_CURRENT_USER subkey, passing it
 * through Security.Encrypt when writing and Security.Decrypt when reading.
 */
using System;
using Microsoft.Win32;

namespace RaldeVex
{
    class Key
    {
        #region dostep z poziomu registro
        //rejestr
        public static void SetRegistryValue(String info)
        {
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\GreenLineR\GreenLineRMod", "SystemInfoG", Security.Encrypt(info,true), RegistryValueKind.String);
        }

        public static void DeleteRegistryValue()
        {
            RegistryKey parent = Registry.CurrentUser.OpenSubKey("SOFTWARE", true).OpenSubKey("GreenLineR", true);
            // If the parent subkey is missing there is nothing to remove.
            if (parent == null)
                return;
            using (RegistryKey mod = parent.OpenSubKey("GreenLineRMod", true))
            {
                // The value is checked first because DeleteValue throws when the named value does
                // not exist.
                if (mod != null)
                    if (mod.GetValue("SystemInfoG") != null)
                        mod.DeleteValue("SystemInfoG");
            }
        }

        public static String GetRegistryValue(String key)
        {
            var cm = Registry.CurrentUser.OpenSubKey("SOFTWARE", false).OpenSubKey("GreenLineR", false);
            if (cm != null)
            {
                var cmm = cm.OpenSubKey("GreenLineRMod", true);
                if (cmm != null)
                {
                    // Names are compared with ==, an exact case-sensitive match; if the key,
                    // subkey or value is missing, the method returns null.
                    foreach (String name in cmm.GetValueNames())
                    {
                        if (name == key)
                            return Security.Decrypt((String)cmm.GetValue(name),true);
                    }
                }
            }
            return null;
        }
        #endregion
    }
}
