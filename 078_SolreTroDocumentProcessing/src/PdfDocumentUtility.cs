using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using GdPicture14;
using SolreTro.Documents.Pdf;
using SolreTro.Extensions;

namespace SolreTro.DocumentProcessing
{
    /// <summary>
    /// Provides utility methods to work with <see cref="SolreTro.Documents.Pdf.PdfDocument"/> objects.
    /// </summary>
    public static class PdfDocumentUtility
    {
        #region Constants

        /// <summary>
        /// Name of the cached OCR dictionaries folder.
        /// </summary>
        public const string OcrCacheFolderName = "In8OcrDictionaries";

        #endregion Constants

        #region Public Methods

        /// <summary>
        /// Gets a <see cref="SolreTro.Documents.Pdf.PdfDocument"/> from the provided file path without loading the document text text.
        /// </summary>
        /// <param name="filePath">Path of file to convert.</param>
        /// <returns>Returns a <see cref="SolreTro.Documents.Pdf.PdfDocument"/>.</returns>
        public static PdfDocument GetPdfDocument(string filePath)
        {
            return GetPdfDocument(filePath, false);
        }

        /// <summary>
        /// Gets a <see cref="SolreTro.Documents.Pdf.PdfDocument"/> from the provided file path.
        /// </summary>
        /// <param name="filePath">Path of file to convert.</param>
        /// <param name="loadText">Whether to load the document text.</param>
        /// <returns>Returns a <see cref="SolreTro.Documents.Pdf.PdfDocument"/>.</returns>
        public static PdfDocument GetPdfDocument(string filePath, bool loadText)
        {
            using (var pdf = new GdPicturePDF())
            {
                if (pdf.LoadFromFile(filePath, false) != GdPictureStatus.OK)
                {
                    throw new InvalidOperationException(Properties.Resources.LoadPdfFailed);
                }

                PdfDocument pdfDocument = pdf.GetPdfDocument();
                pdfDocument.SetFileInformation(filePath);

                // Placeholder text marks that no text was requested, so callers can tell it apart
                // from a document that has no text.
                var documentText = @"[NOT LOADED]";
                if (loadText)
                {
                    documentText = string.Empty;
                    // GdPicture page numbers start at 1, hence the i + 1 offset.
                    for (int i = 0; i < pdf.GetPageCount(); i++)
                    {
                        pdf.SelectPage(i + 1);
                        documentText += pdf.GetPageText() + Environment.NewLine;
                    }

                    // Text made only of the added line breaks counts as empty.
                    if (string.IsNullOrWhiteSpace(documentText))
                    {
                        documentText = @"[NO OCR TEXT IDENTIFIED]";
                    }
                }

                pdfDocument.SetDocumentText(documentText);

                return pdfDocument;
            }
        }

        /// <summary>
        /// Determines if the PDF file is a PDF Portfolio.
        /// </summary>
        /// <param name="filePath">Path of the file.</param>
        /// <returns>Returns true if the file is a PDF Portfolio.</returns>
        public static bool IsPdfPortfolio(string filePath)
        {
            // A file that IsPDFFile rejects returns false without being opened. A file that passes
            // but fails to load throws instead.
            if (!filePath.IsPDFFile())
            {
                return false;
            }

            using (var pdf = new GdPicturePDF())
            {
                if (pdf.LoadFromFile(filePath, false) != GdPictureStatus.OK)
                {
                    throw new InvalidOperationException(Properties.Resources.LoadPdfFailed);
                }

                return pdf.IsPortFolio();
            }
        }

        /// <summary>
        /// Gets a thumbnail image from the given PDF file.
        /// </summary>
        /// <param name="filePath">Path of the PDF file.</param>
        /// <param name="width">Width, in pixels, for the thumbnail image.</param>
        /// <param name="height">Height, in pixels, for the thumbnail image.</param>
        /// <returns>Returns an image.</returns>
        public static Image GetThumbnail(string filePath, int width, int height)
        {
            return GetThumbnail(filePath, width, height, Color.White);
        }

