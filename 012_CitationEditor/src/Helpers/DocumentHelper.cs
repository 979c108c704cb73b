using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.BibliographicReferences;
using Telerik.Windows.Documents.Utils;

namespace CitationEditor.Helpers;

/// <summary>
/// Gives access to a document's bibliography sources, or to an empty collection when there is no
/// document.
/// </summary>
public class DocumentHelper
{
    private RadDocument? radDocument;

    /// <summary>
    /// This is filled on first read of BibliographicSources and kept afterwards. The document is
    /// never replaced, so the cached collection stays current.
    /// </summary>
    private NotifiableCollection<BibliographicSource>? bibliographicSources;

    public DocumentHelper()
    {
    }

    public DocumentHelper(RadDocument radDocument)
    {
        this.radDocument = radDocument;
        this.bibliographicSources = null;
    }

    /// <summary>
    /// Gets the (BibliographicSource) NotifiableCollection for this RadDocument or a NotifiableCollection(BibliographicSource) if the RadDocument was null.
    /// </summary>
    public NotifiableCollection<BibliographicSource> BibliographicSources
    {
        get
        {
            // Without a document, the empty collection created here is the one kept. Later reads
            // return that same instance, including anything added to it.
            if (bibliographicSources == null)
                bibliographicSources = this.GetBibliographicSources();

            return bibliographicSources;
        }
    }

    /// <summary>
    /// Returns the BibliographicSource NotifiableCollection for the RadDocument or a new BibliographicSource NotifiableCollection if the RadDocument is null.
    /// </summary>
    /// <returns>A BibliographicSource NotifiableCollection</returns>
    public NotifiableCollection<BibliographicSource> GetBibliographicSources()
    {
        // Each call without a document returns a new empty collection. Only the property keeps
        // one.
        if (radDocument is null)
            return new NotifiableCollection<BibliographicSource>();

        return radDocument.BibliographicSources;
    }
}
