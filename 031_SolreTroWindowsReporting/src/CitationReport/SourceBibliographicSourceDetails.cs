namespace SolreTro.Windows.Reporting.CitationReport
{
    /// <summary>
    /// Listing of the report's parent bibliographic sources, with the issues found among them.
    /// </summary>
    public class SourceBibliographicSourceDetails
    {
        public string BibliographicSources { get; set; }

        public string Issues { get; set; }

        public bool AnyIssues => !string.IsNullOrWhiteSpace(Issues);
    }
}
