/*
 * Extends FileObject with a PDF's metadata, type, conformance level and per-page text, and derives
 * totals and OCR text from the pages. Each aggregate treats a null PdfPageTexts as no pages, which
 * gives zero or false.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json.Serialization;

namespace SolreTro.Documents.Pdf;

public class PdfDocumentDetail : FileObject
{
    /// <summary>
    /// This property is skipped when serialized with System.Text.Json; the other public properties,
    /// including the computed totals, are still written.
    /// </summary>
    [JsonIgnore]
    public PdfDocument PdfDocument { get; set; }

    public PdfDocumentInfo PdfDocumentInfo { get; set; }

    public PdfDocumentType PdfDocumentType { get; set; }

    public PdfConformanceLevel PdfConformanceLevel { get; set; }

    public List<PdfPageText> PdfPageTexts { get; set; }

    public bool ContainsNonPrintableCharacters => PdfPageTexts?.Any(o => o.ContainsNonPrintableCharacters) == true;

    public int TotalPages { get; set; }

    /// <summary>
    /// Counts the page-text entries, which can differ from TotalPages because TotalPages is set
    /// separately.
    /// </summary>
    public int TotalPagesWithText => PdfPageTexts?.Count ?? 0;

    public int TotalWords => PdfPageTexts?.Sum(o => o.WordCount) ?? 0;

    public int TotalCharacterCount => PdfPageTexts?.Sum(o => o.CharacterCount) ?? 0;

    public int TotalLines => PdfPageTexts?.Sum(o => o.Lines) ?? 0;

    public bool HasText => PdfPageTexts?.Any(o => o.HasText) == true;

    public Dictionary<string, int> WordTextIndex { get; set; }

    public List<PdfPageText> PdfPageTextWithNonPrintableCharacters =>
        PdfPageTexts?.Where(o => o.ContainsNonPrintableCharacters).ToList() ?? new List<PdfPageText>();

    public bool OCRedByDocumentViewer { get; set; }

    public string AnnotationXMP { get; set; }

    public string GetDocumentOcr()
    {
        var documentText = new StringBuilder();

        // Having no page list at all yields only the NoTextIdentified message.
        if (PdfPageTexts == null || PdfPageTexts.Count == 0)
        {
            documentText.Append(Properties.Resources.NoTextIdentified);
        }
        else
        {
            var foundText = false;

            foreach (var pdfPageText in PdfPageTexts)
            {
                if (!string.IsNullOrWhiteSpace(pdfPageText.Text)) foundText = true;
                documentText.AppendLine(pdfPageText.Text);
            }

            // Pages whose text is all whitespace are still written as lines and then thrown away
            // here. For example, two blank pages give only the message.
            if (!foundText)
            {
                documentText.Clear();
                documentText.Append(Properties.Resources.NoTextIdentified);
            }
        }

        return documentText.ToString();
    }

    public string GetDocumentOcrSummary()
    {
        if (PdfPageTexts == null || PdfPageTexts.Count == 0) return Properties.Resources.FailedToLoadPagesText;

        // Uses the stored TotalPages rather than TotalPagesWithText, and formats with the current
        // culture because no provider is given.
        return string.Format(Properties.Resources.PdfDocumentDetailSummaryText,
            TotalPages,
            TotalWords,
            TotalCharacterCount);
    }
}
