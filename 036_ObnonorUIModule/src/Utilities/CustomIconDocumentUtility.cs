using System.Linq;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents;

namespace Obnonor.UIModule.Utilities;

/// <summary>
/// Utility helpers for resolving a document's first-page custom icon URI and pushing it into a
/// view model.
/// </summary>
public static class CustomIconDocumentUtility
{
    /// <summary>
    /// Gets the custom icon URI for a document, preferring the first page's value (ordered by
    /// <see cref="IDocumentPage.PageNumber"/>) and falling back to the document's own
    /// <see cref="IKeyedObjectBase.CustomIconUri"/> when the first page has none set.
    /// Returns <c>null</c> when neither source provides a value.
    /// </summary>
    public static string? GetCustomIconUri(IDocumentBase? document)
    {
        // A null document yields no icon rather than throwing, so callers may pass unresolved
        // documents.
        if (document == null)
        {
            return null;
        }

        // Pages may be null or empty; the null-conditional and FirstOrDefault then leave firstPage
        // null, and ordering by PageNumber makes the choice independent of collection order.
        IDocumentPage? firstPage = document.Pages?
            .OrderBy(page => page.PageNumber)
            .FirstOrDefault();

        // Whitespace-only page values count as unset, so a blank first page falls through to the
        // document's own value.
        if (!string.IsNullOrWhiteSpace(firstPage?.CustomIconUri))
        {
            return firstPage.CustomIconUri;
        }

        if (!string.IsNullOrWhiteSpace(document.CustomIconUri))
        {
            return document.CustomIconUri;
        }

        return null;
    }

    /// <summary>
    /// Applies the document's resolved custom icon URI to the supplied view model when the
    /// document actually provides one.
    /// </summary>
    /// <returns>
    /// <c>true</c> when the view model's <see cref="KeyedObjectBase.CustomIconUri"/> was
    /// changed by this call; otherwise <c>false</c>.
    /// </returns>
    public static bool ApplyCustomIconUri(ViewModelBase? target, IDocumentBase? document)
    {
        if (target == null)
        {
            return false;
        }

        string? previousUri = target.CustomIconUri;
        string? resolvedUri = GetCustomIconUri(document);

        // A missing icon never clears an existing one; the view model keeps whatever it had.
        if (string.IsNullOrWhiteSpace(resolvedUri))
        {
            return false;
        }

        target.CustomIconUri = resolvedUri;
        // Ordinal, case-sensitive comparison: rewriting the same URI returns false even though the
        // setter ran.
        return !string.Equals(previousUri, resolvedUri);
    }
}
