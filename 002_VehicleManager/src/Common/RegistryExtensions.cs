using System;
using Microsoft.Win32;

namespace TelreRo.Common
{
    public static class RegistryExtensions
    {
        /// <summary>
        /// True when the registry key (e.g. HKEY_CURRENT_USER\Software\...) can be opened, or made, for writing.
        /// </summary>
        public static bool CanWriteKey(string keyPath)
        {
            int slash = keyPath.IndexOf('\\');
            RegistryKey hive;
            switch (keyPath.Substring(0, slash))
            {
                case "HKEY_CURRENT_USER":
                    hive = Registry.CurrentUser;
                    break;
                case "HKEY_LOCAL_MACHINE":
                    hive = Registry.LocalMachine;
                    break;
                default:
                    return false;
            }

            try
            {
                using (RegistryKey key = hive.CreateSubKey(keyPath.Substring(slash + 1)))
                {
                    return key != null;
                }
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            catch (System.Security.SecurityException)
            {
                return false;
            }
        }
    }
}
