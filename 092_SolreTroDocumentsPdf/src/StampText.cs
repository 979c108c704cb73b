/*
 * Text to stamp on one page, optionally flagged as a citation reference.
 */
namespace SolreTro.Documents.Pdf;

public class StampText
{
    public string Text { get; set; }
    public int PageNumber { get; set; }
    public bool CitationReference { get; set; }
}