        /// <summary>
        /// Gets a thumbnail image from the given PDF file.
        /// </summary>
        /// <param name="filePath">Path of the PDF file.</param>
        /// <param name="width">Width, in pixels, for the thumbnail image.</param>
        /// <param name="height">Height, in pixels, for the thumbnail image.</param>
        /// <param name="backgroundColor">Background color for the generated image.</param>
        /// <returns>Returns an image.</returns>
        public static Image GetThumbnail(string filePath, int width, int height, Color backgroundColor)
        {
            const GdPictureStatus success = GdPictureStatus.OK;
            if (string.IsNullOrWhiteSpace(filePath))
            {
                throw new ArgumentNullException("filePath", Properties.Resources.FilePathNotSupplied);
            }

            if (File.Exists(filePath) == false)
            {
                throw new ArgumentException(Properties.Resources.FileDoesNotExist);
            }

            using (var pdf = new GdPicturePDF())
            {
                // Load the PDF document
                if (pdf.LoadFromFile(filePath, false) != success)
                {
                    throw new InvalidOperationException(Properties.Resources.LoadPdfFailed);
                }

                // Retrieve the number of pages in the document
                int pageCount = pdf.GetPageCount();
                if (pdf.GetStat() != success)
                {
                    throw new InvalidOperationException(Properties.Resources.GetPdfPageCountFailed);
                }

                // A document with no pages has no thumbnail, so callers must handle a null result.
                if (pageCount == 0)
                {
                    // No pages
                    return null;
                }

                // Select the first page
                if (pdf.SelectPage(1) != success)
                {
                    throw new InvalidOperationException(Properties.Resources.FailedToSelectPdfPage);
                }

                // Create a thumbnail of the selected page
                int thumbnail = pdf.CreateThumbnailHQ(width, height, backgroundColor);
                if (pdf.GetStat() != success)
                {
                    throw new InvalidOperationException(Properties.Resources.FailedToCreatePdfThumbnail);
                }

                using (var gpImaging = new GdPictureImaging())
                {
                    // Save the resulting thumbnail
                    string tempFileName = Path.GetTempFileName();
                    try
                    {
                        GdPictureStatus saveStatus = gpImaging.SaveAsPNG(thumbnail, tempFileName);
                        gpImaging.ReleaseGdPictureImage(thumbnail);
                        if (saveStatus != success)
                        {
                            throw new InvalidOperationException(Properties.Resources.FailedToSavePdfThumbnail);
                        }

                        return Image.FromStream(new MemoryStream(File.ReadAllBytes(tempFileName)));
                    }
                    finally
                    {
                        File.Delete(tempFileName);
                    }
                }
            }
        }

