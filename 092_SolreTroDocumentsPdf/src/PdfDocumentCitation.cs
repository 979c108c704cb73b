namespace SolreTro.Documents.Pdf;

/// <summary>
/// Ties a citation reference to a page of a file.
/// </summary>
public class PdfDocumentCitation
{
    public string FilePath { get; set; }

    public string CitationReference { get; set; }

    public int PageNumber { get; set; }
}
