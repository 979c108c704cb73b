namespace SolreTro.Windows.Reporting.CitationReport
{
    /// <summary>
    /// Indicates where a bibliographic source was located.
    /// </summary>
    public enum FoundLocation
    {
        /// <summary>
        /// NotFound is the default value, so an unset location reads as not found.
        /// </summary>
        NotFound,
        CitationFile,
        CacheFolder,
        ImportFilePath
    }
}
