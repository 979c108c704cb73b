using System.IO.Compression;

namespace SolreTro.OpenXml;

/// <summary>
/// This class provides utilities for dealing with zip archives.
/// </summary>
public static class ZipArchiveUtility
{
    /// <summary>
    /// Unzips the zip file into a folder.
    /// </summary>
    /// <param name="fileName">String containing the path to the zip file.</param>
    /// <returns>String containing the path to the folder containing the
    /// extracted files, or an empty string if no files were extracted.</returns>
    /// <remarks>This creates a new temporary folder to store the files that
    /// gets unzipped.</remarks>
    public static string ExtractZipFileToFolder(string fileName)
    {
        return ExtractZipFileToFolder(fileName, false);
    }

    /// <summary>
    /// Unzips the zip file into a folder, optionally recursively extracting
    /// nested zip files.
    /// </summary>
    /// <param name="fileName">String containing the path to the zip file.</param>
    /// <param name="recursiveExtract">Boolean indicating whether to recursively
    /// extract any zip files found inside the extracted folder.</param>
    /// <returns>String containing the path to the folder containing the
    /// extracted files, or an empty string if no files were extracted.</returns>
    /// <remarks>This creates a new temporary folder to store the files that
    /// gets unzipped.</remarks>
    public static string ExtractZipFileToFolder(string fileName, bool recursiveExtract)
    {
        // Extract the files to a folder.
        // This creates a new temporary folder to store the files that gets unzipped.
        var newFolder = Path.GetTempPath();
        // A fresh GUID folder per call keeps separate extractions from writing into each other.
        newFolder = Path.Combine(newFolder, Guid.NewGuid().ToString());

        return ExtractZipFileToFolder(
                   fileName,
                   newFolder,
                   recursiveExtract);
    }

    /// <summary>
    /// Unzips the zip file into the specified folder, optionally recursively
    /// extracting nested zip files.
    /// </summary>
    /// <param name="fileName">String containing the path to the zip file.</param>
    /// <param name="extractFolder">String containing the path to the folder into
    /// which the zip file should be extracted.</param>
    /// <param name="recursiveExtract">Boolean indicating whether to recursively
    /// extract any zip files found inside the extracted folder.</param>
    /// <returns>String containing the path to the folder containing the
    /// extracted files, or an empty string if no files were extracted.</returns>
    public static string ExtractZipFileToFolder(
        string fileName,
        string extractFolder,
        bool recursiveExtract)
    {
        // This sits outside the try, so a null, empty or malformed path throws to the caller
        // instead of returning an empty string.
        var fileInfo = new FileInfo(fileName);

        // Only an existing file whose extension is .zip in any letter case is extracted; anything
        // else returns an empty string without touching the disk.
        if (!fileInfo.Exists || fileInfo.Extension.ToLower() != ".zip")
        {
            return string.Empty;
        }

        // Any exception inside, such as a corrupt archive or a file already present at its target
        // path, returns an empty string, and files written before the failure stay on disk.
        try
        {
            using FileStream stream = File.Open(
                fileName,
                FileMode.Open,
                FileAccess.Read);
            using ZipArchive zip = new(stream, ZipArchiveMode.Read);

            // Check to see if the directory exists and create if it doesn't.
            if (!Directory.Exists(extractFolder))
            {
                Directory.CreateDirectory(extractFolder);
            }

            zip.ExtractToDirectory(extractFolder);

            if (recursiveExtract)
            {
                FindZipFiles(extractFolder);
            }

            return extractFolder;
        }
        catch
        {
            return string.Empty;
        }
    }

    private static void FindZipFiles(string extractFolder)
    {
        // Get the files in this directory that are zip files and extract them.
        string[] files = Directory.GetFiles(extractFolder);

        foreach (string file in files)
        {
            var fileInfo = new FileInfo(file);

            if (fileInfo.Extension.ToLower() == ".zip")
            {
                // A nested archive such as report.zip is unpacked beside itself into a folder
                // named report, and the archive file is left in place.
                string newFolder = Path.Combine(
                    extractFolder,
                    Path.GetFileNameWithoutExtension(fileInfo.FullName));

                // Extract files
                ExtractZipFileToFolder(fileInfo.FullName, newFolder, true);
            }
        }

        // Get subdirectories and recurse.
        string[] folders = Directory.GetDirectories(extractFolder);

        // Subfolders are listed only after this folder's archives are unpacked, so the newly made
        // folders are walked as well.
        foreach (string folder in folders)
        {
            FindZipFiles(folder);
        }
    }
}
