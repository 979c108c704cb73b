using SolreTro.Documents.Pdf;
using SolreTro.DocumentProcessing;
using SolreTro.IO;
using System.IO;
using System.Linq;

namespace SolreTro.Windows.Documents.ViewModels
{
    public class ViewerDocumentPdfViewModel : ViewerDocumentBaseViewModel
    {
        private PdfDocumentDetail pdfDocumentDetail;

        public PdfDocumentDetail PdfDocumentDetail
        {
            get => pdfDocumentDetail;
            set => ChangeProperty(ref pdfDocumentDetail, value);
        }
        public override string GetOcrText()
        {
            return PdfDocumentDetail?.GetDocumentOcr();
        }

        /// <summary>
        /// Setting FileLocation to a PDF loads its detail unless detail with page text is already
        /// held.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == nameof(FileLocation))
            {
                // Blank paths and non-PDF files leave PdfDocumentDetail unchanged.
                if (!string.IsNullOrWhiteSpace(FileLocation) && new FileInfo(FileLocation).IsPDFFile() && !HasCachedPdfDocumentDetail())
                {
                    PdfDocumentDetail = SolreTro.DocumentProcessing.PdfUtility.GetPdfDocumentDetail(FileLocation);
                }
            }
        }

        /// <summary>
        /// Detail counts as cached only if some page has non-blank text; an empty or textless
        /// detail is reloaded.
        /// </summary>
        private bool HasCachedPdfDocumentDetail()
        {
            // Check if we already have cached PDF document detail with page data
            if (PdfDocumentDetail is null)
            {
                return false;
            }

            // Check if the PdfPageTexts collection has any pages with actual text data
            if (PdfDocumentDetail.PdfPageTexts is null || PdfDocumentDetail.PdfPageTexts.Count == 0)
            {
                return false;
            }

            // Check if at least one page has actual text content (not empty)
            return PdfDocumentDetail.PdfPageTexts.Any(page =>
                page?.Text is not null &&
                !string.IsNullOrWhiteSpace(page.Text));
        }
    }
}
