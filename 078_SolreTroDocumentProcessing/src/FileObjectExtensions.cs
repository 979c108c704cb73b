using SolreTro.Documents.Pdf;
using SolreTro.DocumentProcessing.Properties;
using System.Collections.Generic;
using System;
using System.IO;
using System.ComponentModel;
using PdfAnnotation = SolreTro.Documents.Pdf.PdfAnnotation;
using GdPicture14;
using System.Linq;

namespace SolreTro.DocumentProcessing
{
    /// <summary>
    /// This class would have been better implemented if C# had supported
    /// extension properties. The author did not want to clutter 
    /// In8DocumentProcessing with more generic code.
    /// </summary>
    public static class FileObjectExtensions
    {
        #region Static FileObject methods

        /// <summary>
        /// Creates a <see cref="FileObject"/> for the supplied file name, deriving its format from the file name.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static FileObject Create(String fileName)
        {
            // The format is taken from the file name alone, and 0 is passed as the second argument
            // to FileObject.Create.
            var format = DocumentConverter.GetDocumentFormatFromFileName(fileName);
            return FileObject.Create(fileName, 0, format);
        }

        public static void AddStampsToPdf(this FileObject fileObject, Dictionary<string, int> links)
        {
            // Roboto is the default font when the caller does not choose one.
            AddStampsToPdf(fileObject, links, PdfFont.Roboto);
        }

        public static void AddStampsToPdf(this FileObject fileObject, Dictionary<string, int> links, PdfFont pdfFont)
        {
            fileObject.ValidatePdfFile();

            using (var pdf = new GdPicturePDF())
            {
                if (pdf.LoadFromFile(fileObject.FullFileName, true) != GdPictureStatus.OK)
                {
                    throw new InvalidOperationException(Resources.LoadPdfFailed);
                }
                var font = PdfUtility.ConvertFont(pdfFont);
                pdf.AddStampsToPdf(links, font);

                // Stamps are written back over the original file, and a failed save throws, as
                // in OcrPdf.
                if (pdf.SaveToFile(fileObject.FullFileName) != GdPictureStatus.OK)
                {
                    throw new InvalidOperationException(Resources.ErrorSavingFileText);
                }
            }
        }

        /// <summary>
        /// Finds text within <see cref="FileObject.FullFileName"/> and returns a collection of <see cref="PdfAnnotation.TextLocationDetail"/> 
        /// detailing the row, column and page number the text was found in.
        /// </summary>
        /// <param name="fileObject"><see cref="FileObject"/></param>
        /// <param name="text">Text to search for in the <see cref="FileObject.FullFileName"/></param>
        /// <returns>A collection of <see cref="PdfAnnotation.TextLocationDetail"/></returns>
        public static ICollection<Documents.Pdf.PdfAnnotation.TextLocationDetail> GetTextLocationDetail(this FileObject fileObject, String text)
        {
            fileObject.ValidatePdfFile();
            using (var pdf = new GdPicturePDF())
            {
                if (pdf.LoadFromFile(fileObject.FullFileName) != GdPictureStatus.OK)
                {
                    throw new InvalidOperationException(Resources.LoadPdfFailed);
                }
                // This overload always searches case-insensitively and does not require whole
                // words; GetTextLocationDetailFromText lets the caller choose.
                return pdf.GetTextLocationDetail(text, false, false);
            }
        }

        /// <summary>
        /// Finds text within <see cref="FileObject.FullFileName"/> and returns a collection of <see cref="PdfAnnotation.TextLocationDetail"/> 
        /// detailing the row, column and page number the text was found in.
        /// </summary>
        /// <param name="fileObject"><see cref="FileObject"/></param>
        /// <param name="text">Text to search for in the <see cref="FileObject.FullFileName"/></param>
        /// <returns>A collection of <see cref="PdfAnnotation.TextLocationDetail"/></returns>
        public static ICollection<Documents.Pdf.PdfAnnotation.TextLocationDetail> GetTextLocationDetailFromText(this FileObject fileObject, String text, bool isCaseSensitive, bool wholeWords)
        {
            fileObject.ValidatePdfFile();
            using (var pdf = new GdPicturePDF())
            {
                if (pdf.LoadFromFile(fileObject.FullFileName) != GdPictureStatus.OK)
                {
                    throw new InvalidOperationException(Resources.LoadPdfFailed);
                }
                return pdf.GetTextLocationDetail(text, isCaseSensitive, wholeWords);
            }
        }

