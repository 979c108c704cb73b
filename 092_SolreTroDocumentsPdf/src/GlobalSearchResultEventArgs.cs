/*
 * Event data that names a search hit by source id, citation key and page.
 */
using System;

namespace SolreTro.Documents.Pdf;

public class GlobalSearchResultEventArgs : EventArgs
{
    public Guid SourceId { get; set; }

    public string CitationKey { get; set; }

    public int PageNumber { get; set; }
}
