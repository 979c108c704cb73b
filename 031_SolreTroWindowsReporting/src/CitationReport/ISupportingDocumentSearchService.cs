using System;
using System.Collections.Generic;
using System.Threading;
using SolreTro.Documents.Pdf;
using SolreTro.Windows.Word.ViewModels;

namespace SolreTro.Windows.Reporting.CitationReport;

/// <summary>
/// Describes a caller-provided search operation across the supporting documents
/// referenced by citation-backed bibliographic sources in a report.
/// </summary>
public interface ISupportingDocumentSearchService
{
    /// <summary>
    /// Searches the report's supporting documents for text and reports
    /// progress, matches found, and documents without searchable text.
    /// </summary>
    void Search(
        CitationReportFileData citationReportFileData,
        IEnumerable<BibliographicSourceViewModel> bibliographicSources,
        string searchText,
        bool caseSensitive,
        bool wholeWord,
        CancellationToken cancellationToken,
        IProgress<SupportingDocumentSearchProgress> progress = null,
        Action<SupportingDocumentSearchMatch> matchFound = null,
        Action<SupportingDocumentWithoutSearchableText> documentWithoutTextFound = null);

    /// <summary>
    /// Returns true when a bibliographic source has a PDF stored
    /// as a supporting document for that source.
    /// </summary>
    bool IsPdfSupportingSource(BibliographicSourceViewModel bibliographicSource);
}
