/*
 * Holds one settable setting: the format for citation source IDs.
 */
namespace SolreTro.Windows.Word.Citation
{
    public class CitationFormatting
    {
        public CitationSourceIdFormat CitationSourceIdFormat { get; set; }
    }
}
