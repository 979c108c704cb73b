/*
 * Pairs a page's global number with a bookmark's position in order.
 */
namespace SolreTro.Documents.Pdf;

public class BookmarkDetail
{
    public int GlobalPageNumber { get; set; }

    public int BookmarkOrder { get; set; }
}
