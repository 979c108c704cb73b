/*
 * Holds document metadata fields and whether a creation date should be included.
 */
namespace SolreTro.Documents.Pdf;

public class PdfDocumentInfo
{
    public string Title { get; set; }

    public string Author { get; set; }

    public string Subject { get; set; }

    public string Keywords { get; set; }

    public string Creator { get; set; }

    public string Producer { get; set; }

    public bool IncludeCreationDate { get; set; }
}
