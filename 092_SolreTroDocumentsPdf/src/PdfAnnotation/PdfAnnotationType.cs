using System.ComponentModel.DataAnnotations;

namespace SolreTro.Documents.Pdf.PdfAnnotation;

/// <summary>
/// Represents the annotation type
/// </summary>
public enum PdfAnnotationType
{
    /// <summary>
    /// An unrecognized annotation type
    /// </summary>
    None = 0,

    /// <summary>
    /// A table annotation type
    /// </summary>
    Table,

    /// <summary>
    /// A table column annotation type
    /// </summary>
    TableColumn,

    /// <summary>
    /// A table row annotation type
    /// </summary>
    TableRow,

    /// <summary>
    /// A table redaction type
    /// </summary>
    Redaction,

    /// <summary>
    /// A page break annotation type
    /// </summary>
    PageBreak,

    /// <summary>
    /// A spell checker error/warning type
    /// </summary>
    SpellingError,

    /// <summary>
    /// A format error/warning type
    /// </summary>
    FormatError,

    /// <summary>
    /// An extraction result
    /// </summary>
    Extraction,

    /// <summary>
    /// A check box form field annotation type
    /// </summary>
    CheckBox,

    /// <summary>
    /// A radio button group form field annotation type
    /// </summary>
    RadioGroup,

    /// <summary>
    /// A radio button form field annotation type
    /// </summary>
    RadioButton,
}
