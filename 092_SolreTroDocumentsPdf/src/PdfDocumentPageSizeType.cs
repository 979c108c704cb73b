using System.ComponentModel.DataAnnotations;

namespace SolreTro.Documents.Pdf;

/// <summary>
/// Defines the length of the page of a PdfDocument
/// </summary>
public enum PdfDocumentPageSizeType
{
    /// <summary>
    /// The length of the page of the PdfDocument is N/A
    /// </summary>
    [Display(Name = nameof(Properties.Resources.DoNotScale), ResourceType = typeof(Properties.Resources))]
    NA = 0,

    /// <summary>
    /// The length of the page of the PdfDocument is 11 inches
    /// </summary>
    [Display(Name = nameof(Properties.Resources.LetterText), ResourceType = typeof(Properties.Resources))]
    Letter = 1,

    /// <summary>
    /// The length of the page of the PdfDocument is 14 inches
    /// </summary>
    [Display(Name = nameof(Properties.Resources.LegalText), ResourceType = typeof(Properties.Resources))]
    Legal = 2,
}
