/*
 * Limits a search to a set of page ranges. A null or empty list means every page is in range.
 */
using System.Collections.Generic;
using System.Linq;

namespace SolreTro.Documents.Pdf;

public class SearchPageRange
{
    public bool InSearchRange(int pageNumber)
    {
        if (this.PageRanges == null || !this.PageRanges.Any())
        {
            return true;
        }

        foreach (var pr in this.PageRanges)
        {
            // Both ends are inclusive: for the range 3 to 5, pages 3, 4 and 5 match.
            if (pageNumber == pr.PageFrom || pageNumber == pr.PageTo || (pageNumber > pr.PageFrom && pageNumber < pr.PageTo))
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// -1 marks an unrestricted search. Otherwise the value is the sum of each range's PageCount.
    /// </summary>
    public int TotalSearchPageCount => this.PageRanges == null || !this.PageRanges.Any()
        ? -1
        : this.PageRanges.Sum(o => o.PageCount);

    public List<PageRange> PageRanges { get; set; } = new List<PageRange>();
}
