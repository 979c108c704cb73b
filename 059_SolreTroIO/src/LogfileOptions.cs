using System.Text;

namespace SolreTro.IO
{
    /// <summary>
    /// Configuration options for the <see cref="LogFileManager" />.
    /// </summary>
    public sealed class LogFileOptions
    {
        /// <summary>
        /// Directory where log files are written. Must exist or can be created by the manager.
        /// </summary>
        public string LogDirectory { get; set; } = string.Empty;

        /// <summary>
        /// Base filename before date suffix is applied, e.g. "application.log".
        /// </summary>
        public string BaseFileName { get; set; } = "application.log";

        /// <summary>
        /// Determines how many days of log files to retain. Files older than this threshold are deleted.
        /// </summary>
        public int RetentionDays { get; set; } = 7;

        /// <summary>
        /// Encoding used when writing text to the log file.
        /// </summary>
        public Encoding Encoding { get; set; } = Encoding.UTF8;

        /// <summary>
        /// Example: "application.log" on 5 March 2024 gives "application_2024-03-05.log".
        /// </summary>
        internal string GetDailyFileName(DateTime date)
        {
            var nameWithoutExtension = Path.GetFileNameWithoutExtension(BaseFileName);
            var extension = Path.GetExtension(BaseFileName);
            return $"{nameWithoutExtension}_{date:yyyy-MM-dd}{extension}";
        }

        /// <summary>
        /// Wildcard form of GetDailyFileName; matches are still date-checked by the manager before
        /// deletion.
        /// </summary>
        internal string GetSearchPattern()
        {
            var nameWithoutExtension = Path.GetFileNameWithoutExtension(BaseFileName);
            var extension = Path.GetExtension(BaseFileName);
            return nameWithoutExtension + "_*" + extension;
        }
    }
}