        /// <summary>
        /// Finds texts within <see cref="FileObject.FullFileName"/> and returns a collection of 
        /// <see cref="PdfAnnotation.TextLocationDetail"/> detailing the row, column and page number the text was found in.
        /// </summary>
        /// <param name="fileObject"><see cref="FileObject"/></param>
        /// <param name="texts">List of texts to search for in the <see cref="FileObject.FullFileName"/></param>
        /// <returns>A collection of <see cref="PdfAnnotation.TextLocationDetail"/></returns>
        public static ICollection<Documents.Pdf.PdfAnnotation.TextLocationDetail> GetTextLocationDetailFromList(this FileObject fileObject, IList<string> texts, bool isCaseSensitive, bool wholeWords)
        {
            fileObject.ValidatePdfFile();
            using (var pdf = new GdPicturePDF())
            {
                if (pdf.LoadFromFile(fileObject.FullFileName) != GdPictureStatus.OK)
                {
                    throw new InvalidOperationException(Resources.LoadPdfFailed);
                }
                return pdf.GetTextLocationDetail(texts, isCaseSensitive, wholeWords);
            }
        }

        /// <summary>
        /// Finds texts within <see cref="FileObject.FullFileName"/> and returns a collection of 
        /// <see cref="PdfAnnotation.TextLocationDetail"/> detailing the row, column and page number the text was found in.
        /// </summary>
        /// <param name="fileObject"><see cref="FileObject"/></param>
        /// <param name="texts">List of texts to search for in the <see cref="FileObject.FullFileName"/></param>
        /// <returns>A collection of <see cref="PdfAnnotation.TextLocationDetail"/></returns>
        public static ICollection<Documents.Pdf.PdfAnnotation.TextLocationDetail> GetTextLocationDetail(this FileObject fileObject, IList<string> texts)
        {
            fileObject.ValidatePdfFile();
            using (var pdf = new GdPicturePDF())
            {
                if (pdf.LoadFromFile(fileObject.FullFileName) != GdPictureStatus.OK)
                {
                    throw new InvalidOperationException(Resources.LoadPdfFailed);
                }
                // This matches GetTextLocationDetailFromList with both options turned off.
                return pdf.GetTextLocationDetail(texts, false, false);
            }
        }

        /// <summary>
        /// Adds the GdPicture Links
        /// </summary>
        /// <param name="fileObject"></param>
        /// <param name="links"></param>
        /// <param name="listItemsCaseSensitive"></param>
        public static void AddGdPictureLinksToPdf(this FileObject fileObject, Dictionary<string, int> links, bool listItemsCaseSensitive)
        {
            fileObject.ValidatePdfFile();
            using (var pdf = new GdPicturePDF())
            {
                if (pdf.LoadFromFile(fileObject.FullFileName, true) != GdPictureStatus.OK)
                {
                    throw new InvalidOperationException(Resources.LoadPdfFailed);
                }
                pdf.AddGdPictureLinksToPdf(links, listItemsCaseSensitive);

                // The links are saved into the original file in place.
                if (pdf.SaveToFile(fileObject.FullFileName) != GdPictureStatus.OK)
                {
                    throw new InvalidOperationException(Resources.ErrorSavingFileText);
                }
            }
        }
        public static void AddLogoToPdf(this FileObject fileObject, string filePathLogo)
        {
            // Every page from 1 to PageCount is listed, so page numbers passed on are 1-based; a
            // document with 3 pages gives the list 1, 2, 3. When the document cannot be opened,
            // nothing is added and no error is raised.
            PdfDocument pdfDoc = PdfDocumentUtility.GetPdfDocument(fileObject.FullFileName);
            if (pdfDoc != null)
            {
                var list = new List<int>();
                for (int i = 1; i <= pdfDoc.PageCount; i++)
                {
                    list.Add(i);
                }
                AddLogoToPdf(fileObject, filePathLogo, list);
            }
        }

