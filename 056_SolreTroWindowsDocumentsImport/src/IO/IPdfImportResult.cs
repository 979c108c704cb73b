using SolreTro.Documents.Pdf;
using SolreTro.IO;

namespace SolreTro.Windows.Documents.Import.IO
{
    /// <summary>
    /// An imported file that may be, or may become, a PDF. It carries its PDF detail and whether
    /// text recognition has already run.
    /// </summary>
    public interface IPdfImportResult : IImportResult, IFile
    {
        /// <summary>
        /// Gets or sets a value indicating whether the file within this instance is or will be converted to a PDF.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is a PDF; otherwise, <c>false</c>.
        /// </value>
        bool IsPdf { get; set; }

        /// <summary>
        /// Gets or sets the document detail containing the complex representation of the PDF includes pages and configuration.
        /// </summary>
        /// <value>
        /// The document detail.
        /// </value>
        PdfDocumentDetail DocumentDetail { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the file has already been OCRed.
        /// </summary>
        /// <value>
        ///   <c>true</c> if ocred; otherwise, <c>false</c>.
        /// </value>
        bool Ocred { get; set; }
    }
}