        /// <summary>
        /// Splits the PDF and saves it split pages to the provided target folder.
        /// </summary>
        /// <param name="stream">Stream of the PDF to split.</param>
        /// <param name="targetFolderPath">Target folder of the split pages.</param>
        /// <param name="splitOptions">OCR options to use.</param>
        /// <returns>Returns the split documents.</returns>
        public static IEnumerable<PdfDocument> Split(Stream stream, string targetFolderPath, PdfSplitOptions splitOptions)
        {
            const GdPictureStatus success = GdPictureStatus.OK;
            if (stream == null)
            {
                throw new ArgumentNullException("stream", Properties.Resources.FilePathNotSupplied);
            }

            if (Directory.Exists(targetFolderPath) == false)
            {
                throw new ArgumentException(Properties.Resources.FolderDoesNotExist);
            }

            using (var document = new GdPicturePDF())
            {
                if (document.LoadFromStream(stream, false) != success)
                {
                    throw new InvalidOperationException(Properties.Resources.LoadPdfFailed);
                }

                string filePathFormatter = Path.Combine(targetFolderPath, Properties.Resources.PageText + "_{0}.pdf");
                string dictionaryFolderPath = CacheOcrDictionaries();

                // The split is lazy because of yield return. Nothing is loaded or written until
                // enumeration starts, and the stream must stay open until enumeration finishes.
                // Output file indexes are zero-based and not padded.
                for (int page = 0; page < document.GetPageCount(); page++)
                {
                    using (var pageAsDocument = new GdPicturePDF())
                    {
                        // Create a new empty PDF document
                        if (pageAsDocument.NewPDF() != success)
                        {
                            throw new InvalidOperationException(Properties.Resources.CreatePdfFailed);
                        }

                        // Clone the page to save the PDF document
                        if (pageAsDocument.ClonePage(document, page + 1) != success)
                        {
                            throw new InvalidOperationException(Properties.Resources.ClonePdfPageFailed);
                        }

                        string pageText = string.Empty;

                        // Conduct OCR to extract text, if required
                        if ((splitOptions & PdfSplitOptions.OpticalCharacterRecognition) == PdfSplitOptions.OpticalCharacterRecognition)
                        {
                            // The 300f value is the OCR resolution in DPI, and "eng" selects the
                            // English dictionary.
                            if (pageAsDocument.OcrPage("eng", dictionaryFolderPath, string.Empty, 300f) !=
                                success)
                            {
                                throw new InvalidOperationException(Properties.Resources.OcrPdfPageFailed);
                            }

                            // Retrieve the OCRed text
                            pageText = pageAsDocument.GetPageText();
                            if (pageAsDocument.GetStat() != success)
                            {
                                throw new InvalidOperationException(Properties.Resources.GetPdfPageTextFailed);
                            }
                        }

                        // Save the PDF document
                        string filePath = string.Format(filePathFormatter, page);
                        pageAsDocument.SaveToFile(filePath, false);

                        PdfDocument pdfDocument = pageAsDocument.GetPdfDocument();

                        pdfDocument.SetFileInformation(filePath);
                        pdfDocument.SetDocumentText(pageText);

                        // The page document is closed before yielding, so the caller only ever
                        // receives the PdfDocument description.
                        pageAsDocument.CloseDocument();

                        yield return pdfDocument;
                    }
                }
            }
        }

        /// <summary>
        /// Splits the PDF and saves it split pages to the provided target folder.
        /// </summary>
        /// <param name="stream">Stream of the PDF to split.</param>
        /// <param name="targetFolderPath">Target folder of the split pages.</param>
        /// <returns>Returns the split documents.</returns>
        public static IEnumerable<PdfDocument> Split(Stream stream, string targetFolderPath)
        {
            return Split(stream, targetFolderPath, PdfSplitOptions.None);
        }

        /// <summary>
        /// Splits the PDF, at the listed page numbers, and saves it split pages to the provided target folder.
        /// </summary>
        /// <param name="stream">Stream of the PDF to split.</param>
        /// <param name="fileName">Name of the file to be repeated.</param>
        /// <param name="targetFolderPath">Target folder of the split pages.</param>
        /// <param name="splitOptions">OCR options to use.</param>
        /// <param name="splitAtPages">Pages to split the PDF at.</param>
        /// <returns>Returns the split documents.</returns>
        public static List<PdfDocument> Split(Stream stream, string fileName, string targetFolderPath, PdfSplitOptions splitOptions, IList<int> splitAtPages)
        {
            return Split(stream, fileName, targetFolderPath, splitOptions, splitAtPages, null);
        }

