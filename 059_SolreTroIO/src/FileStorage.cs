/*
 * Wraps one FileInfo with an Id and the Id of its DirectoryStorage, and writes it as a CSV row
 * whose nine columns match CsvHeader and the nine values FileStorageCsv.CreateFileStorageCsv reads
 * back. RegExSearch turns the file's regex matches into FileSearchResult objects stamped with this
 * Id. CreateFileSearchResultsCsvText then flattens the results of many storages into one CSV text.
 * The system and binary flags are computed on first read and cached in nullable fields.
 */
using System.Text;
using System.Text.RegularExpressions;

namespace SolreTro.IO
{
    public class FileStorage : IFileStorage
    {
        /// <summary>
        /// null means not yet computed; the getters fill these in on first use.
        /// </summary>
        private bool? systemFile;
        private bool? binaryFile;

        public FileStorage(DirectoryStorage directoryStorage, FileInfo fileInfo)
        {
            Id = Guid.NewGuid();
            // Without a directory, DirectoryId stays Guid.Empty.
            if (directoryStorage != null)
            {
                DirectoryId = directoryStorage.Id;
            }
            DirectoryStorage = directoryStorage;
            FileInfo = fileInfo;
        }

        public Guid Id { get; set; }
        public DirectoryStorage? DirectoryStorage { get; set; }
        public FileInfo? FileInfo { get; set; }
        public List<FileSearchResult>? FileSearchResults { get; set; }

        public bool IsSystemFile
        {
            get
            {
                if (systemFile == null)
                {
                    // Cached after the first read, so a later change to the file on disk is not
                    // seen by this instance.
                    systemFile = FileInfo.IsSystemFile();
                }
                return systemFile.Value;
            }
        }
        public bool IsBinaryFile
        {
            get
            {
                if (binaryFile == null)
                {
                    binaryFile = FileInfo.IsBinary();
                }

                return binaryFile.Value;
            }
        }
        public Guid DirectoryId { get; set; }

        public string CsvLine
        {
            get
            {
                // When the file is missing, fileDetails is a single text field, so the row has
                // three columns and CreateFileStorageCsv returns null for it.
                return $"{Id},{DirectoryId},{fileDetails}";
            }
        }

        public void RegExSearch(string regexExpression)
        {
            FileSearchResults = ConvertToFileSearchResults(FileInfo.RegExSearch(regexExpression));
            // Converted results carry an empty FileStorageId; this stamps each one with the owning
            // storage.
            FileSearchResults.ForEach(o => o.FileStorageId = Id);
        }

        public static string CreateFileSearchResultsCsvText(List<IFileStorage> fileStorages)
        {
            var fileSearchResults = new List<FileSearchResult>();

            foreach (var fileStorage in fileStorages)
            {
                // FileSearchResults stays null until RegExSearch runs, so every storage in the
                // list must have been searched first.
                fileStorage.FileSearchResults.ForEach(o => fileSearchResults.Add(o));
            }
            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine(FileSearchResult.CsvHeader);
            foreach (var fileSearchResult in fileSearchResults)
            {
                stringBuilder.AppendLine(fileSearchResult.CsvLine);
            }
            return stringBuilder.ToString();
        }

        public static List<FileSearchResult> ConvertToFileSearchResults(MatchCollection? matchCollection)
        {
            var fileSearchResults = new List<FileSearchResult>();

            // A null collection yields an empty list rather than null.
            if (matchCollection != null)
            {
                foreach (var item in matchCollection)
                {
                    // Items enumerate as object here, so each is checked to be a Match before its
                    // Value and Index are copied; each new result gets its own Guid from the
                    // FileSearchResult constructor.
                    if (item is Match)
                    {
                        var match = item as Match;
                        fileSearchResults.Add(new FileSearchResult
                        {
                            Result = match.Value,
                            Index = match.Index,
                        });
                    }
                }
            }

            return fileSearchResults;
        }

        public static string CsvHeader
        {
            get
            {
                return $"Id,DirectoryId,RelativeFullName,FileName,FileExt,FileLength,FileSize,SystemFile,BinaryFile";
            }
        }
        private string fileDetails
        {
            get
            {
                if (FileInfo == null)
                {
                    return "Missing File";
                }
                if (FileInfo.Exists == false)
                {
                    return "File Does Not Exist";
                }

                // Seven fields follow Id and DirectoryId. Only the folder path and file name go
                // through ConvertValueToCsv, and the booleans print as True or False, which
                // bool.TryParse in FileStorageCsv accepts.
                return $"{ConvertValueToCsv(DirectoryStorage?.RelativePath ?? string.Empty,false)},{ConvertValueToCsv(FileInfo.Name,false)},{FileInfo.Extension},{FileInfo.Length},{FileInfo.LengthFriendly()},{IsSystemFile},{IsBinaryFile}";
            }

        }

        private static string ConvertValueToCsv(string value, bool add_Comma)
        {
            string comma = string.Empty;
            if (add_Comma)
            {
                comma = ",";
            }
            // Only a comma triggers quoting, and the value is wrapped as it is. add_Comma appends
            // a trailing separator, which both calls here leave off.
            if (value.Contains(','))
            {
                return "\"" + value + "\"" + comma;
            }
            return value + comma;
        }
    }
}
