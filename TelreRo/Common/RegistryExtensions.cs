using System;
using Microsoft.Win32;

namespace TelreRo.Common
{
    public static class RegistryExtensions
    {
        /// <summary>
        /// True when the key of the current user (HKEY_CURRENT_USER\Software\...) can be opened, or made, for writing.
        /// </summary>
        public static bool CanWriteKey(string keyPath)
        {
            const string currentUser = @"HKEY_CURRENT_USER\";
            // A path under any other hive gives false without touching the registry. The prefix
            // match is case-sensitive.
            if (!keyPath.StartsWith(currentUser))
                return false;
            // CreateSubKey makes the key when it is absent, so a passing check can leave an empty
            // key behind.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyPath.Substring(currentUser.Length)))
            {
                return key != null;
            }
        }
    }
}
