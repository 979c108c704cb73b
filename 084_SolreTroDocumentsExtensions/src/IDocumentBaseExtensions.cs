/*
 * Sets a document's first and last page item keys and its page count from its pages. Every check
 * runs before any property is written.
 */
using System.Linq;
using SolreTro.Documents.Extensions.Properties;

namespace SolreTro.Documents.Extensions
{
    public static class IDocumentBaseExtensions
    {
        /// <summary>
        /// Sets document level properties that are derived from the <see cref="IDocumentPage"/>s
        /// </summary>
        public static void SetDocumentPageDetails(this IDocumentBase document)
        {
            if (document.Pages == null || document.Pages.Count == 0)
            {
                throw new System.ArgumentException(Resources.DocumentPageCollectionIsRequired, nameof(document.Pages));
            }

            // Sorting by PageNumber makes first and last independent of collection order; OrderBy
            // is stable, so pages sharing a number keep their original order.
            var orderedPages = document.Pages.OrderBy(x => x.PageNumber).ToArray();
            if (orderedPages[0].ItemKey == null)
            {
                throw new System.ArgumentException(Resources.FirstPageItemKeyIsRequired, "ItemKey");
            }

            if (orderedPages[^1].ItemKey == null)
            {
                throw new System.ArgumentException(Resources.LastPageItemKeyIsRequired, "ItemKey");
            }
            
            // A key is prefix, serial padded to NumberOfDigits, then suffix: prefix "A", five
            // digits, serial 42 and no suffix give "A00042".
            document.FirstPageItemKeyValue = orderedPages[0].ItemKey.GetFormattedItemKey();
            document.LastPageItemKeyValue = orderedPages[^1].ItemKey.GetFormattedItemKey();
            document.PageCount = document.Pages.Count;
        }
    }
}
