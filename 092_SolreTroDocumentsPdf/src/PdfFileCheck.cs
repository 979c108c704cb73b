/*
 * Tells whether a file may be used and, if not, why.
 */
namespace SolreTro.Documents.Pdf;

public class PdfFileCheck
{
    public bool FileAllowed { get; set; }

    public string ReasonNotAllowed { get; set; }

    public string FileName { get; set; }
}