        /// <summary>
        /// Splits the PDF, at the listed page numbers, and saves it split pages to the provided target folder.
        /// </summary>
        /// <param name="stream">Stream of the PDF to split.</param>
        /// <param name="fileName">Name of the file to be repeated.</param>
        /// <param name="targetFolderPath">Target folder of the split pages.</param>
        /// <param name="splitOptions">OCR options to use.</param>
        /// <param name="splitAtPages">Pages to split the PDF at.</param>
        /// <param name="backgroundWorker">Background worker object.</param>
        /// <returns>Returns the split documents.</returns>
        public static List<PdfDocument> Split(Stream stream, string fileName, string targetFolderPath, PdfSplitOptions splitOptions, IList<int> splitAtPages, BackgroundWorker backgroundWorker)
        {
            const GdPictureStatus success = GdPictureStatus.OK;
            if (stream == null)
            {
                throw new ArgumentNullException("stream", Properties.Resources.FilePathNotSupplied);
            }

            if (Directory.Exists(targetFolderPath) == false)
            {
                throw new ArgumentException(Properties.Resources.FolderDoesNotExist);
            }

            int reportProgress = 1;
            bool reportProgressAvailable = backgroundWorker != null && backgroundWorker.WorkerReportsProgress;
            var newFilesSplit = new List<PdfDocument>();

            // Page 1 must always start a part, or the first pages would be cloned into a document
            // that was never created with NewPDF. This adds to the caller's list, so the caller
            // sees the change after the call returns; a read-only list is copied first.
            if (!splitAtPages.Contains(1))
            {
                if (splitAtPages.IsReadOnly)
                {
                    splitAtPages = new List<int>(splitAtPages);
                }

                splitAtPages.Add(1);
            }

            using (var document = new GdPicturePDF())
            {
                // Report progress
                if (reportProgressAvailable)
                {
                    backgroundWorker.ReportProgress(reportProgress, new ReportProgress
                    {
                        StepNumber = 1,
                        TotalSteps = 1,
                        StepProgress = 0,
                        StepText = Properties.Resources.LoadingPdf
                    });
                }

                if (document.LoadFromStream(stream, false) != success)
                {
                    throw new InvalidOperationException(Properties.Resources.LoadPdfFailed);
                }

                string filePathFormatter = Path.Combine(targetFolderPath, fileName + "_" + Properties.Resources.PageText + "_{0}.pdf");
                string dictionaryFolderPath = CacheOcrDictionaries();
                string filePath = string.Empty;
                string partText = string.Empty;

                using (var pageAsDocument = new GdPicturePDF())
                {
                    int totalPages = document.GetPageCount();
                    int currentProgress = 0;
                    int lastProgress = 0;
                    int totalReportingSteps = 0;
                    int totalTotalReportingSteps = splitAtPages.Count;

                    for (int page = 1; page <= totalPages; page++)
                    {
                        // A page listed in splitAtPages starts a new output document. Every other
                        // page is appended to the document that is still open, so each part runs
                        // from its split page up to the page before the next split page.
                        if (pageAsDocument is null || splitAtPages.Contains(page))
                        {
                            // Report progress
                            if (reportProgressAvailable)
                            {
                                totalReportingSteps++;
                                // Integer arithmetic runs before the rounding, so the value moves
                                // in steps of ten. With 3 split points, after step 1 it is 1*10/3
                                // = 3, then *10 = 30; after step 2, 20/3 = 6, giving 60; after
                                // step 3, 100. Math.Round therefore never changes anything here.
                                currentProgress = Convert.ToInt32(Math.Round((double)(totalReportingSteps * 10 / totalTotalReportingSteps * 10)));
                                // Reports the midpoint between the last saved progress and the
                                // target while the part is still being built. With last 30 and
                                // current 60, this reports 45. The full value is reported only
                                // once the part is saved.
                                reportProgress = Convert.ToInt32(Math.Round(((currentProgress - lastProgress) * 0.5) + lastProgress));
                                backgroundWorker.ReportProgress(reportProgress, new ReportProgress
                                {
                                    StepNumber = 1,
                                    TotalSteps = 1,
                                    StepProgress = reportProgress,
                                    StepText = string.Format(Properties.Resources.SplittingPdfPageOfPages, page, totalPages)
                                });
                            }

                            // Create a new empty PDF document
                            if (pageAsDocument.NewPDF() != success)
                            {
                                throw new InvalidOperationException(Properties.Resources.CreatePdfFailed);
                            }
                            partText = string.Empty;
                        }

                        pageAsDocument.GetStat();
                        document.GetStat();
                        document.SelectPage(page);

                        // Clone the page to save the PDF document
                        if (pageAsDocument.ClonePage(document, page) != success)
                        {
                            throw new InvalidOperationException(Properties.Resources.ClonePdfPageFailed);
                        }

                        string pageText = string.Empty;

                        // Conduct OCR to extract text, if required
                        if ((splitOptions & PdfSplitOptions.OpticalCharacterRecognition) == PdfSplitOptions.OpticalCharacterRecognition)
                        {
                            // OCR runs on pageAsDocument's currently selected page at 300 DPI
                            // using the English dictionary cached by CacheOcrDictionaries.
                            if (pageAsDocument.OcrPage("eng", dictionaryFolderPath, string.Empty, 300f) != success)
                            {
                                throw new InvalidOperationException(Properties.Resources.OcrPdfPageFailed);
                            }

                            // Retrieve the OCRed text
                            pageText = pageAsDocument.GetPageText();
                            if (pageAsDocument.GetStat() != success)
                            {
                                throw new InvalidOperationException(Properties.Resources.GetPdfPageTextFailed);
                            }

                            partText = partText.Length == 0 ? pageText : partText + Environment.NewLine + pageText;
                        }

                        // The file name is fixed at the part's first page and reused when the part
                        // is saved. The number is zero-padded to the digit count of the total, so
                        // on a 120-page file page 4 becomes "004" and the names sort in page
                        // order.
                        if (splitAtPages.Contains(page))
                        {
                            var paddedPage = page.ToString(CultureInfo.InvariantCulture).PadLeft(totalPages.ToString().Length, '0');
                            filePath = string.Format(filePathFormatter, paddedPage);
                        }

                        // A part is saved when the next page starts a new part or when this is the
                        // last page. For example, with splits {1, 4} on 6 pages, pages 1-3 and
                        // pages 4-6 are written.
                        if (splitAtPages.Contains(page + 1) || page == document.GetPageCount())
                        {
                            // Save the PDF document
                            pageAsDocument.SaveToFile(filePath, false);
                            var pdfDocument = pageAsDocument.GetPdfDocument();

                            pdfDocument.SetFileInformation(filePath);
                            // partText holds the OCR text of every page in the part.
                            pdfDocument.SetDocumentText(partText);
                            pdfDocument.FileItemName = Path.GetFileName(filePath);

                            newFilesSplit.Add(pdfDocument);
                            if (reportProgressAvailable)
                            {
                                reportProgress = currentProgress;
                                backgroundWorker.ReportProgress(reportProgress, new ReportProgress
                                {
                                    StepNumber = 1,
                                    TotalSteps = 1,
                                    StepProgress = currentProgress,
                                    StepText = Properties.Resources.SplitPdf,
                                    ReportProgressDetail = pdfDocument
                                });

                                lastProgress = currentProgress;
                            }

                            // Closing the document after saving lets the next split page start a
                            // fresh one with NewPDF.
                            pageAsDocument.CloseDocument();
                        }
                    }
                }
            }

            return newFilesSplit;
        }

