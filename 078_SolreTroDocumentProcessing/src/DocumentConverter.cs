/*
 * Wraps the GdPicture document converter to detect a document's format and to convert files or
 * streams into PDF or TIFF. It reports each outcome in a ConverterAction instead of throwing.
 * Format detection maps the library's DocumentFormat onto DocumentViewerFormat by numeric value,
 * then groups the result into a coarser ViewerFileType. Each conversion overload either fills in
 * defaults (a temp file path, the PDF/A-1b level) and forwards to a fuller overload, or it
 * validates its inputs and runs a fresh GdPictureDocumentConverter through load, save and dispose.
 * PageRange and DropGdPictureAnnotations are the two public settings copied onto that converter,
 * so set them before calling a conversion method.
 */
using GdPicture14;
using SolreTro.Documents.Pdf;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace SolreTro.DocumentProcessing
{
    public class DocumentConverter
    {
        /// <summary>
        /// Level used by every PDF overload that takes no PdfConformanceLevel. It is assigned only
        /// here, so it never changes for the life of the instance.
        /// </summary>
        private PdfConformanceLevel pdfConformanceLevelDefault = PdfConformanceLevel.PDF_A_1b;

        /// <summary>
        /// Compression used by every TIFF conversion. No TIFF overload accepts a compression
        /// argument, so this is the only value ever passed to SaveAsTIFF.
        /// </summary>
        private TiffCompression tiffCompressionDefault = TiffCompression.TiffCompressionAUTO;

        /// <summary>
        /// Copied unchanged onto each new GdPicture converter before the document is loaded. Its
        /// accepted syntax, and the meaning of null, are whatever the library's own PageRange
        /// accepts.
        /// </summary>
        public string PageRange { get; set; }

        /// <summary>
        /// Copied onto each new GdPicture converter alongside PageRange, so changing it affects
        /// every later conversion made through this instance.
        /// </summary>
        public bool DropGdPictureAnnotations { get; set; }

        /// <summary>
        /// Asks GdPicture to identify the named file and translates the answer. A format with no
        /// DocumentViewerFormat counterpart comes back as Unknown.
        /// </summary>
        public static DocumentViewerFormat GetDocumentFormat(string fileName)
        {
            return ConvertDocumentFormat(GdPictureDocumentUtilities.GetDocumentFormat(fileName));
        }

        public static DocumentViewerFormat GetDocumentFormat(Stream stream)
        {
            return ConvertDocumentFormat(GdPictureDocumentUtilities.GetDocumentFormat(stream));
        }

        /// <summary>
        /// Calls the library's file-name based detection rather than GetDocumentFormat(string).
        /// GetViewerFileType(string) below relies on this variant.
        /// </summary>
        public static DocumentViewerFormat GetDocumentFormatFromFileName(string fileName)
        {
            return ConvertDocumentFormat(GdPictureDocumentUtilities.GetDocumentFormatFromFileName(fileName));
        }

        /// <summary>
        /// The stream overload goes through GetDocumentFormat(stream), while the string overload
        /// below goes through GetDocumentFormatFromFileName, so the two use different detection
        /// calls.
        /// </summary>
        public static ViewerFileType GetViewerFileType(Stream stream)
        {
            return ConvertToViewerFileType(GetDocumentFormat(stream));
        }

        public static ViewerFileType GetViewerFileType(string fileName)
        {
            return ConvertToViewerFileType(GetDocumentFormatFromFileName(fileName));
        }

        /// <summary>
        /// Translates by numeric value, so each DocumentViewerFormat member must share the integer
        /// value of its matching DocumentFormat member. Enum.IsDefined is given an int, so
        /// DocumentViewerFormat's underlying type must be int or the call throws. A DocumentFormat
        /// whose integer has no DocumentViewerFormat member returns Unknown rather than an
        /// undefined enum value.
        /// </summary>
        internal static DocumentViewerFormat ConvertDocumentFormat(DocumentFormat documentFormat)
        {
            if (Enum.IsDefined(typeof(DocumentViewerFormat), (int)documentFormat))
            {
                return (DocumentViewerFormat)documentFormat;
            }
            return DocumentViewerFormat.Unknown;
        }

        public ConverterAction ConvertToPdfFile(string fileToConvert)
        {
            // Path.GetTempFileName creates an empty, uniquely named .tmp file and returns its
            // path, and the PDF is then written to that path. On success the path comes back in
            // ConverterAction.OutputFile, and from then on the caller is responsible for that
            // file.
            String convertedFile = Path.GetTempFileName();
            return ConvertToPdfFile(fileToConvert, convertedFile, pdfConformanceLevelDefault);
        }

        public ConverterAction ConvertToPdfFile(string fileToConvert, PdfConformanceLevel pdfConformanceLevel)
        {
            // Same temp-file target as the overload above, but with a caller-chosen conformance
            // level.
            string convertedFile = Path.GetTempFileName();
            return ConvertToPdfFile(fileToConvert, convertedFile, pdfConformanceLevel);
        }

        public ConverterAction ConvertToPdfFile(string fileToConvert, string convertedFile)
        {
            return ConvertToPdfFile(fileToConvert, convertedFile, pdfConformanceLevelDefault);
        }

        public ConverterAction ConvertToPdfFile(string fileToConvert, Stream outputStream)
        {
            return ConvertToPdfFile(fileToConvert, outputStream, pdfConformanceLevelDefault);
        }

        public ConverterAction ConvertToPdfFile(Stream inputStream, Stream outputStream)
        {
            return ConvertToPdfFile(inputStream, outputStream, pdfConformanceLevelDefault);
        }

        /// <summary>
        /// Bad input is reported through the returned ConverterAction, not thrown. A null input
        /// stream is checked first, then a null output stream, and each sets UnableToConvert with a
        /// resource message. OutputFile is never set on this path, because the PDF goes to the
        /// caller's stream.
        /// </summary>
        public ConverterAction ConvertToPdfFile(Stream inputStream, Stream outputStream, PdfConformanceLevel pdfConformanceLevel)
        {
            ConverterAction converterAction = new ConverterAction();
            if (inputStream == null)
            {
                converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                converterAction.Exception = new Exception(Properties.Resources.InputStreamIsNullText);
                return converterAction;
            }
            if (outputStream == null)
            {
                converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                converterAction.Exception = new Exception(Properties.Resources.OutputStreamIsNullText);
                return converterAction;
            }
            // Each call gets a new converter. The using block disposes it after the result is
            // built, so no loaded document outlives the call.
            using (GdPictureDocumentConverter gdPictureDocumentConverter = new GdPictureDocumentConverter())
            {
                gdPictureDocumentConverter.PageRange = PageRange;
                gdPictureDocumentConverter.DropGdPictureAnnotations = DropGdPictureAnnotations;
                // The library signals failure with a status code rather than an exception. A
                // non-OK load skips saving, and the status name is formatted into the load-failure
                // message.
                GdPictureStatus gdPictureStatus = gdPictureDocumentConverter.LoadFromStream(inputStream);
                if (gdPictureStatus == GdPictureStatus.OK)
                {
                    // The level is cast to the library's PdfConformance only after a successful
                    // load.
                    PdfConformance pdfConformance = ConvertPdfConformance(pdfConformanceLevel);
                    gdPictureStatus = gdPictureDocumentConverter.SaveAsPDF(outputStream, pdfConformance);
                    if (gdPictureStatus != GdPictureStatus.OK)
                    {
                        converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                        // Save failures use a different resource message from load failures, so
                        // the status name embedded in it can be traced to the step that failed.
                        converterAction.Exception = new Exception(string.Format(Properties.Resources.FailedToSaveFileStatusText, gdPictureStatus.ToString()));
                    }
                    else
                    {
                        converterAction.ConvertedResult = ConvertedResult.ConvertedToPdf;
                    }
                }
                else
                {
                    converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                    converterAction.Exception = new Exception(string.Format(Properties.Resources.FailedToLoadFileStatusText, gdPictureStatus.ToString()));
                }
                return converterAction;
            }
        }

        /// <summary>
        /// Follows the same flow as the stream-to-stream overload, but the source is a path. The
        /// path must be non-empty and must exist before the output stream is checked. LoadFromFile
        /// is called without a format argument, unlike in the DOCX overload.
        /// </summary>
        public ConverterAction ConvertToPdfFile(string fileToConvert, Stream outputStream, PdfConformanceLevel pdfConformanceLevel)
        {
            ConverterAction converterAction = new ConverterAction();
            if (string.IsNullOrEmpty(fileToConvert))
            {
                converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                converterAction.Exception = new Exception(Properties.Resources.FileNameNotSupplied);
                return converterAction;
            }
            // File.Exists also returns false for paths the process cannot access, so both a
            // missing and an unreachable file report FileDoesNotExist.
            if (!File.Exists(fileToConvert))
            {
                converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                converterAction.Exception = new Exception(Properties.Resources.FileDoesNotExist);
                return converterAction;
            }
            if (outputStream == null)
            {
                converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                converterAction.Exception = new Exception(Properties.Resources.OutputStreamIsNullText);
                return converterAction;
            }
            using (GdPictureDocumentConverter gdPictureDocumentConverter = new GdPictureDocumentConverter())
            {
                gdPictureDocumentConverter.PageRange = PageRange;
                gdPictureDocumentConverter.DropGdPictureAnnotations = DropGdPictureAnnotations;
                GdPictureStatus gdPictureStatus = gdPictureDocumentConverter.LoadFromFile(fileToConvert);
                if (gdPictureStatus == GdPictureStatus.OK)
                {
                    PdfConformance pdfConformance = ConvertPdfConformance(pdfConformanceLevel);
                    gdPictureStatus = gdPictureDocumentConverter.SaveAsPDF(outputStream, pdfConformance);
                    if (gdPictureStatus != GdPictureStatus.OK)
                    {
                        converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                        converterAction.Exception = new Exception(string.Format(Properties.Resources.FailedToSaveFileStatusText, gdPictureStatus.ToString()));
                    }
                    else
                    {
                        converterAction.ConvertedResult = ConvertedResult.ConvertedToPdf;
                    }
                }
                else
                {
                    converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                    converterAction.Exception = new Exception(string.Format(Properties.Resources.FailedToLoadFileStatusText, gdPictureStatus.ToString()));
                }
                return converterAction;
            }
        }

        public ConverterAction ConvertDocxFileToPdfFile(string docxFilePath, Stream outputStream)
        {
            return ConvertDocxFileToPdfFile(docxFilePath, outputStream, pdfConformanceLevelDefault);
        }

        /// <summary>
        /// Works like the path-to-stream PDF conversion, except that it passes DocumentFormatDOCX
        /// to LoadFromFile instead of leaving the format to the library. The same checks run in the
        /// same order: empty name, missing file, null output stream.
        /// </summary>
        public ConverterAction ConvertDocxFileToPdfFile(string docxFilePath, Stream outputStream, PdfConformanceLevel pdfConformanceLevel)
        {
            ConverterAction converterAction = new ConverterAction();
            if (string.IsNullOrEmpty(docxFilePath))
            {
                converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                converterAction.Exception = new Exception(Properties.Resources.FileNameNotSupplied);
                return converterAction;
            }
            if (!File.Exists(docxFilePath))
            {
                converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                converterAction.Exception = new Exception(Properties.Resources.FileDoesNotExist);
                return converterAction;
            }
            if (outputStream == null)
            {
                converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                converterAction.Exception = new Exception(Properties.Resources.OutputStreamIsNullText);
                return converterAction;
            }
            using (GdPictureDocumentConverter gdPictureDocumentConverter = new GdPictureDocumentConverter())
            {
                gdPictureDocumentConverter.PageRange = PageRange;
                gdPictureDocumentConverter.DropGdPictureAnnotations = DropGdPictureAnnotations;
                GdPictureStatus gdPictureStatus = gdPictureDocumentConverter.LoadFromFile(docxFilePath, DocumentFormat.DocumentFormatDOCX);
                if (gdPictureStatus == GdPictureStatus.OK)
                {
                    PdfConformance pdfConformance = ConvertPdfConformance(pdfConformanceLevel);
                    gdPictureStatus = gdPictureDocumentConverter.SaveAsPDF(outputStream, pdfConformance);
                    if (gdPictureStatus != GdPictureStatus.OK)
                    {
                        converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                        converterAction.Exception = new Exception(string.Format(Properties.Resources.FailedToSaveFileStatusText, gdPictureStatus.ToString()));
                    }
                    else
                    {
                        converterAction.ConvertedResult = ConvertedResult.ConvertedToPdf;
                    }
                }
                else
                {
                    converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                    converterAction.Exception = new Exception(string.Format(Properties.Resources.FailedToLoadFileStatusText, gdPictureStatus.ToString()));
                }
                return converterAction;
            }
        }

        /// <summary>
        /// This is the fullest path-to-path overload, and the shorter ones forward to it. Both
        /// names must be non-empty, but only the source must exist. The target is written by
        /// SaveAsPDF and, on success, echoed in OutputFile, which is how callers of the temp-file
        /// overloads learn where the PDF went.
        /// </summary>
        public ConverterAction ConvertToPdfFile(string fileToConvert, string convertedFile, PdfConformanceLevel pdfConformanceLevel)
        {
            ConverterAction converterAction = new ConverterAction();
            if (string.IsNullOrEmpty(fileToConvert) || string.IsNullOrEmpty(convertedFile))
            {
                converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                converterAction.Exception = new Exception(Properties.Resources.FileNameNotSupplied);
                return converterAction;
            }
            if (!File.Exists(fileToConvert))
            {
                converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                converterAction.Exception = new Exception(Properties.Resources.FileDoesNotExist);
                return converterAction;
            }
            using (GdPictureDocumentConverter gdPictureDocumentConverter = new GdPictureDocumentConverter())
            {
                gdPictureDocumentConverter.PageRange = PageRange;
                gdPictureDocumentConverter.DropGdPictureAnnotations = DropGdPictureAnnotations;
                GdPictureStatus gdPictureStatus = gdPictureDocumentConverter.LoadFromFile(fileToConvert);
                if (gdPictureStatus == GdPictureStatus.OK)
                {
                    PdfConformance pdfConformance = ConvertPdfConformance(pdfConformanceLevel);
                    gdPictureStatus = gdPictureDocumentConverter.SaveAsPDF(convertedFile, pdfConformance);
                    if (gdPictureStatus != GdPictureStatus.OK)
                    {
                        converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                        converterAction.Exception = new Exception(string.Format(Properties.Resources.FailedToSaveFileStatusText, gdPictureStatus.ToString()));
                    }
                    else
                    {
                        converterAction.ConvertedResult = ConvertedResult.ConvertedToPdf;
                        converterAction.OutputFile = convertedFile;
                    }
                }
                else
                {
                    converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                    converterAction.Exception = new Exception(string.Format(Properties.Resources.FailedToLoadFileStatusText, gdPictureStatus.ToString()));
                }
                return converterAction;
            }
        }

        /// <summary>
        /// Reuses the temp-file pattern of ConvertToPdfFile(string): an empty .tmp file is created
        /// first and the TIFF is written to that path.
        /// </summary>
        public ConverterAction ConvertToTiffFile(string fileToConvert)
        {
            String convertedFile = Path.GetTempFileName();
            return ConvertToTiffFile(fileToConvert, convertedFile);
        }

        /// <summary>
        /// TIFF counterpart of the stream-to-stream PDF conversion. It runs the same null checks
        /// and load step, but saves with tiffCompressionDefault and reports ConvertedToTiff on
        /// success.
        /// </summary>
        public ConverterAction ConvertToTiffFile(Stream inputStream, Stream outputStream)
        {
            ConverterAction converterAction = new ConverterAction();
            if (inputStream == null)
            {
                converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                converterAction.Exception = new Exception(Properties.Resources.InputStreamIsNullText);
                return converterAction;
            }
            if (outputStream == null)
            {
                converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                converterAction.Exception = new Exception(Properties.Resources.OutputStreamIsNullText);
                return converterAction;
            }
            using (GdPictureDocumentConverter gdPictureDocumentConverter = new GdPictureDocumentConverter())
            {
                gdPictureDocumentConverter.PageRange = PageRange;
                gdPictureDocumentConverter.DropGdPictureAnnotations = DropGdPictureAnnotations;
                GdPictureStatus gdPictureStatus = gdPictureDocumentConverter.LoadFromStream(inputStream);
                if (gdPictureStatus == GdPictureStatus.OK)
                {
                    gdPictureStatus = gdPictureDocumentConverter.SaveAsTIFF(outputStream, tiffCompressionDefault);
                    if (gdPictureStatus != GdPictureStatus.OK)
                    {
                        converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                        converterAction.Exception = new Exception(string.Format(Properties.Resources.FailedToSaveFileStatusText, gdPictureStatus.ToString()));
                    }
                    else
                    {
                        converterAction.ConvertedResult = ConvertedResult.ConvertedToTiff;
                    }
                }
                else
                {
                    converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                    converterAction.Exception = new Exception(string.Format(Properties.Resources.FailedToLoadFileStatusText, gdPictureStatus.ToString()));
                }
                return converterAction;
            }
        }

        /// <summary>
        /// Path source with a stream target. Checks run in the order name, existence, output
        /// stream, and the first one that fails decides the message.
        /// </summary>
        public ConverterAction ConvertToTiffFile(string fileToConvert, Stream outputStream)
        {
            ConverterAction converterAction = new ConverterAction();
            if (string.IsNullOrEmpty(fileToConvert))
            {
                converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                converterAction.Exception = new Exception(Properties.Resources.FileNameNotSupplied);
                return converterAction;
            }
            if (!File.Exists(fileToConvert))
            {
                converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                converterAction.Exception = new Exception(Properties.Resources.FileDoesNotExist);
                return converterAction;
            }
            if (outputStream == null)
            {
                converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                converterAction.Exception = new Exception(Properties.Resources.OutputStreamIsNullText);
                return converterAction;
            }
            using (GdPictureDocumentConverter gdPictureDocumentConverter = new GdPictureDocumentConverter())
            {
                gdPictureDocumentConverter.PageRange = PageRange;
                gdPictureDocumentConverter.DropGdPictureAnnotations = DropGdPictureAnnotations;
                GdPictureStatus gdPictureStatus = gdPictureDocumentConverter.LoadFromFile(fileToConvert);
                if (gdPictureStatus == GdPictureStatus.OK)
                {
                    gdPictureStatus = gdPictureDocumentConverter.SaveAsTIFF(outputStream, tiffCompressionDefault);
                    if (gdPictureStatus != GdPictureStatus.OK)
                    {
                        converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                        converterAction.Exception = new Exception(string.Format(Properties.Resources.FailedToSaveFileStatusText, gdPictureStatus.ToString()));
                    }
                    else
                    {
                        converterAction.ConvertedResult = ConvertedResult.ConvertedToTiff;
                    }
                }
                else
                {
                    converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                    converterAction.Exception = new Exception(string.Format(Properties.Resources.FailedToLoadFileStatusText, gdPictureStatus.ToString()));
                }
                return converterAction;
            }
        }

        /// <summary>
        /// Path-to-path TIFF conversion. Like its PDF counterpart, it sets OutputFile only after a
        /// successful save and leaves it unset on every failure.
        /// </summary>
        public ConverterAction ConvertToTiffFile(string fileToConvert, string convertedFile)
        {
            ConverterAction converterAction = new ConverterAction();
            if (string.IsNullOrEmpty(fileToConvert) || string.IsNullOrEmpty(convertedFile))
            {
                converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                converterAction.Exception = new Exception(Properties.Resources.FileNameNotSupplied);
                return converterAction;
            }
            if (!File.Exists(fileToConvert))
            {
                converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                converterAction.Exception = new Exception(Properties.Resources.FileDoesNotExist);
                return converterAction;
            }
            using (GdPictureDocumentConverter gdPictureDocumentConverter = new GdPictureDocumentConverter())
            {
                gdPictureDocumentConverter.PageRange = PageRange;
                gdPictureDocumentConverter.DropGdPictureAnnotations = DropGdPictureAnnotations;
                GdPictureStatus gdPictureStatus = gdPictureDocumentConverter.LoadFromFile(fileToConvert);
                if (gdPictureStatus == GdPictureStatus.OK)
                {
                    gdPictureStatus = gdPictureDocumentConverter.SaveAsTIFF(convertedFile, tiffCompressionDefault);
                    if (gdPictureStatus != GdPictureStatus.OK)
                    {
                        converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                        converterAction.Exception = new Exception(string.Format(Properties.Resources.FailedToSaveFileStatusText, gdPictureStatus.ToString()));
                    }
                    else
                    {
                        converterAction.ConvertedResult = ConvertedResult.ConvertedToTiff;
                        converterAction.OutputFile = convertedFile;
                    }
                }
                else
                {
                    converterAction.ConvertedResult = ConvertedResult.UnableToConvert;
                    converterAction.Exception = new Exception(string.Format(Properties.Resources.FailedToLoadFileStatusText, gdPictureStatus.ToString()));
                }
                return converterAction;
            }
        }

        /// <summary>
        /// Groups detailed formats into viewer families, with the Word, Excel, PowerPoint and Email
        /// families each covering two formats. Any value without a case, including Unknown, falls
        /// through to Image. For example, an unrecognised file that detects as Unknown yields
        /// ViewerFileType.Image.
        /// </summary>
        private static ViewerFileType ConvertToViewerFileType(DocumentViewerFormat documentViewerFormat)
        {
            switch (documentViewerFormat)
            {
                case DocumentViewerFormat.Pdf:
                    return ViewerFileType.Pdf;
                case DocumentViewerFormat.OpenXmlWord:
                case DocumentViewerFormat.Doc:
                    return ViewerFileType.Word;
                case DocumentViewerFormat.Xlsx:
                case DocumentViewerFormat.Xls:
                    return ViewerFileType.Excel;
                case DocumentViewerFormat.Pptx:
                case DocumentViewerFormat.Ppt:
                    return ViewerFileType.PowerPoint;
                case DocumentViewerFormat.Txt:
                    return ViewerFileType.Text;
                case DocumentViewerFormat.Eml:
                case DocumentViewerFormat.Msg:
                    return ViewerFileType.Email;
                default:
                    return ViewerFileType.Image;
            }
        }

        /// <summary>
        /// A plain numeric cast that relies on PdfConformanceLevel and PdfConformance sharing
        /// values. Unlike ConvertDocumentFormat it has no Enum.IsDefined check, so whatever integer
        /// the level holds is passed straight to SaveAsPDF.
        /// </summary>
        private PdfConformance ConvertPdfConformance(PdfConformanceLevel pdfConformanceLevel)
        {
            return (PdfConformance)pdfConformanceLevel;
        }
    }
}
