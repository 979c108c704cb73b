/*
 * Event data for an OCR step on a PDF. It holds the document detail and the processing type next
 * to the base completion and error details, and every value is set once in the constructor.
 */
using SolreTro.DocumentProcessing;
using SolreTro.Documents.Pdf;

namespace SolreTro.Windows.Documents.EventArguments
{
    public class OCRDocumentEventArgs : DocumentViewerEventAgrs
    {
        /// <summary>
        /// Error-free form: it chains to the full constructor with Errors false and a null
        /// exception.
        /// </summary>
        public OCRDocumentEventArgs(bool actionCompleted, PdfDocumentDetail pdfDocumentDetail, OcrProcessingType ocrProcessingType) 
            : this(actionCompleted, false, null, pdfDocumentDetail, ocrProcessingType)
        {
        }

        public OCRDocumentEventArgs(bool actionCompleted, bool Errors, System.Exception exception, PdfDocumentDetail pdfDocumentDetail, OcrProcessingType ocrProcessingType)
            : base(actionCompleted, Errors, exception)
        {
            PdfDocumentDetail = pdfDocumentDetail;
            OcrProcessingType = ocrProcessingType;
        }

        public PdfDocumentDetail PdfDocumentDetail
        {
            get;
        }

        public OcrProcessingType OcrProcessingType
        {
            get;
        }
    }
}