        /// <summary>
        /// Caches internal OCR dictionaries to the local disk, if they do not already exist.
        /// </summary>
        /// <returns>Returns the target folder path.</returns>
        public static string CacheOcrDictionaries()
        {
            // The dictionaries are shared across runs in the user's temp folder. Existing files
            // are kept and never overwritten, so a damaged cached file stays in place until it is
            // deleted.
            string targetFolderPath = Path.Combine(Path.GetTempPath(), OcrCacheFolderName);
            Directory.CreateDirectory(targetFolderPath);

            Assembly assembly = Assembly.GetExecutingAssembly();
            string[] names = assembly.GetManifestResourceNames();
            var ocrFileNameStart = "SolreTro.DocumentProcessing.OcrDictionaries.";
            foreach (string name in names)
            {
                if ((name.EndsWith("traineddata", StringComparison.OrdinalIgnoreCase)
                     || name.EndsWith("gdpictureml", StringComparison.OrdinalIgnoreCase)))
                {
                    // Have the right type of file
                    if (name.IndexOf(ocrFileNameStart, StringComparison.OrdinalIgnoreCase) != 0)
                    {
                        throw new InvalidOperationException(Properties.Resources.InvalidResourceNamespaceName);
                    }

                    // For example, "SolreTro.DocumentProcessing.OcrDictionaries.eng.traineddata"
                    // becomes "eng.traineddata".
                    string fileName = name.Remove(0, ocrFileNameStart.Length);

                    string destinationPath = Path.Combine(targetFolderPath, fileName);
                    if (!File.Exists(destinationPath))
                    {
                        using (Stream r = assembly.GetManifestResourceStream(name))
                        using (FileStream fs = File.Create(destinationPath))
                        {
                            r.CopyTo(fs);
                        }
                    }
                }
            }

            return targetFolderPath;
        }

