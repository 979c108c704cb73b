using System;

namespace SolreTro.Documents.Pdf;

/// <summary>
/// Summarizes supporting documents that could not contribute searchable text to a global search.
/// </summary>
public class SupportingDocumentWithoutSearchableText
{
    /// <summary>The source whose attachment could not be searched.</summary>
    public Guid BibliographicSourceId { get; set; }

    /// <summary>User-facing citation key for identifying the source.</summary>
    public string CitationKey { get; set; }
}
