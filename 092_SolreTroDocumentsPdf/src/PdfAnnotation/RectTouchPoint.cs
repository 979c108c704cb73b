namespace SolreTro.Documents.Pdf.PdfAnnotation;

/// <summary>
/// Represents the allowed points to trigger an annotation
/// </summary>
public enum RectTouchPoint
{
    /// <summary>
    /// Indicates that any mouse motion inside the annotation triggers the object
    /// </summary>
    AllPoints,

    /// <summary>
    /// Indicates that any motion inside the annotation triggers the object
    /// </summary>
    AnyPoint,

    /// <summary>
    /// Indicates that mouse motion on any side of the rectangle allowing intersection triggers the object
    /// </summary>
    OneSide,

    /// <summary>
    /// Indicates that mouse motion on the center of the rect triggers the object
    /// </summary>
    CenterPoint,
}
