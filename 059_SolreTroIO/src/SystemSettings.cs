using Microsoft.Win32;

namespace SolreTro.IO
{
    /// <summary>
    /// The user's file explorer settings that decide which files are shown: hidden files, and
    /// protected operating system files. Read on each access; where the settings cannot be read
    /// (no registry, or no value stored), such files count as not shown, as in a new profile.
    /// </summary>
    public static class SystemSettings
    {
        private const string ExplorerAdvancedKey = @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced";

        /// <summary>
        /// True when the explorer shows hidden files ("Hidden" is 1; 2 hides them).
        /// </summary>
        public static bool IsHiddenFilesVisible => ReadExplorerSetting("Hidden") == 1;

        /// <summary>
        /// True when the explorer shows protected operating system files ("ShowSuperHidden" is 1).
        /// </summary>
        public static bool IsSystemFilesVisible => ReadExplorerSetting("ShowSuperHidden") == 1;

        private static int ReadExplorerSetting(string valueName)
        {
            if (!OperatingSystem.IsWindows())
            {
                return 0;
            }

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(ExplorerAdvancedKey))
            {
                return key?.GetValue(valueName) is int value ? value : 0;
            }
        }
    }
}
