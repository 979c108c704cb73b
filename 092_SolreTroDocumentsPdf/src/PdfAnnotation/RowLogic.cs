namespace SolreTro.Documents.Pdf.PdfAnnotation;

/// <summary>
/// Provides control over rows when acquiring text from an annotation
/// </summary>
public enum RowLogic
{
    /// <summary>
    /// Allows all rows to be read for the annotation
    /// </summary>
    AllRows = 0,

    /// <summary>
    /// Causes the reader to skip rows with only spaces to calculate the cell value but include them in the acquisition of text lines
    /// </summary>
    SkipSpaces = 1,

    /// <summary>
    /// Causes the reader to use logic to calculate the cell value and the text lines
    /// </summary>
    Logical = 2,
}
