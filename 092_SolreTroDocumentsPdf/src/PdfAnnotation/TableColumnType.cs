namespace SolreTro.Documents.Pdf.PdfAnnotation;

/// <summary>
/// An annotation to a table column detail
/// </summary>
public enum TableColumnType
{
    /// <summary>
    /// The column type is text
    /// </summary>
    Text = 0,

    /// <summary>
    /// The column type is a date
    /// </summary>
    Date,

    /// <summary>
    /// The column type is a currency
    /// </summary>
    Currency,
}
