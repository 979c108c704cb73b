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

        // The format string is built at run time, so NumberOfDigits becomes the D width: prefix
        // "A", 5 digits, suffix "B" and serial 42 give "A00042B".
        return
            string.Format(
                $"{documentPage.ItemKey.ItemKeySettings.Prefix}{{0:D{documentPage.ItemKey.ItemKeySettings.NumberOfDigits}}}{documentPage.ItemKey.ItemKeySettings.Suffix}",
                documentPage.ItemKey.SerialNumber);
    }
}
