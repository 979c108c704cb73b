/*
 * Says whether a style citation is absent, linked or attached; None is default.
 */
namespace SolreTro.Windows.Reporting.CitationReport
{
    public enum StyleCitationType
    {
        None,
        Linked,
        Attached
    }
}
