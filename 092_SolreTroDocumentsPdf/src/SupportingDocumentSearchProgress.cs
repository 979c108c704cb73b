namespace SolreTro.Documents.Pdf;

/// <summary>
/// Progress signal raised by the global supporting-document search.
/// </summary>
public class SupportingDocumentSearchProgress
{
    /// <summary>Number of documents already examined.</summary>
    public int DocumentsCompleted { get; set; }

    /// <summary>Total number of documents that will be examined.</summary>
    public int DocumentsTotal { get; set; }

    /// <summary>Citation key of the document currently being examined, if any.</summary>
    public string CurrentCitationKey { get; set; }
}
