/*
 * Two share settings, with Public as 0 and Private as 1.
 */
namespace SolreTro.Windows.Word
{
    public enum CitationShareType
    {
        Public = 0,
        Private = 1
    }
}
