/*
 * Bundles the resized file's stream with the per-page resize outcomes.
 */
using System.Collections.Generic;
using System.IO;

namespace SolreTro.Documents.Pdf;

public class ResizePdfFileResult
{
    public FileStream FileStream { get; set; }
    public IEnumerable<PdfResizeResult> PdfResizeResults { get; set; }
}
