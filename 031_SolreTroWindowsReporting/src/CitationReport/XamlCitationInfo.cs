namespace SolreTro.Windows.Reporting.CitationReport
{
    /// <summary>
    /// One citation field read from a report's XAML: the cited source's tag name, the citation's
    /// text, its position among the citations and the element it was read from.
    /// </summary>
    public class XamlCitationInfo
    {
        public string TagName { get; set; }

        public string CitationText { get; set; }

        public int Position { get; set; }

        public string ElementName { get; set; }

        public string RawXml { get; set; }
    }
}
