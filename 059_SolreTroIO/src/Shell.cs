using System.Diagnostics;

namespace SolreTro.IO
{
    /// <summary>
    /// Provides helper methods for interacting with the operating system shell.
    /// </summary>
    public static class Shell
    {
        /// <summary>
        /// Returns null when the file is missing; otherwise opens it with explorer.exe and its
        /// default program.
        /// </summary>
        public static Process? OpenFile(string filePath)
        {
            if (File.Exists(filePath) == false)
            {
                return null;
            }

            var psi = new ProcessStartInfo
            {
                FileName = "explorer.exe",
                Arguments = "\"" + filePath + "\"",
                UseShellExecute = false
            };

            return Process.Start(psi);
        }
    }
}
