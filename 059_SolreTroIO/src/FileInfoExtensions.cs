/*
 * Extension methods on FileInfo that classify files by extension or attributes, check locks, read
 * text, report sizes, search with a regular expression and derive new paths. The type and
 * attribute checks first call ValidFile, so a null FileInfo, a blank path or a file that does not
 * exist answers false rather than throwing. GetFileText can run the binary check first and turns
 * any failure into a resource message, and RegExSearch searches the text it returns.
 */
using System;
using System.Text.RegularExpressions;
using SolreTro.IO.Properties;

namespace SolreTro.IO
{
    public static class FileInfoExtensions
    {
        #region Image Methods
        public static bool IsImageFile(this System.IO.FileInfo fileInfo)
        {
            if (!fileInfo.ValidFile())
                return false;

            // Extension includes the leading dot and only the last one counts, so photo.backup.JPG
            // matches as .jpg after lowering, and archive.tar.gz is seen as .gz.
            switch (fileInfo.Extension.ToLower())
            {
                case ".tif":
                    return true;
                case ".tiff":
                    return true;
                case ".jpg":
                    return true;
                case ".jpeg":
                    return true;
                case ".png":
                    return true;
                case ".bmp":
                    return true;
                case ".gif":
                    return true;
                default:
                    return false;
            }
        }
        #endregion

        #region ProprietaryFile
        public static bool IsLFPFile(this System.IO.FileInfo fileInfo)
        {
            if (!fileInfo.ValidFile())
                return false;
            if (fileInfo.Extension.ToLower() == ".lfp")
                return true;

            return false;
        }
        #endregion



        #region Text Files
        public static bool IsTxtFile(this System.IO.FileInfo fileInfo)
        {
            if (!fileInfo.ValidFile())
                return false;
            if (fileInfo.Extension.ToLower() == ".txt")
                return true;

            return false;
        }
        #endregion

        #region AudioVideoFiles
        public static bool IsAudioVideoFile(this System.IO.FileInfo fileInfo)
        {
            if (!fileInfo.ValidFile())
                return false;

            switch (fileInfo.Extension.ToLower())
            {
                case ".mp3":
                    return true;
                case ".avi":
                    return true;
                case ".wmp":
                    return true;
                case ".wav":
                    return true;
                case ".wmv":
                    return true;
                case ".mp4":
                    return true;
                default:
                    return false;
            }
        }
        #endregion

        #region PDF
        public static bool IsPDFFile(this System.IO.FileInfo fileInfo)
        {
            if (!fileInfo.ValidFile())
                return false;
            if (fileInfo.Extension.ToLower() == ".pdf")
                return true;

            return false;
        }
        #endregion

        #region Excel
        public static bool IsExcelFile(this System.IO.FileInfo fileInfo)
        {
            if (!fileInfo.ValidFile())
                return false;

            switch (fileInfo.Extension.ToLower())
            {
                case ".xlsx":
                    return true;
                case ".xls":
                    return true;
                case ".xlsm":
                    return true;
                default:
                    return false;
            }
        }
        #endregion

        #region PDFConvertable
        public static bool IsPDFConvertableFile(this System.IO.FileInfo fileInfo)
        {
            if (!fileInfo.ValidFile())
                return false;

            switch (fileInfo.Extension.ToLower())
            {
                case ".pdf":
                    return true;
                case ".doc":
                    return true;
                case ".docx":
                    return true;
                default:
                    return false;
            }
        }
        #endregion

        #region IsSystemFile
        public static bool IsSystemFile(this System.IO.FileInfo fileInfo)
        {
            if (!fileInfo.ValidFile())
                return false;

            // The result is true when the System attribute bit is set, whatever other attributes
            // are present.
            if ((fileInfo.Attributes & System.IO.FileAttributes.System) == System.IO.FileAttributes.System)
                return true;

            return false;
        }
    
       
        public static bool IsHiddenFile(this System.IO.FileInfo fileInfo)
        {
            if (!fileInfo.ValidFile())
                return false;

            if ((fileInfo.Attributes & System.IO.FileAttributes.Hidden) == System.IO.FileAttributes.Hidden)
                return true;

            return false;
        }
        #endregion

        #region IsAccessFile
        public static bool IsAccessFile(this System.IO.FileInfo fileInfo)
        {
            if (!fileInfo.ValidFile())
                return false;

            switch (fileInfo.Extension.ToLower())
            {
                case ".mdb":
                    return true;
                case ".accdb":
                    return true;
                case ".accde":
                    return true;
                default:
                    return false;
            }
        }
        #endregion

        #region IsFileLocked
        public static bool IsFileLocked(this System.IO.FileInfo fileInfo)
        {
            if (!fileInfo.ValidFile())
                return false;

            try
            {
                // Opening for read with no sharing fails with IOException if any other handle is
                // open, which is reported as locked. A missing file answers false, and other
                // exceptions such as UnauthorizedAccessException propagate.
                using (var stream = fileInfo.Open(System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None))
                {
                    stream.Close();
                }
            }
            catch (System.IO.IOException)
            {
                return true;
            }

            //file is not locked
            return false;
        }
        #endregion

        #region LengthFriendly
        public static string LengthFriendly(this System.IO.FileInfo fileInfo)
        {

            // A missing FileInfo and a file that does not exist return different resource texts
            // instead of a size.
            if (!fileInfo.HasFileInformation())
                return Resources.FileNotGivenText;
            if (!fileInfo.Exists)
                return Resources.FileDoesNotExistText;

            return FileSizeConverter.ToFriendlySize(fileInfo.Length);
        }
        #endregion

