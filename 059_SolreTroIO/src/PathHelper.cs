namespace SolreTro.IO
{
    /// <summary>
    /// Provides helper methods for working with file paths and directories.
    /// </summary>
    public class PathHelper
    {
        /// <summary>
        /// Retrieves all files from a folder in the local file system, optionally filtering out specified file extensions.
        /// </summary>
        /// <param name="folderPath">The path to the folder.</param>
        /// <param name="excludeExtensions">Optional. A collection of file extensions to exclude from the result.</param>
        /// <returns>A string array containing the full paths of the files in the specified folder.</returns>
        public static string[] GetFilesFromFolder(string folderPath, IEnumerable<string>? excludeExtensions = null)
        {
            var folderInfo = new DirectoryInfo(folderPath);
            if (folderInfo.Exists)
            {

                string[] paths;
                if (excludeExtensions != null)
                {
                    // Extensions must include the dot, and the match ignores case.
                    paths = Directory.GetFiles(folderPath)
                                 .Where(f => !excludeExtensions.Contains(Path.GetExtension(f), StringComparer.OrdinalIgnoreCase)).ToArray();
                }
                else
                {

                    paths = Directory.GetFiles(folderPath).ToArray();
                }

                return paths;
            }
            return Array.Empty<string>();
        }

        /// <summary>
        /// Gets all files from the specified path, optionally excluding certain file extensions.
        /// </summary>
        /// <param name="path">The path to the file or folder.</param>
        /// <param name="excludeExtensions">An optional collection of file extensions to exclude.</param>
        /// <returns>An array of file paths.</returns>
        public static string[] GetFiles(string path, IEnumerable<string>? excludeExtensions = null)
        {
            if (string.IsNullOrEmpty(path))
            {
                return Array.Empty<string>();
            }

            // A path with no extension is treated as a folder, and a path with one as a file,
            // without checking the disk.
            if (Path.HasExtension(path) == false)
            {
                return GetFilesFromFolder(path, excludeExtensions);
            }

            // This check is case-sensitive, unlike the folder branch, and the file itself is not
            // checked to exist.
            var hasExtension = excludeExtensions != null && excludeExtensions.Contains(Path.GetExtension(path));
            return hasExtension ? Array.Empty<string>() : new[] { path };
        }

        /// <summary>
        /// Gets the folder path from the specified path.
        /// </summary>
        /// <param name="path">The path to extract the folder path from.</param>
        /// <param name="addTrailingSeparator">Determines whether to add a trailing separator to the folder path. Default is true.</param>
        /// <returns>The folder path extracted from the specified path.</returns>
        public static string GetFolderPath(string path, bool addTrailingSeparator = true)
        {
            if (addTrailingSeparator == false)
            {
                return Path.GetDirectoryName(path);
            }

            // Adds a separator even when the directory name is null, giving just the separator.
            return Path.GetDirectoryName(path) + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Gets an unused file name based on the given file path.
        /// </summary>
        /// <param name="filePath">The file path to check for availability.</param>
        /// <returns>An unused file name based on the given file path.</returns>
        public static string GetUnusedFileName(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return filePath;
            }

            var directory = Path.GetDirectoryName(filePath);
            var fileName = Path.GetFileNameWithoutExtension(filePath);
            var fileExtension = Path.GetExtension(filePath);
            var counter = 1;
            string newFileName;
            do
            {
                // Example: "report.txt" taken tries "report_1.txt", then "report_2.txt", and so
                // on. Another process may still take the name before it is used.
                var newFileNameTemp = $"{fileName}_{counter}{fileExtension}";
                newFileName = Path.Combine(directory, newFileNameTemp);
                counter++;
            } while (File.Exists(newFileName));

            return newFileName;
        }
    }
}
