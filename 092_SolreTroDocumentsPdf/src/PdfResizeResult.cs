/*
 * Records the outcome of resizing one page: the target page size, whether it was resized or
 * failed, status and issue text, and the measured width and height.
 */
namespace SolreTro.Documents.Pdf;

public class PdfResizeResult
{
    public PdfDocumentPageSizeType PdfDocumentResize { get; set; }
    public bool Error { get; set; }
    public string Status { get; set; }
    public string Issue { get; set; }
    public int Page { get; set; }

    public PdfDocumentSize PdfDocumentSize { get; set; }

    public bool Resized { get; set; }

    public float ActualWidth { get; set; }
    public float ActualHeight { get; set; }  
}
