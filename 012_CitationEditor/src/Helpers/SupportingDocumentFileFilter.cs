/*
 * Filters out PDF portfolios and any file the attachment check rejects.
 */
using SolreTro.DocumentProcessing;
using SolreTro.IO;

namespace CitationEditor.Helpers
{
    public class SupportingDocumentFileFilter : IFileFilter
    {
        public bool ShouldFilterOut(string filePath)
        {
            // The portfolio check runs first; the attachment check runs only for files that are
            // not portfolios.
            return IsPdfDocumentPortfolio(filePath) || !IsFileAllowedToAttach(filePath);
        }

        private bool IsPdfDocumentPortfolio(string file) => PdfDocumentUtility.IsPdfPortfolio(file);

        private bool IsFileAllowedToAttach(string file) => PdfUtility.CheckFileAllowedToAttach(file).FileAllowed;
    }
}
