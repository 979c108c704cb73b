/*
 * Holds the OCR text and spelling counts for one page and renders them as a labelled block.
 */
using System;

namespace SolreTro.Documents.Pdf;

public class OcrPageData
{
    public string DocumentType { get; set; }

    public int PageNumber { get; set; }

    public int WordTotalCount { get; set; }

    public int WordSystemFixCount { get; set; }

    public int WordMisspellCount { get; set; }

    public int WordIgnoreCount { get; set; }

    public string Text { get; set; }

    public string DisplayText
    {
        get
        {
            // Each read rebuilds the block in this order: a document-type line, the total word
            // count formatted with the invariant culture, and one line each for the system-fixed,
            // misspelled and ignored counts. Those three lines are labelled by the spellcheck
            // result descriptions, and the page text comes last.
            var documentTypeLine = Properties.Resources.DocumentTypeText + ":" + DocumentType + Environment.NewLine;
            var text = documentTypeLine + string.Format(System.Globalization.CultureInfo.InvariantCulture,
                Properties.Resources.WordsCountText, WordTotalCount) + Environment.NewLine;
            var withFixedCount = $"{text}{Spelling.SpellcheckResult.SystemFixed.Description}:{WordSystemFixCount}{Environment.NewLine}";
            var withMisspelledCount = $"{withFixedCount}{Spelling.SpellcheckResult.NotCorrect.Description}:{WordMisspellCount}{Environment.NewLine}";
            var withIgnoredCount = $"{withMisspelledCount}{Spelling.SpellcheckResult.Ignore.Description}:{WordIgnoreCount}{Environment.NewLine}";
            return withIgnoredCount + Text;
        }
    }
}