        /// <summary>
        /// Adds a logo or any PNG to a PDF on specified pages.
        /// 
        /// The existence of filePathLogo is not checked here.
        /// </summary>
        /// <param name="fileObject"></param>
        /// <param name="filePathLogo"></param>
        /// <param name="pages"></param>
        public static void AddLogoToPdf(this FileObject fileObject, string filePathLogo, List<int> pages)
        {
            fileObject.ValidatePdfFile();
            using (var pdf = new GdPicturePDF())
            {
                if (pdf.LoadFromFile(fileObject.FullFileName, true) != GdPictureStatus.OK)
                {
                    throw new InvalidOperationException(Resources.LoadPdfFailed);
                }
                // The stamped document is saved over the source file; the logo path is passed on
                // unchecked, as the summary notes.
                pdf.AddLogoToPdf(pages, filePathLogo);
                if (pdf.SaveToFile(fileObject.FullFileName) != GdPictureStatus.OK)
                {
                    throw new InvalidOperationException(Resources.ErrorSavingFileText);
                }
            }
        }

        /// <summary>
        /// Ocr's an entire PDF, FullFileName to OcredFileName. 
        /// 
        /// The supplied fileobject's file extension must be .pdf
        /// 
        /// Failure to do so will throw an exception.
        /// 
        /// Any failures will throw an exception.
        /// </summary>
        /// <param name="ocrOutputFileName"></param>
        /// <param name="fileObject"></param>
        /// <returns>Returns a new instance, while maintaining the parent fileObject instance.
        /// 
        /// This way it will be possible to know what pages were OCRed vs not OCR'ed
        /// </returns>      
        public static PdfDocumentDetail OcrPdf(this FileObject fileObject, string ocrOutputFileName)
        {
            // Progress reporting is turned off because no caller is listening; the overload that
            // takes a worker does the actual work.
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerReportsProgress = false;
            return fileObject.OcrPdf(ocrOutputFileName, backgroundWorker);
        }

        /// <summary>
        /// Ocr's an entire PDF, FullFileName to OcredFileName. 
        /// 
        /// The supplied fileobject's file extension must be .pdf
        /// 
        /// Failure to do so will throw an exception.
        /// 
        /// Any failures will throw an exception.
        /// </summary>
        /// <param name="ocrOutputFileName"></param>
        /// <param name="fileObject"></param>
        /// <param name="backgroundWorker"></param>
        /// <returns>Returns a new instance, while maintaining the parent fileObject instance.
        /// 
        /// This way it will be possible to know what pages were OCRed vs not OCR'ed
        /// </returns>        
        public static PdfDocumentDetail OcrPdf(this FileObject fileObject, string ocrOutputFileName, BackgroundWorker backgroundWorker)
        {
            fileObject.ValidatePdfFile();

            PdfDocumentDetail pdfDoc = null;
            using (var pdf = new GdPicturePDF())
            {
                if (pdf.LoadFromFile(fileObject.FullFileName) != GdPictureStatus.OK)
                {
                    throw new InvalidOperationException(Resources.LoadPdfFailed);
                }

                pdfDoc = pdf.OcrPdf(backgroundWorker);

                // The OCR result is treated as a FileObject so it can take over the source's name,
                // folder and extension; only OcredFileName differs, which keeps the source file
                // unchanged while the recognised text goes to a separate file.
                FileObject fo = pdfDoc;
                fo.FileName = fileObject.FileName;
                fo.FolderLocation = fileObject.FolderLocation;
                fo.FileExtension = fileObject.FileExtension;
                fo.OcredFileName = ocrOutputFileName;

                // The OCR output is saved under ocrOutputFileName, never over FullFileName, and a
                // failed save throws instead of returning a result that points to a missing file.
                var tempstatus = pdf.SaveToFile(fo.OcredFileName);

                if (tempstatus != GdPictureStatus.OK)
                {
                    throw new InvalidOperationException(Resources.ErrorSavingFileText);
                }
            }
            return pdfDoc;
        }

