/*
 * Two source id formats, with FileName as 0 and UserDefined as 1.
 */
namespace SolreTro.Windows.Word
{
    public enum CitationSourceIdFormat
    {
        FileName = 0,
        UserDefined = 1
    }
}
