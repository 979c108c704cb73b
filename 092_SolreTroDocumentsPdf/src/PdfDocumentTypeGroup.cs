namespace SolreTro.Documents.Pdf;

/// <summary>
/// The groups of PDF document types.
/// </summary>
public enum PdfDocumentTypeGroup
{
    /// <summary>
    /// No group applies to this document
    /// </summary>
    None = 0,

    /// <summary>
    /// Evidence group
    /// </summary>
    Evidence = 1,
}
