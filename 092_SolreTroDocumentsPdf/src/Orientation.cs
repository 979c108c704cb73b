namespace SolreTro.Documents.Pdf;

/// <summary>
/// The orientation of the visual representation of a PdfPage
/// </summary>
public enum Orientation
{
    /// <summary>
    /// The orientation has not been set
    /// </summary>
    NotSet = 0,

    /// <summary>
    /// The visual representation of the page is in Landscape mode; the width is longer than the height
    /// </summary>
    Landscape = 1,

    /// <summary>
    /// The visual representation of the page is in Portrait mode; the height is longer than the width
    /// </summary>
    Portrait = 2,
}
