using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using SolreTro.Documents.Pdf;
using SolreTro.Windows.Word.ViewModels;

namespace SolreTro.Windows.Reporting.CitationReport;

/// <summary>
/// Searches the page text stored in the report for the PDF supporting documents of the given
/// bibliographic sources, one match per matching page per source.
/// </summary>
public class SupportingDocumentSearchService : ISupportingDocumentSearchService
{
    public void Search(
        CitationReportFileData citationReportFileData,
        IEnumerable<BibliographicSourceViewModel> bibliographicSources,
        string searchText,
        bool caseSensitive,
        bool wholeWord,
        CancellationToken cancellationToken,
        IProgress<SupportingDocumentSearchProgress> progress = null,
        Action<SupportingDocumentSearchMatch> matchFound = null,
        Action<SupportingDocumentWithoutSearchableText> documentWithoutTextFound = null)
    {
        // A null report, a null source list or an empty search text ends the search at once, with
        // no progress report and no callbacks.
        if (citationReportFileData == null || bibliographicSources == null || string.IsNullOrEmpty(searchText))
            return;

        // The PDF sources are listed once so the total stays fixed for every progress report and
        // the filter is not run again for each count.
        var pdfSources = bibliographicSources.Where(IsPdfSupportingSource).ToList();
        var pdfDocumentDetails = citationReportFileData.PdfDocumentDetails;

        for (var index = 0; index < pdfSources.Count; index++)
        {
            cancellationToken.ThrowIfCancellationRequested();

            var bibliographicSource = pdfSources[index];
            // Progress is reported before each document, so DocumentsCompleted counts the
            // documents already finished. With 3 PDF sources the reports are 0/3, 1/3, 2/3, then
            // 3/3 after the loop.
            progress?.Report(new SupportingDocumentSearchProgress
            {
                DocumentsCompleted = index,
                DocumentsTotal = pdfSources.Count,
                CurrentCitationKey = bibliographicSource.TagName,
            });

            var pdfDocumentDetail = pdfDocumentDetails?.FirstOrDefault(o => o.Id == bibliographicSource.StoredFileGuid);
            // Pages without searchable text are dropped. A source with no stored document for its
            // file id, or with no searchable page, goes to documentWithoutTextFound instead of
            // being searched.
            var pageTexts = pdfDocumentDetail?.PdfPageTexts?.Where(o => PdfTextSearchUtility.HasSearchableText(o.Text)).ToList();

            if (pageTexts == null || pageTexts.Count == 0)
            {
                documentWithoutTextFound?.Invoke(new SupportingDocumentWithoutSearchableText
                {
                    BibliographicSourceId = bibliographicSource.Id,
                    CitationKey = bibliographicSource.TagName,
                });
                continue;
            }

            // Pages are searched in page-number order, so a source's matches arrive in page order,
            // one callback per page carrying that page's match count.
            foreach (var pageText in pageTexts.OrderBy(o => o.PageNumber))
            {
                cancellationToken.ThrowIfCancellationRequested();

                var matchCount = PdfTextSearchUtility.CountMatches(pageText.Text, searchText, caseSensitive, wholeWord);
                if (matchCount == 0)
                    continue;

                matchFound?.Invoke(new SupportingDocumentSearchMatch
                {
                    BibliographicSourceId = bibliographicSource.Id,
                    CitationKey = bibliographicSource.TagName,
                    PageNumber = pageText.PageNumber,
                    MatchCount = matchCount,
                    Snippet = PdfTextSearchUtility.GetMatchSnippet(pageText.Text, searchText, caseSensitive, wholeWord),
                });
            }
        }

        // The final report has no CurrentCitationKey because no document is current any more.
        progress?.Report(new SupportingDocumentSearchProgress
        {
            DocumentsCompleted = pdfSources.Count,
            DocumentsTotal = pdfSources.Count,
        });
    }

    /// <summary>
    /// The extension matches with or without a leading dot and in any case, so ".PDF" and "pdf"
    /// both pass. A source with an empty stored file id never counts.
    /// </summary>
    public bool IsPdfSupportingSource(BibliographicSourceViewModel bibliographicSource)
    {
        return bibliographicSource != null
            && bibliographicSource.StoredFileGuid != Guid.Empty
            && bibliographicSource.FileExtension != null
            && bibliographicSource.FileExtension.TrimStart('.').Equals("pdf", StringComparison.OrdinalIgnoreCase);
    }
}
