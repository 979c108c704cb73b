using System;

namespace SolreTro.Documents.Pdf;

/// <summary>
/// Represents a single hit returned by the global supporting-document search.
/// One <see cref="SupportingDocumentSearchMatch"/> per matching page per source.
/// </summary>
public class SupportingDocumentSearchMatch
{
    /// <summary>Source the hit belongs to.</summary>
    public Guid BibliographicSourceId { get; set; }

    /// <summary>User-facing citation key.</summary>
    public string CitationKey { get; set; }

    /// <summary>PDF page number that contained at least one match.</summary>
    public int PageNumber { get; set; }

    /// <summary>Total number of case-/whole-word-aware matches on the page.</summary>
    public int MatchCount { get; set; }

    /// <summary>Short single-line snippet of the matched context.</summary>
    public string Snippet { get; set; }

    /// <summary>
    /// Display label built from the localized result format.
    /// </summary>
    public string DisplayText => string.Format(Properties.Resources.GlobalSearchResultDisplayFormat, CitationKey ?? string.Empty, PageNumber, MatchCount);
}
