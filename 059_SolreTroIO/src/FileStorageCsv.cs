/*
 * Rebuilds a file record from one row written by FileStorage.CsvLine. CreateFileStorageCsv takes
 * the row already split into nine values and returns null at the first value that fails to parse.
 * The system and binary flags come from the row rather than from disk. FileInfo stays null until
 * SetRelativePathIntro joins a root path to the stored folder and file name, and RegExSearch needs
 * it set.
 */
namespace SolreTro.IO
{
    /// <summary>
    /// Represents a CSV file storage with metadata and file operations.
    /// </summary>
    public class FileStorageCsv : IFileStorage
    {
        // Interface properties
        public Guid Id { get; set; }
        public DirectoryStorage? DirectoryStorage { get; set; }
        public FileInfo? FileInfo { get; set; }
        public List<FileSearchResult>? FileSearchResults { get; set; }

        public bool IsSystemFile { get; set; }
        public bool IsBinaryFile { get; set; }

        // CSV specific properties
        public Guid DirectoryId { get; set; }
        public string RelativeFolderPath { get; private set; }
        public string FileName { get; private set; }
        public string FileExt { get; private set; }
        public long Length { get; private set; }
        public string LengthString { get; private set; }
        public void SetRelativePathIntro(string introPath)
        {
            // Parts are joined as plain strings with a backslash before the file name, so
            // introPath must carry any separator the relative path lacks: "C:\data" + "\logs" +
            // "\" + "a.txt" gives "C:\data\logs\a.txt".
            string fullName = introPath + RelativeFolderPath + @"\" + FileName;
            FileInfo = new FileInfo(fullName);
        }

        public void RegExSearch(string regexExpression)
        {
            // Same conversion as FileStorage, stamping each result with this row's Id.
            FileSearchResults = FileStorage.ConvertToFileSearchResults(FileInfo.RegExSearch(regexExpression));
            FileSearchResults.ForEach(o => o.FileStorageId = Id);
        }

        public static FileStorageCsv? CreateFileStorageCsv(string[] values)
        {
            // Nine is the column count of FileStorage.CsvHeader; any other count is rejected,
            // including the three-column rows written for missing files.
            if (values.Length != 9)
            {
                return null;
            }

            var item = new FileStorageCsv();

            if (!Guid.TryParse(values[0].Trim(), out Guid id))
            {
                return null;
            }
            item.Id = id;

            if (!Guid.TryParse(values[1].Trim(), out Guid directoryId))
            {
                return null;
            }
            item.DirectoryId = directoryId;

            // Text fields have the surrounding quotes added by FileStorage removed.
            item.RelativeFolderPath = values[2].Trim().Trim('"');
            item.FileName = values[3].Trim().Trim('"');
            item.FileExt = values[4].Trim().Trim('"');

            if (!long.TryParse(values[5].Trim(), out long fileLength))
            {
                return null;
            }
            item.Length = fileLength;
            // The friendly size text is kept as written and is not parsed again.
            item.LengthString = values[6].Trim();

            if (!bool.TryParse(values[7].Trim(), out bool isSystem))
            {
                return null;
            }
            item.IsSystemFile = isSystem;

            if (!bool.TryParse(values[8].Trim(), out bool isBinary))
            {
                return null;
            }
            item.IsBinaryFile = isBinary;

            // An item is returned only when all nine values parsed, never half filled.
            return item;
        }
    }
}
