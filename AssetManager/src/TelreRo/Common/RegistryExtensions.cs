using System;
using System.Security;
using Microsoft.Win32;

namespace TelreRo.Common
{
    /// <summary>
    /// Helpers for the registry.
    /// </summary>
    public static class RegistryExtensions
    {
        /// <summary>
        /// Whether the key, named with its hive (HKEY_CURRENT_USER\... or HKEY_LOCAL_MACHINE\...),
        /// can be written: it is opened for writing, and made if it is missing.
        /// </summary>
        public static bool CanWriteKey(string keyPath)
        {
            int slash = keyPath.IndexOf('\\');
            RegistryKey hive = keyPath.StartsWith("HKEY_LOCAL_MACHINE\\", StringComparison.OrdinalIgnoreCase) ? Registry.LocalMachine : Registry.CurrentUser;
            try
            {
                using (RegistryKey key = hive.CreateSubKey(keyPath.Substring(slash + 1)))
                {
                    return key != null;
                }
            }
            catch (Exception e) when (e is SecurityException || e is UnauthorizedAccessException)
            {
                return false;
            }
        }
    }
}
