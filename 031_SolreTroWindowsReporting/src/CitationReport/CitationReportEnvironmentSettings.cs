/*
 * Holds two editor options, word index and spell checking, both off by default.
 */
namespace SolreTro.Windows.Reporting.CitationReport
{
    public class CitationReportEnvironmentSettings
    {
        public bool ShowWordIndex { get; set; } = false;
        public bool IsSpellCheckingEnabled { get; set; } = false;
    }
}