        /// <summary>
        /// OCR's a single page in a PDF 
        /// </summary>
        /// <param name="fileObject"></param>
        /// <param name="pageNumber"></param>
        /// <returns></returns>
        public static String OcrPdfPageText(this FileObject fileObject, int pageNumber)
        {
            fileObject.ValidatePdfFile();
            using (var pdf = new GdPicturePDF())
            {
                if (pdf.LoadFromFile(fileObject.FullFileName) != GdPictureStatus.OK)
                {
                    throw new InvalidOperationException(Resources.LoadPdfFailed);
                }
                // pageNumber is passed through unchecked, so the accepted range and numbering base
                // are decided by the called method.
                return pdf.OcrPdfPageText(pageNumber);
            }
        }

        /// <summary>
        /// All the fileObjects in the supplied List must have the same oldPageDimensions
        /// 
        /// 
        /// https://www.gdpicture.com/api/doc?index_multiple.html
        /// </summary>
        /// <param name="importFiles">Collection of files to merge.</param>
        /// <returns>Stream of the temporary file the merged PDF was saved to.</returns>
        public static FileStream MergeFiles(this IList<FileObject> importFiles)
        {
            if (importFiles == null)
            {
                throw new ArgumentNullException(nameof(importFiles));
            }

            GdPicturePDF[] gdPicturePDF = new GdPicturePDF[importFiles.Count];

            try
            {
                for (var i = 0; i < gdPicturePDF.Length; i++)
                {
                    gdPicturePDF[i] = new GdPicturePDF();
                }

                GdPictureStatus status = GdPictureStatus.OK;

                int idx = 0;
                // The index advances only after a successful load, so slot idx always matches the
                // position of importFile in the list, and the merge keeps the input order.
                foreach (var importFile in importFiles)
                {
                    // Existence is checked here rather than through ValidatePdfFile, because
                    // non-PDF inputs are allowed and are converted below.
                    if (!File.Exists(importFile.FullFileName))
                    {
                        throw new InvalidOperationException(Resources.FileDoesNotExist);
                    }

                    if (importFile.In8DocumentFormat == DocumentViewerFormat.Pdf)
                    {
                        status = gdPicturePDF[idx].LoadFromFile(importFile.FullFileName);
                    }
                    else
                    {
                        // A non-PDF file is converted first, and the converted result is loaded by
                        // the name of its stream; the stream is disposed right after loading, so
                        // the loaded document must not need that file afterwards.
                        using (var pdfStream = PdfUtility.ConvertToPdf(importFile.FullFileName, importFile.In8DocumentFormat))
                        {
                            status = gdPicturePDF[idx].LoadFromFile(pdfStream.Name);
                        }
                    }

                    if (status != GdPictureStatus.OK)
                    {
                        throw new InvalidOperationException(Resources.LoadPdfFailed);
                    }
                    idx++;
                }

                // Merging is started from the first instance, so an empty list reaches this line
                // with nothing at index 0 and throws; callers must pass at least one file.
                using (var mergedPdf = gdPicturePDF[0].MergeDocuments(gdPicturePDF))
                {
                    // The sources are closed once the merged document exists, and closed again in
                    // the finally block below, so closing must be harmless on a document that is
                    // already closed.
                    for (var i = 0; i < gdPicturePDF.Length; i++)
                    {
                        gdPicturePDF[i].CloseDocument();
                    }

                    status = mergedPdf.GetStat();
                    if (status != GdPictureStatus.OK)
                    {
                        throw new InvalidOperationException(Resources.FailedToMergePDFs);
                    }

                    // The merged PDF is written to a temporary file and that file's open stream is
                    // returned, so the caller owns the stream and must dispose of it.
                    var mergedStream = PdfDocumentUtility.CreateTempFileStream();

                    mergedPdf.SaveToFile(mergedStream.Name);

                    return mergedStream;
                }
            }
            finally
            {
                // This runs on every exit path, including a failed load part way through the list,
                // so every slot must already hold an instance; that is why all of them are created
                // before any file is loaded.
                for (var i = 0; i < gdPicturePDF.Length; i++)
                {
                    gdPicturePDF[i].CloseDocument();
                    gdPicturePDF[i]?.Dispose();
                }
            }
        }

