/*
 * Viewer document whose OCR text is set directly through OcrText, which GetOcrText returns as it
 * is, null included.
 */
namespace SolreTro.Windows.Documents.ViewModels
{
    public class ViewerDocumentViewModel : ViewerDocumentBaseViewModel
    {
        private string ocrText;

        public string OcrText
        {
            get => ocrText;
            set => ChangeProperty(ref ocrText, value);
        }
        public override string GetOcrText()
        {
            return OcrText;
        }
    }
}
