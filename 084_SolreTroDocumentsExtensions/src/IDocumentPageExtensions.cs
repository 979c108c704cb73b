/*
 * Formats a page's item key once both the key and its settings are present, passing the work to
 * the IItemKey extension.
 */
namespace SolreTro.Documents.Extensions;

public static class IDocumentPageExtensions
{
    public static string GetFormattedItemKey(this IDocumentPage documentPage)
    {
        if (documentPage.ItemKey == null)
        {
            throw new System.ArgumentException(nameof(documentPage.ItemKey));
        }

        if (documentPage.ItemKey.ItemKeySettings == null)
        {
            throw new System.ArgumentException(nameof(documentPage.ItemKey.ItemKeySettings));
        }

        return documentPage.ItemKey.GetFormattedItemKey();
    }
}
