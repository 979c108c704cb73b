/*
 * An inclusive page range whose count never goes below zero.
 */
namespace SolreTro.Documents.Pdf;

public class PageRange
{
    public int PageFrom { get; set; }

    public int PageTo { get; set; }

    public int PageCount
    {
        get
        {
            // Example: 3 to 5 gives 3; 5 to 3 gives -1, which is returned as 0.
            var items = PageTo - PageFrom + 1;
            if (items < 0) return 0;
            return items;
        }
    }
}
