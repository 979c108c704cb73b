/*
 * A worker progress report that also carries a page's text.
 */
using SolreTro.ComponentModel;

namespace SolreTro.Documents.Pdf;

public class OcrProgress : WorkerProgress
{
    public PdfPageText PdfPageText { get; set; }
}
