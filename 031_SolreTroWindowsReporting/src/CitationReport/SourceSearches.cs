namespace SolreTro.Windows.Reporting.CitationReport
{
    /// <summary>
    /// One entry of the report's source search history, stored with the report.
    /// </summary>
    public class SourceSearches
    {
        public string SearchText { get; set; }

        public override string ToString() => SearchText ?? string.Empty;
    }
}
