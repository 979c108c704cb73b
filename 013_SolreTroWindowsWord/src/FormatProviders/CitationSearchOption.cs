/*
 * Names seven options with explicit values 0 to 6, so stored numbers keep their meaning.
 */
namespace SolreTro.Windows.Word.FormatProviders
{
    public enum CitationSearchOption
    {
        ReportOnly = 0,
        IdentifiedCitations = 1,
        AllCitations = 2,
        None = 3,
        FirstPage = 4,
        FirstAndLastPages = 5,
        AllPages = 6
    }
}
