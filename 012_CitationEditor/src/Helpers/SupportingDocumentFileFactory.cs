/*
 * Turns a file path into the view model the import list shows. From the file's PDF details and
 * extension, it decides whether the file is a PDF, whether it needs OCR and whether it should be
 * converted to PDF. Excluded paths instead become a separate view model holding only the path and
 * the reason.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SolreTro.DocumentProcessing;
using SolreTro.Documents.Pdf;
using SolreTro.Extensions;
using SolreTro.IO;
using SolreTro.Windows.Documents.Import.ViewModels;
using SolreTro.Windows.Documents.Import.IO;

namespace CitationEditor.Helpers
{
    public class SupportingDocumentFileFactory : IFileFactory
    {
        /// <summary>
        /// Extensions converted to PDF by default; the public property hands out this same list, so
        /// adding to it changes later CreateFile results.
        /// </summary>
        private static readonly List<string> defaultConvertToPDFExtensions = new()
        {
            ".doc", ".docx", ".docm", ".dotx", ".dot",
            ".txt", ".rtf", ".odt", ".htm", ".html", ".mht", ".mhtml"
        };

        public static List<string> DefaultConvertToPDFExtensions => defaultConvertToPDFExtensions;

        public IFile CreateFile(string path)
        {
            PdfDocumentDetail pdfDetail = GetDocumentDetail(path);
            bool isPdf = path.IsPDFFile();
            // For a PDF, ShouldOcrFile below is set only when its details report no text.
            string ocrSummary = isPdf ? pdfDetail.GetDocumentOcrSummary() : string.Empty;

            PdfFileViewModel pdfFile = new()
            {
                FilePath = path,
                IsPdf = isPdf,
                CanConvertToPdf = !isPdf && CanConvertToPdf(path),
                ShouldOcrFile = !pdfDetail.HasText && isPdf,
                OcrSummary = ocrSummary,
                DocumentDetail = pdfDetail
            };

            // for non pdf file
            if (!isPdf)
            {
                // For non-PDFs the extension list decides both flags and overrides the OCR value
                // set above: "Notes.DOCX" lowers to ".docx" and gets both conversion and OCR,
                // while ".xlsx" gets neither, even when CanConvertToPdf is true.
                pdfFile.ShouldConvertToPdf = IsFileTypeDefaultConvertToPDF(pdfFile);
                pdfFile.ShouldOcrFile = pdfFile.ShouldConvertToPdf;
            }

            return pdfFile;
        }

        /// <summary>
        /// Creates a Excluded file with the help of given <paramref name="path"/> and <paramref name="reason"/>
        /// </summary>
        /// <param name="path"></param>
        /// <param name="reason"></param>
        /// <returns></returns>
        public IExcludedFile CreateExcludedFile(string path, string reason)
        {
            ExcludedFileViewModel excluded = new()
            {
                FilePath = path,
                ExcludedReason = reason
            };

            return excluded;
        }

        private PdfDocumentDetail GetDocumentDetail(string file) => SolreTro.DocumentProcessing.PdfUtility.GetPdfDocumentDetail(file);

        /// <summary>
        /// A file counts as convertible when the converter recognizes its format and that format is
        /// not already PDF.
        /// </summary>
        private bool CanConvertToPdf(string file) => DocumentConverter.GetDocumentFormat(file) != DocumentViewerFormat.Unknown &&
                DocumentConverter.GetDocumentFormat(file) != DocumentViewerFormat.Pdf;

        private bool IsFileTypeDefaultConvertToPDF(IFile file)
        {
            string extension = Path.GetExtension(file.FilePath).ToLower();
            return DefaultConvertToPDFExtensions.Contains(extension);
        }
    }
}