        /// <summary>
        /// Converts the provided PDF portfolio to a common PDF.
        /// </summary>
        /// <param name="filePath">Path of the PDF portfolio to convert.</param>
        /// <param name="convertedFilePath">Folder to store the converted file in.</param>
        /// <param name="convertedFileName">Name of the converted file.</param>
        /// <returns>Returns a converted <see cref="SolreTro.Documents.Pdf.PdfDocument"/>.</returns>
        public static PdfDocument ConvertPortfolioToCommon(string filePath, string convertedFilePath, string convertedFileName)
        {
            const GdPictureStatus success = GdPictureStatus.OK;
            if (string.IsNullOrWhiteSpace(filePath))
            {
                throw new ArgumentNullException("filePath", Properties.Resources.FilePathNotSupplied);
            }

            if (File.Exists(filePath) == false)
            {
                throw new ArgumentException(Properties.Resources.FileDoesNotExist);
            }

            if (Directory.Exists(convertedFilePath) == false)
            {
                throw new ArgumentException(Properties.Resources.FolderDoesNotExist);
            }

            using (var originalPdfDocument = new GdPicturePDF())
            {
                // Load the PDF document
                GdPictureStatus result = originalPdfDocument.LoadFromFile(filePath, false);

                bool isPortfolio = false;
                int numberOfAttachments = -1;
                PdfPortFolioType portFolioType = PdfPortFolioType.None;

                // The results written by IsPortFolio are not used. The load status is checked only
                // after this call.
                originalPdfDocument.IsPortFolio(ref isPortfolio, ref numberOfAttachments, ref portFolioType);

                if (result != success)
                {
                    throw new InvalidOperationException(Properties.Resources.LoadPdfFailed);
                }

                // Removing the portfolio structure leaves the plain PDF content, which is then
                // saved under the new name.
                if (originalPdfDocument.PortFolioDelete() != success)
                {
                    throw new InvalidOperationException(Properties.Resources.ConvertToPdfFailed);
                }

                originalPdfDocument.GetEmbeddedFileCount();
                if (originalPdfDocument.GetStat() != success)
                {
                    throw new InvalidOperationException(Properties.Resources.LoadPdfFailed);
                }

                string convertedPath = Path.Combine(convertedFilePath, convertedFileName);
                originalPdfDocument.SaveToFile(convertedPath);
                if (originalPdfDocument.GetStat() != success)
                {
                    throw new InvalidOperationException(Properties.Resources.LoadPdfFailed);
                }

                PdfDocument pdfDocument = originalPdfDocument.GetPdfDocument();
                pdfDocument.SetFileInformation(convertedPath);

                return pdfDocument;
            }
        }

        #endregion Public Methods

        #region Helper Methods

        /// <summary>
        /// Creates a Temp file stream for use.
        /// </summary>
        /// <returns>Returns <see cref="FileStream"/> object.</returns>
        internal static FileStream CreateTempFileStream()
        {
            // Path.GetTempPath ends with a directory separator, so plain concatenation gives a
            // valid path. FileMode.Create overwrites any file that already exists with that name.
            return new FileStream(Path.GetTempPath() + Guid.NewGuid() + ".pdf", FileMode.Create);
        }

        #endregion Helper Methods
    }
}
