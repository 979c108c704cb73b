namespace SolreTro.IO
{
    /// <summary>
    /// Represents the result of a file search operation.
    /// </summary>
    public class FileSearchResult
    {
        /// <summary>
        /// Each instance gets a fresh Id, so results rebuilt from the same match still get new Ids.
        /// </summary>
        public FileSearchResult()
        {
            Id = Guid.NewGuid();
        }

        /// <summary>
        /// Gets or sets the unique identifier for the file search result.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the file storage associated with the search result.
        /// </summary>
        public Guid FileStorageId { get; set; }

        /// <summary>
        /// Gets or sets the text of the search result.
        /// </summary>
        public string? Result { get; set; }

        /// <summary>
        /// Gets or sets the index of the search result within the file or a list.
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// Gets the CSV header for the file search result.
        /// </summary>
        public static string CsvHeader
        {
            get
            {
                // Column order must match CsvLine below.
                return $"Id,FileId,Index,Result";
            }
        }

        /// <summary>
        /// Gets the CSV line representation of the file search result.
        /// </summary>
        public string CsvLine
        {
            get
            {
                // Result is quoted when it holds a comma, quote or line break, so the row keeps
                // its columns.
                return $"{Id},{FileStorageId},{Index},{EscapeCsv(Result)}";
            }
        }

        public static string EscapeCsv(string? value)
        {
            if (string.IsNullOrEmpty(value) || value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0)
                return value ?? string.Empty;
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }
    }
}