        /// <summary>
        /// Uses GdPicture to search for texts in the supplied fileObject
        /// </summary>
        /// <param name="fileObject"></param>
        /// <returns>RedactionResults from the search</returns>
        public static RedactionResults RedactionSearch(this FileObject fileObject, IList<string> texts)
        {
            return fileObject.RedactionSearch(texts, false);
        }

        /// <summary>
        /// Redacts texts in supplied fileObject
        /// </summary>
        /// <param name="fileObject"><see cref="FileObject"/> </param>
        /// <param name="texts"> List of texts to search</param>
        /// <param name="export">If set to true, a PDF document with the RedactionAnnotations set is found in redactionResults</param>
        /// <returns>RedactionResults containing a collection of Rectangles (Top, Left, RightBottom) and if <see param="export"/> is set to <value>true</value> Filename of the exported redacted document.</returns>
        public static RedactionResults RedactionSearch(this FileObject fileObject, IList<string> texts, bool export)
        {
            RedactionResults redactionResults = new RedactionResults();

            fileObject.ValidatePdfFile();

            // A fresh temporary name is created and stored on every call, even when export is
            // false and no file is written there, so FileNameWithRedactions can point to a file
            // that does not exist.
            String exportedFilename = Path.GetTempPath() + Guid.NewGuid().ToString() + ".pdf";
            redactionResults.FileNameWithRedactions = exportedFilename;
            using (var pdf = new GdPicturePDF())
            {
                if (pdf.LoadFromFile(fileObject.FullFileName) != GdPictureStatus.OK)
                {
                    throw new InvalidOperationException(Resources.LoadPdfFailed);
                }
                // Only the export path writes a document; the other path returns the rectangles
                // and leaves the source file as it is.
                if (export)
                {
                    redactionResults.PdfAnnotationRectangles = pdf.AddRedactionAndExport(exportedFilename, texts);
                }
                else
                {
                    redactionResults.PdfAnnotationRectangles = pdf.RedactTexts(texts);
                }
            }

            return redactionResults;
        }

        /// <summary>
        /// Uses GdPicture to search for texts in the supplied fileObject
        /// </summary>
        /// <param name="fileObject"></param>
        /// <returns>The texts found</returns>
        public static IList<string> SearchForTexts(this FileObject fileObject, IList<string> searchTexts)
        {
            fileObject.ValidatePdfFile();
            using (var pdf = new GdPicturePDF())
            {
                if (pdf.LoadFromFile(fileObject.FullFileName) != GdPictureStatus.OK)
                {
                    throw new InvalidOperationException(Resources.LoadPdfFailed);
                }

                return pdf.SearchForText(searchTexts);
            }
        }

        /// <summary>
        /// Asserts  the supplied fileObject exists and the file name exists on disk
        /// </summary>
        /// <param name="fileObject"></param>
        public static void ValidatePdfFile(this FileObject fileObject)
        {
            // Every single-file helper runs this check before loading, so a null object, an empty
            // name or a missing file throws an argument exception before GdPicture is called.
            if (fileObject == null)
            {
                throw new ArgumentNullException(nameof(fileObject));
            }
            if (string.IsNullOrEmpty(fileObject.FullFileName))
            {
                throw new ArgumentException(Resources.FileNameNotSupplied);
            }
            // The file is only checked to exist; a non-PDF file passes this check and then fails
            // at load with LoadPdfFailed.
            if (!File.Exists(fileObject.FullFileName))
            {
                throw new ArgumentException(Resources.FileDoesNotExist);
            }
        }
        #endregion
    }
}
