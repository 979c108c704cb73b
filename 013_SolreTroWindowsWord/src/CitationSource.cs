/*
 * Five citation source kinds with explicit values, where Unknown is 3 rather than 0.
 */
namespace SolreTro.Windows.Word
{
    public enum CitationSource
    {
        PdfFile = 0,
        Attachment = 1,
        WebAddress = 2,
        Unknown = 3,
        Table = 4
    }
}
