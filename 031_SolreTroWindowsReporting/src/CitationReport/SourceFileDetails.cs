namespace SolreTro.Windows.Reporting.CitationReport
{
    /// <summary>
    /// Result of cross-checking the report archive's source files against the parent sources.
    /// Every problem found is one line in Issues.
    /// </summary>
    public class SourceFileDetails
    {
        public int BibliographicSourcesParentCount { get; set; }

        public int TotalSourceFileCount { get; set; }

        public int BibliographicSourceFileStoredCount { get; set; }

        public string Issues { get; set; }

        public bool AnyIssues => !string.IsNullOrWhiteSpace(Issues);
    }
}