        #region IsBinary
        public static bool IsBinary(this System.IO.FileInfo fileInfo, int requiredConsecutiveNul = 1)
        {
            // Only the first 8000 decoded characters are examined, and a file that ends before a
            // long enough NUL run is treated as text.
            const int charsToCheck = 8000;
            const char nulChar = '\0';

            int nulCount = 0;

            // Unlike the classifiers, this method has no ValidFile guard, so a missing file throws
            // from the reader.
            using (var streamReader = new System.IO.StreamReader(fileInfo.FullName))
            {
                for (var i = 0; i < charsToCheck; i++)
                {
                    // This is checked before Read, whose end-of-stream value of -1 would make the
                    // conversion to UInt16 throw.
                    if (streamReader.EndOfStream)
                        return false;

                    if (Convert.ToUInt16(streamReader.Read()).Equals(0))
                    {
                        nulCount++;

                        // The count resets on any other character. With requiredConsecutiveNul of
                        // 2, the sequence A, NUL, B, NUL, NUL counts 1, 0, 1, 2 and returns true
                        // at the last NUL; a value of 0 or 1 returns at the first NUL.
                        if (nulCount >= requiredConsecutiveNul)
                            return true;
                    }
                    else
                    {
                        nulCount = 0;
                    }
                }
            }
            return false;
        }
        #endregion

        #region ChangeFileExtension
        public static string ChangeFileExtension(this System.IO.FileInfo fileInfo, string newExtension)
        {
            // One leading dot is removed so that pdf and .pdf give the same result, and an empty
            // extension leaves the name ending in a dot.
            if (newExtension.StartsWith("."))
                newExtension = newExtension.Substring(1, newExtension.Length - 1);

            // This only builds a path, using a backslash separator: for C:\x\report.txt and .pdf
            // it returns C:\x\report.pdf and renames nothing.
            return string.Format(@"{0}\{1}.{2}", fileInfo.Directory.FullName, System.IO.Path.GetFileNameWithoutExtension(fileInfo.Name), newExtension);
        }


        #endregion

        #region GetDriveInfo
        public static System.IO.DriveInfo GetDriveInfo(this System.IO.FileInfo @file)
        {
            // The drive is taken from the root of the file's directory, such as C:\ for
            // C:\x\a.txt.
            return new System.IO.DriveInfo(@file.Directory.Root.FullName);
        }

        public static System.IO.DriveType GetDriveType(this System.IO.FileInfo @file)
        {
            var drive = new System.IO.DriveInfo(@file.Directory.Root.FullName);

            return drive.DriveType;
        }
        #endregion

        #region GetFileText
        public static string GetFileText(this System.IO.FileInfo fileInfo)
        {
            return GetFileText(fileInfo, false);
        }

        public static string GetFileText(this System.IO.FileInfo fileInfo, bool binaryChk)
        {
            try
            {
                if (!fileInfo.HasFileInformation())
                    return Resources.FileNotGivenText;
                if (!fileInfo.Exists)
                    return Resources.FileDoesNotExistText;
                // The binary check uses its default threshold of one NUL character.
                if (binaryChk && fileInfo.IsBinary())
                    return Resources.BinaryFileText;

                return System.IO.File.ReadAllText(fileInfo.FullName);
            }
            catch
            {
                // Any exception, including one from the binary check or from reading, becomes the
                // non-text message.
                return Resources.NonTextFileText;
            }
        }
        #endregion

        #region RegEx
        public static MatchCollection RegExSearch(this System.IO.FileInfo fileInfo, string regexExpression)
        {
            // Returns null rather than an empty collection when the file does not exist.
            if (!fileInfo.Exists)
                return null;

            // Multiline lets ^ and $ match at the start and end of each line, not only of the
            // whole text.
            RegexOptions regExOptions = RegexOptions.Multiline;
            // The text is read without the binary check, and if reading fails, the pattern runs
            // against the returned message text.
            MatchCollection matchCollection = Regex.Matches(fileInfo.GetFileText(), regexExpression, regExOptions);

            return matchCollection;
        }

        #endregion

        #region ValidFile
        public static bool HasFileInformation(this System.IO.FileInfo fileInfo)
        {
            // Extension methods can be called on null, so this check is what lets the guarded
            // methods accept a null FileInfo.
            if (fileInfo == null)
                return false;
        
            if (string.IsNullOrWhiteSpace(fileInfo.FullName))
                return false;

            return true;
        }
        public static bool ValidFile(this System.IO.FileInfo fileInfo)
        {
            if (!fileInfo.HasFileInformation())
                return false;

            // FileInfo caches this value after first reading it until Refresh is called.
            return fileInfo.Exists;
        }
        #endregion

        #region GetFilePathWithTimestamp
        public static string GetFilePathWithTimestamp(this System.IO.FileInfo fileInfo)
        {
            if (fileInfo == null) 
                throw new ArgumentNullException(nameof(fileInfo));

            // A null DirectoryName falls back to empty, leaving only the new file name.
            string directory = fileInfo.DirectoryName ?? string.Empty;
            string nameWithoutExt = System.IO.Path.GetFileNameWithoutExtension(fileInfo.Name);
            string extension = fileInfo.Extension;
            // The timestamp is local time to the second: log.txt becomes log_yyyyMMdd_HHmmss.txt
            // with the current values, so two calls in the same second give the same path.
            string timestamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");

            string newFileName = nameWithoutExt + "_" + timestamp + extension;
            return System.IO.Path.Combine(directory, newFileName);
        }
        #endregion



    }
}
