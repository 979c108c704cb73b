namespace SolreTro.Documents.Pdf.PdfAnnotation;

/// <summary>
/// Represents the modified value of an annotation object
/// </summary>
public enum PdfModifyType
{
    /// <summary>
    /// The annotation is an addition to the PDF document
    /// </summary>
    Addition,

    /// <summary>
    /// The annotation's values changed
    /// </summary>
    Changed,

    /// <summary>
    /// The annotation was deleted from the PDF document
    /// </summary>
    Deleted,

    /// <summary>
    /// The annotation has not been modified
    /// </summary>
    NotModified,
}
