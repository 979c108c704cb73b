/*
 * Per-file OCR flags for whether OCR is wanted and whether it is possible, plus summary text.
 */
namespace SolreTro.IO
{
    public interface IOcrSettings
    {
        bool ShouldOcrFile { get; set; }
        bool CanOcrFile { get; set; }
        string OcrSummary { get; set; }
    }
}
