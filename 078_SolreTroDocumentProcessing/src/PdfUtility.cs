/*
 * Static helpers that read, convert, merge, resize, OCR, redact and stamp PDFs and other documents
 * through the GdPicture library, plus text helpers that need no document. Many methods that take a
 * file path wrap it with FileObjectExtensions.Create and hand the work to FileObjectExtensions.
 * The rest open a GdPicturePDF, GdPictureDocumentConverter or GdPictureImaging themselves, check
 * the load and conversion statuses, and throw InvalidOperationException on failure. Converted
 * output goes either to a temp FileStream from PdfDocumentUtility.CreateTempFileStream or to a
 * path the caller gives. WordIndexFromText builds lowercase word counts, and ConvertTextWithCoords
 * turns delimited text lines into located items numbered by row and column.
 */
using System.Text.Json;
using GdPicture14;
using SolreTro.ComponentModel;
using SolreTro.Documents.Pdf;
using System.Drawing.Imaging;
using SolreTro.Documents.Pdf.PdfAnnotation;
using System.IO;
using SolreTro.Drawing;
using SolreTro.Extensions;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace SolreTro.DocumentProcessing
{
    public static class PdfUtility
    {

        /// <summary>
        /// Searches the file named by fileName for a single text through the FileObjectExtensions
        /// overload that takes one string.
        /// </summary>
        public static ICollection<TextLocationDetail> GetTextLocationDetailFromText(string text,
            string fileName)
        {
            return FileObjectExtensions.GetTextLocationDetail(FileObjectExtensions.Create(fileName), text);
        }
        
        /// <summary>
        /// Uses the list overload of FileObjectExtensions.GetTextLocationDetail and passes no case
        /// or whole-word options. The four-argument overload below calls a different method,
        /// GetTextLocationDetailFromList.
        /// </summary>
        public static ICollection<TextLocationDetail> GetTextLocationDetailFromList(IList<string> texts,
            string fileName)
        {
            return FileObjectExtensions.GetTextLocationDetail(FileObjectExtensions.Create(fileName), texts);
        }
        public static ICollection<TextLocationDetail> GetTextLocationDetailFromList(IList<string> texts,
            string fileName, bool isCaseSensitive, bool wholeWords)
        {
            return FileObjectExtensions.GetTextLocationDetailFromList(FileObjectExtensions.Create(fileName), texts, isCaseSensitive, wholeWords);
        }
        
        public static void AddGdPictureLinksToPdf(Dictionary<string, int> links, bool listItemsCaseSensitive, string fileName)
        {
            FileObjectExtensions.AddGdPictureLinksToPdf(FileObjectExtensions.Create(fileName), links, listItemsCaseSensitive);
        }

        public static void AddStampsToPdf(Dictionary<string, int> links, string fileName)
        {
            // Calibri is the font used when the caller gives none.
            AddStampsToPdf(links, fileName, PdfFont.Calibri);
        }
        public static void AddStampsToPdf(Dictionary<string, int> links, string fileName, PdfFont pdfFont)
        {
            FileObjectExtensions.AddStampsToPdf(FileObjectExtensions.Create(fileName), links, pdfFont);
        }

        public static void AddLogoToPdf(string fileName, string filePathLogo)
        {
            FileObjectExtensions.AddLogoToPdf(FileObjectExtensions.Create(fileName), filePathLogo);
        }

        public static void AddLogoToPdf(string fileName, string filePathLogo, List<int> pages)
        {
            FileObjectExtensions.AddLogoToPdf(FileObjectExtensions.Create(fileName), filePathLogo, pages);
        }

        /// <summary>
        /// For a PDF, loads the file, fills a detail object from it and attaches the loaded
        /// document and its text. For any other format, returns a bare detail that records only the
        /// path parts and the detected format. A PDF that fails to load throws
        /// InvalidOperationException.
        /// </summary>
        public static PdfDocumentDetail GetPdfDocumentDetail(string fileName)
        {
            var viewerFormat = DocumentConverter.GetDocumentFormat(fileName);
            switch (viewerFormat)
            {
                case DocumentViewerFormat.Pdf:
                    {
                        using (GdPicturePDF oPicturePDF = new GdPicturePDF())
                        {
                            var gdStatus = oPicturePDF.LoadFromFile(fileName, false);
                            if (gdStatus != GdPictureStatus.OK)
                                throw new InvalidOperationException(Properties.Resources.LoadPdfFailed);
                            var pdfDetailForGdPicture = oPicturePDF.GetPdfDocumentDetail();
                            // The file name is split into three fields. For "C:\docs\a.pdf" they
                            // become "a", ".pdf" and "C:\docs".
                            pdfDetailForGdPicture.FileName = Path.GetFileNameWithoutExtension(fileName);
                            pdfDetailForGdPicture.FileExtension = Path.GetExtension(fileName);
                            pdfDetailForGdPicture.FolderLocation = Path.GetDirectoryName(fileName);
                            // The document is attached first, because the next two calls act on
                            // pdfDetailForGdPicture.PdfDocument. Its text comes from the detail's
                            // GetDocumentOcr.
                            pdfDetailForGdPicture.PdfDocument = oPicturePDF.GetPdfDocument();
                            pdfDetailForGdPicture.PdfDocument.SetFileInformation(fileName);
                            pdfDetailForGdPicture.PdfDocument.SetDocumentText(pdfDetailForGdPicture.GetDocumentOcr());
                            return pdfDetailForGdPicture;
                        }
                    }
                default:
                    {
                        // In this branch FileName keeps the whole path as passed, not just the
                        // name without its extension as in the PDF branch, and no document is
                        // loaded.
                        var fileDetail = new PdfDocumentDetail();
                        fileDetail.FileName = fileName;
                        fileDetail.FileExtension = Path.GetExtension(fileName);
                        fileDetail.FolderLocation = Path.GetDirectoryName(fileName);
                        fileDetail.In8DocumentFormat = viewerFormat;
                        return fileDetail;
                    }
            }
        }

        /// <summary>
        /// Decides by file extension alone whether a file may be attached, and fills
        /// ReasonNotAllowed only when it is refused.
        /// </summary>
        public static PdfFileCheck CheckFileAllowedToAttach(string fileName)
        {
            var result = new PdfFileCheck() { FileName = fileName };
            // The extension is lowercased with its dot removed. For example, "Report.XLSM" becomes
            // "xlsm" and is refused, while a name with no extension becomes an empty string and is
            // allowed.
            var extensionOnly = Path.GetExtension(fileName).Replace(".", string.Empty).ToLower();
            //PowerPoint - pptx = no, pot = no, ppsx = no, thmx = no
            //Word - docx = no, dotx = no
            //Excel - xlsx = no, xltx = no, 
            //Macros - macros aren't supported cause of security reason's means they may be allowed on admin pc but others will not have access to run macros
            //xla = not allowed (macro related file)
            //xlam = not allowed (macro related file)
            //xlm = not allowed (macro related file)
            //xll = not allowed (macro related file)
            //xlsb = not allowed (macro related file)
            //xlsm = not allowed (macro related file)
            //xltm = not allowed (macro related file)
            //docm = not allowed (macro related file)
            //dotm = not allowed (macro related file)
            //docb = not allowed (macro related file)
            //pptm = not allowed (macro related file)
            //potm = not allowed (macro related file)
            //ppam = not allowed (macro related file)
            //ppsm = not allowed (macro related file)
            //sldm = not allowed (macro related file)
            switch (extensionOnly)
            {
                case "xlsm":
                case "xlsb":
                case "xltm":
                case "xlam":
                case "docm":
                case "dotm":
                case "docb":
                case "pptm":
                case "potm":
                case "ppam":
                case "ppsm":
                case "sldm":
                case "xlm":
                case "xla":
                case "xll":
                // Besides the listed macro formats, accde and accdr are refused as well.
                case "accde":
                case "accdr":
                    result.FileAllowed = false;
                    result.ReasonNotAllowed = Properties.Resources.MacroEnabledFilesNotAllowedToBeAttached;
                    break;
                // Every extension not listed above is allowed, including unknown ones.
                default:
                    result.FileAllowed = true;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Runs OCR with no progress reporting, writing its output to a new temp file name from
        /// Path.GetTempFileName.
        /// </summary>
        public static PdfDocumentDetail OcrPdf(string fileName)
        {
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerReportsProgress = false;
            return OcrPdf(fileName, Path.GetTempFileName(), backgroundWorker);
        }

        public static PdfDocumentDetail OcrPdf(string fileName, string ocrOutputFileName)
        {
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerReportsProgress = false;
            return OcrPdf(fileName, ocrOutputFileName, backgroundWorker);
        }
        public static PdfDocumentDetail OcrPdf(string fileName, BackgroundWorker backgroundWorker)
        {
            // Like the one-argument overload, this picks a temp output file but reports through
            // the caller's worker.
            return FileObjectExtensions.OcrPdf(FileObjectExtensions.Create(fileName), Path.GetTempFileName(), backgroundWorker);
        }
        /// <summary>
        /// All OcrPdf overloads end here or in the same FileObjectExtensions call.
        /// </summary>
        public static PdfDocumentDetail OcrPdf(string fileName, string ocrOutputFileName, BackgroundWorker backgroundWorker)
        {
            return FileObjectExtensions.OcrPdf(FileObjectExtensions.Create(fileName), ocrOutputFileName, backgroundWorker);
        }

        /// <summary>
        /// Throws ArgumentNullException for a null list. Otherwise it wraps each path as a
        /// FileObject with its position as the merge order and hands them all to
        /// FileObjectExtensions.MergeFiles.
        /// </summary>
        public static FileStream MergePdfFiles(IList<string> fileNames)
        {
            if (fileNames == null)
                throw new ArgumentNullException(nameof(fileNames));
            var files = new List<FileObject>();
            int fileOrder = 0;
            foreach (var file in fileNames)
            {
                // The order starts at 0 and follows the list, so for ["a.pdf", "b.docx"] the
                // orders are 0 and 1. The format is left as Unknown for MergeFiles to handle.
                files.Add(FileObject.Create(file, fileOrder, DocumentViewerFormat.Unknown));
                fileOrder++;
            }
            return FileObjectExtensions.MergeFiles(files);
        }

        public static FileStream ConvertToPdf(string documentToConvert,
            DocumentViewerFormat docFormat)
        {
            // The input file must already exist, since FileMode.Open does not create it. It is
            // closed after the Stream overload returns.
            using (var file = new FileStream(documentToConvert, FileMode.Open))
                return ConvertToPdf(file, docFormat);
        }

        public static FileStream ConvertToPdf(byte[] documentToConvert,
            DocumentViewerFormat docFormat)
        {
            // Wraps the bytes in a MemoryStream and converts through the Stream overload.
            using (var memoryStream = new MemoryStream(documentToConvert))
                return ConvertToPdf(memoryStream, docFormat);
        }

        /// <summary>
        /// Converts a Word file to PDF/A-4 in a temp file stream and returns that stream to the
        /// caller.
        /// </summary>
        public static FileStream ConvertWordToPdf(string documentToConvert)
        {
            var fileStream = PdfDocumentUtility.CreateTempFileStream();
            using GdPictureDocumentConverter gdDocumentConverter = new GdPictureDocumentConverter();
            // The input is always loaded as DOCX whatever its extension. A load failure throws
            // InvalidOperationException before anything is written.
            var gdPictureStatus = gdDocumentConverter.LoadFromFile(documentToConvert, DocumentFormat.DocumentFormatDOCX);
            if (gdPictureStatus != GdPictureStatus.OK)
                throw new InvalidOperationException(Properties.Resources.ConvertToPdfFailed);
            gdPictureStatus = gdDocumentConverter.SaveAsPDF(fileStream, PdfConformance.PDF_A_4);
            if (gdPictureStatus != GdPictureStatus.OK)
                throw new InvalidOperationException(Properties.Resources.FailedToSavePdf);
            return fileStream;
        }

        /// <summary>
        /// Does the same DOCX to PDF/A-4 conversion, but saves to the path saveTo instead of
        /// returning a stream.
        /// </summary>
        public static void ConvertWordToPdf(string documentToConvert, string saveTo)
        {
            using GdPictureDocumentConverter gdDocumentConverter = new GdPictureDocumentConverter();
            var gdPictureStatus = gdDocumentConverter.LoadFromFile(documentToConvert, DocumentFormat.DocumentFormatDOCX);
            if (gdPictureStatus != GdPictureStatus.OK)
                throw new InvalidOperationException(Properties.Resources.ConvertToPdfFailed);
            gdPictureStatus = gdDocumentConverter.SaveAsPDF(saveTo, PdfConformance.PDF_A_4);
            if (gdPictureStatus != GdPictureStatus.OK)
                throw new InvalidOperationException(Properties.Resources.FailedToSavePdf);
        }

        /// <summary>
        /// Loads the input stream in the GdPicture format that matches docFormat and saves it as a
        /// plain PDF, not PDF/A, into a temp file stream.
        /// </summary>
        public static FileStream ConvertToPdf(Stream documentToConvert,
            DocumentViewerFormat docFormat)
        {
            using var fileStream = PdfDocumentUtility.CreateTempFileStream();
            using (GdPictureDocumentConverter gdDocumentConverter = new GdPictureDocumentConverter())
            {
                var gdPictureStatus =
                    gdDocumentConverter.LoadFromStream(documentToConvert, ConvertDocumentFormat(docFormat));
                if (gdPictureStatus != GdPictureStatus.OK)
                    throw new InvalidOperationException(Properties.Resources.ConvertToPdfFailed);
                gdPictureStatus = gdDocumentConverter.SaveAsPDF(fileStream, PdfConformance.PDF);
                if (gdPictureStatus != GdPictureStatus.OK)
                    throw new InvalidOperationException(Properties.Resources.FailedToSavePdf);
                return fileStream;
            }
        }

        /// <summary>
        /// Combines every file in inputFiles into one PDF 1.7 written to newFileName.
        /// FileMode.Create replaces any existing file at that path.
        /// </summary>
        public static FileStream ConvertFilesToPdf(List<string> inputFiles, string newFileName)
        {
            using (var stream = new FileStream(newFileName, FileMode.Create))
            {
                using GdPictureDocumentConverter gdDocumentConverter = new GdPictureDocumentConverter();

                var gdPictureStatus = gdDocumentConverter.CombineToPDF(inputFiles, stream, PdfConformance.PDF1_7);
                if (gdPictureStatus != GdPictureStatus.OK)
                    throw new InvalidOperationException(gdPictureStatus.AsDisplayString());

                return stream;
            }
        }

        public static ResizePdfFileResult ResizePdfFile(Stream pdfDocument, PdfDocumentPageSizeType pdfDocumentResize)
        {
            // By default, pages are resized even when they are smaller than the target size.
            return ResizePdfFile(pdfDocument, pdfDocumentResize, true);
        }
        public static ResizePdfFileResult ResizePdfFile(Stream pdfDocument, PdfDocumentPageSizeType pdfDocumentResize, bool resizeIfSmaller)
        {
            var pdfResizeResult = new ResizePdfFileResult();
            // Unlike ConvertToPdf, the temp stream stored in the result stays open for the
            // caller.
            var fileStream = PdfDocumentUtility.CreateTempFileStream();
            using (GdPicturePDF oPicturePDF = new GdPicturePDF())
            {
                var gdStatus = oPicturePDF.LoadFromStream(pdfDocument, false);
                if (gdStatus != GdPictureStatus.OK)
                    throw new InvalidOperationException(Properties.Resources.LoadPdfFailed);
                // The per-page outcome from ResizeGdPicturePDF is kept in the result, and the
                // resized document is then saved into the temp stream.
                pdfResizeResult.PdfResizeResults = oPicturePDF.ResizeGdPicturePDF(pdfDocumentResize, resizeIfSmaller);
                oPicturePDF.SaveToStream(fileStream);
            }
            pdfResizeResult.FileStream = fileStream;
            return pdfResizeResult;
        }

        /// <summary>
        /// Counts the words in text, lowercased, ignoring spaces and line breaks, and stripping
        /// punctuation at the start or end of a word. Punctuation inside a word is kept. For "Hello
        /// world." the result is {hello: 1, world: 1}, and for "a.b c" it is {a.b: 1, c: 1}. A null
        /// or empty text gives an empty dictionary.
        /// </summary>
        public static Dictionary<string, int> WordIndexFromText(string text)
        {
            if (string.IsNullOrEmpty(text))
                return new Dictionary<string, int>();
            var position = 0;
            var length = 0;
            // These punctuation characters are skipped when a word starts with them, and cut off
            // when a word ends with them.
            var openSyntaxChars = new[]
            {
                '{',
                '[',
                '"',
                '\'',
                ':',
                ';',
                '.',
                '?',
                ',',
                '!',
                '}',
                ']'
            };
            // These separators end a word. Outside a word they are ignored.
            var syntaxChars = new[]
            {
                ' ',
                '\r',
                '\n'
            };

            var findingWord = false;
            var storeWord = false;
            // A value of 0 means no pending punctuation. A non-zero value is the index where a run
            // of punctuation began inside the current word.
            int potentialEndOfWord = 0; //potential . {} or ] signifying end of word.
            var dictionary = new Dictionary<string, int>();
            #region "..", ". " , "{" , "} ", "[" , "] ", " ", " { " , " [ ", " { aa", " [ aa"
            // " text ", " text", "text "
            for (int index = 0; index < text.Length; index++)
            {
                // Outside a word, separators fall through to the storage check. Inside a word,
                // every character is examined.
                if (findingWord || !syntaxChars.Contains(text[index]))
                {
                    #region ..
                    // Punctuation before a word is skipped by starting the word one character
                    // later. For "{abc}", position becomes 1.
                    if (!findingWord && openSyntaxChars.Contains(text[index]))
                    {
                        position = index + 1;
                        findingWord = true;
                    }
                    #endregion
                    #region w
                    else if (!findingWord)
                    {
                        position = index;
                        findingWord = true;
                    }
                    #endregion
                    #region w"
                    else if (findingWord && syntaxChars.Contains(text[index]))
                    {
                        if (potentialEndOfWord == 0)
                            length = index - position;
                        else
                        {
                            length = potentialEndOfWord - position;
                            potentialEndOfWord = 0;

                        }
                        findingWord = false;
                        storeWord = true;
                    }
                    #endregion
                    else
                    {
                        #region w.
                        // Punctuation that is the last character of text (index + 2 > Length), or
                        // that is followed by a separator, ends the word. For "world." at the end
                        // of text, the stored length is 11 - 6 = 5.
                        if (findingWord && openSyntaxChars.Contains(text[index])
                            && (index + 2 > text.Length || syntaxChars.Contains(text[index + 1])))
                        {
                            if (potentialEndOfWord == 0)
                                length = index - position;
                            else
                            {
                                length = potentialEndOfWord - position;
                                potentialEndOfWord = 0;
                            }

                            findingWord = false;
                            storeWord = true;
                            // Skips the separator that follows the punctuation. When the
                            // punctuation is the last character, this moves index past the end so
                            // the loop stops.
                            index++;
                        }
                        #endregion
                        #region "t.." or "t. " or "t{" or "t} " or "t[" "t] " "t [" "t { " "t} " "t] ", "t. ", "t.. "
                        else if (findingWord && potentialEndOfWord == 0 && openSyntaxChars.Contains(text[index]))
                        {
                            potentialEndOfWord = index;
                        }
                        else if (findingWord && potentialEndOfWord != 0 && !openSyntaxChars.Contains(text[index]))
                        {
                            potentialEndOfWord = 0;
                        }
                        #endregion
                    }
                }
                if (storeWord)
                {
                    #region Store Word
                    // Words are lowercased before counting, so "Word" and "word" share one key.
                    var searchValue = text.Substring(position, length).ToLower();
                    if (dictionary.ContainsKey(searchValue))
                        dictionary[searchValue]++;
                    else
                        dictionary.Add(searchValue, 1);

                    storeWord = false;
                    #endregion
                }

            }
            #endregion
            // A word still open when the text ends, such as "x" in "ab x", is stored here from
            // position to the end.
            if (findingWord && position < text.Length)
            {
                var lastWord = text.Substring(position).ToLower();
                if (dictionary.ContainsKey(lastWord))
                    dictionary[lastWord]++;
                else
                    dictionary.Add(lastWord, 1);
            }
            return dictionary;
        }


        /// <summary>
        /// Merges the per-page PageIndex dictionaries. A page with a null PageIndex is skipped by
        /// MergeDictionaries.
        /// </summary>
        public static Dictionary<string, int> GetWordTextIndex(List<PdfPageText> pdfPageTexts)
        {
            List<Dictionary<string, int>> mergedDictionaries = new List<Dictionary<string, int>>();
            pdfPageTexts.ForEach(o => mergedDictionaries.Add(o.PageIndex));
            return MergeDictionaries(mergedDictionaries);
        }

        /// <summary>
        /// Each key adds 1 for each dictionary that contains it, whatever its value there. So the
        /// result counts dictionaries, not summed values. For example, {a:3} and {a:2, b:1} merge
        /// to {a:2, b:1}.
        /// </summary>
        public static Dictionary<string, int> MergeDictionaries(List<Dictionary<string, int>> dictionaries)
        {
            var result = new Dictionary<string, int>();
            // Null dictionaries in the list are skipped.
            foreach (var dictionary in dictionaries.Where(o => o != null))
            {
                foreach (var item in dictionary)
                {
                    if (result.ContainsKey(item.Key))
                        result[item.Key]++;
                    else
                        result.Add(item.Key, 1);
                }
            }
            return result;
        }

        /// <summary>
        /// Searches for redactions without exporting.
        /// </summary>
        public static RedactionResults RedactionSearch(string fileName, IList<string> texts)
        {
            return FileObjectExtensions.RedactionSearch(FileObjectExtensions.Create(fileName), texts, false);
        }

        public static RedactionResults RedactionSearch(string fileName, IList<string> texts, bool export)
        {
            return FileObjectExtensions.RedactionSearch(FileObjectExtensions.Create(fileName), texts, export);
        }


        public static IList<string> SearchForTexts(string fileName, IList<string> searchTexts)
        {
            return FileObjectExtensions.SearchForTexts(FileObjectExtensions.Create(fileName), searchTexts);
        }

        /// <summary>
        /// Only exactly 90 or 270 give Landscape. Every other value, including -90 or 450, gives
        /// Portrait.
        /// </summary>
        public static Orientation GetOrientationFromRotation(int pageRotation)
        {
            var orientation = Orientation.Portrait;
            if (pageRotation == 90 || pageRotation == 270)
                orientation = Orientation.Landscape;
            return orientation;
        }

        /// <summary>
        /// Scales a 1 by 3 box to fit an 8.5 by 11 page. The scale factors are 8.5 and 3.667, the
        /// smaller one wins, and the result is about 3.667 wide by 11 high.
        /// </summary>
        public static void AnnotationWarningBoxSize(out float scaledWidth, out float scaledHeight)
        {
            float originalWidth = 1;
            float originalHeight = 3;
            float desiredDocumentWidth = 8.5f;
            float desiredDocumentHeight = 11;

            ResizeBox(originalWidth, originalHeight, desiredDocumentWidth, desiredDocumentHeight, out scaledWidth, out scaledHeight);

        }
        /// <summary>
        /// Scales the original box by one factor so that it fits inside the target size and keeps
        /// its width-to-height ratio. One side ends up equal to the target and the other no larger.
        /// </summary>
        public static void ResizeBox(float originalWidth, float originalHeight, float desiredDocumentWidth, float desiredDocumentHeight, out float scaledWidth, out float scaledHeight)
        {
            // Calculate the scaling factors
            float scaleX = desiredDocumentWidth / originalWidth;
            float scaleY = desiredDocumentHeight / originalHeight;

            // Choose the smaller scaling factor to maintain aspect ratio
            float scale = Math.Min(scaleX, scaleY);

            // Apply the scaling factor to the original dimensions
            scaledWidth = originalWidth * scale;
            scaledHeight = originalHeight * scale;
        }
        /// <summary>
        /// The cast keeps the underlying number, so each DocumentViewerFormat member must have the
        /// same value as the DocumentFormat member it stands for.
        /// </summary>
        internal static DocumentFormat ConvertDocumentFormat(DocumentViewerFormat docFormat)
        {
            return (DocumentFormat)docFormat;
        }

        /// <summary>
        /// Converts without reporting progress.
        /// </summary>
        public static void ConvertTiffToPDF(string tiffFileName, string newFileLocation)
        {
            ConvertTiffToPDF(tiffFileName, newFileLocation, null);
        }


        /// <summary>
        /// Builds a PDF at newFileLocation from a TIFF, one PDF page per TIFF page. Progress is
        /// reported only when backgroundWorker is not null. Load, page-add and create failures
        /// throw InvalidOperationException.
        /// </summary>
        public static void ConvertTiffToPDF(string tiffFileName, string newFileLocation, BackgroundWorker backgroundWorker)
        {
            using (var oFaxDocumentImaging = new GdPictureImaging())
            {
                var workerProgress = new WorkerProgress();
                workerProgress.Text = Properties.Resources.ConvertingImagesToPdfText;
                // The percentage argument is always 0. The real status text and progress travel in
                // the same WorkerProgress object, which is reused for every report.
                backgroundWorker?.ReportProgress(0, workerProgress);
                oFaxDocumentImaging.TiffOpenMultiPageForWrite(false);
                int imageID = oFaxDocumentImaging.CreateGdPictureImageFromFile(tiffFileName);
                if (oFaxDocumentImaging.GetStat() == GdPictureStatus.OK)
                {
                    using (GdPicturePDF oPicturePDF = new GdPicturePDF())
                    {
                        if (oPicturePDF.NewPDF() == GdPictureStatus.OK)
                        {
                            // A single-page TIFF is added without compression and reported as 100
                            // percent done in one step.
                            if (!oFaxDocumentImaging.TiffIsMultiPage(imageID))
                            {
                                oPicturePDF.AddImageFromGdPictureImage(imageID, PdfAdvancedImageCompression.PdfAdvancedImageCompressionNone);
                                workerProgress.Progress = 100;
                                backgroundWorker?.ReportProgress(0, workerProgress);
                                if (oPicturePDF.GetStat() == GdPictureStatus.OK)
                                {
                                    oPicturePDF.SaveToFile(newFileLocation);
                                }
                                else
                                {
                                    throw new InvalidOperationException(Properties.Resources.ConvertToPdfFailed);
                                }
                            }
                            else
                            {
                                // A multi-page TIFF is added page by page with JPEG2000
                                // compression. TiffSelectPage takes 1-based page numbers, so the
                                // loop runs from 1 to pages.
                                var pages = oFaxDocumentImaging.GetPageCount(imageID);
                                bool saveFile = true;
                                for (int i = 1; i <= pages; i++)
                                {
                                    oFaxDocumentImaging.TiffSelectPage(imageID, i);
                                    oPicturePDF.AddImageFromGdPictureImage(imageID, PdfAdvancedImageCompression.PdfAdvancedImageCompressionJPEG2000);
                                    if (oPicturePDF.GetStat() != GdPictureStatus.OK)
                                    {
                                        oPicturePDF.GetStat();
                                        saveFile = false;
                                        throw new InvalidOperationException(Properties.Resources.ConvertToPdfFailed);
                                    }

                                    // Reports progress after each page from the page just added
                                    // and the total page count.
                                    workerProgress.SetProgress(i, pages);
                                    backgroundWorker?.ReportProgress(0, workerProgress);

                                }
                                if (saveFile)
                                    oPicturePDF.SaveToFile(newFileLocation);
                            }

                            // The document is closed before the using block disposes the
                            // GdPicturePDF.
                            oPicturePDF.CloseDocument();
                        }
                        else
                            throw new InvalidOperationException(Properties.Resources.ConvertToPdfFailed);
                    }
                    // The TIFF image is released once the PDF has been handled.
                    oFaxDocumentImaging.ReleaseGdPictureImage(imageID);
                }
                else
                {
                    throw new InvalidOperationException(Properties.Resources.FailedToLoadImage);
                }
            }
        }



        /// <summary>
        /// Parses each line of textWithCoords into a located text item on pageNumber, drops items
        /// whose text is blank, then numbers them by row and column. A null input gives an empty
        /// list.
        /// </summary>
        public static IList<ITextLocationDetailRect> ConvertTextWithCoords(string textWithCoords, char fieldSeperator, int pageNumber)
        {
            var response = new List<ITextLocationDetailRect>();
            if (textWithCoords == null)
                return response;
            using (var reader = new StringReader(textWithCoords))
            {
                string line = string.Empty;
                do
                {
                    line = reader.ReadLine();
                    if (line != null)
                    {
                        // Each line is split on fieldSeperator by TextLocationDetailRect.Create.
                        // Lines that give null or whitespace-only text are not kept.
                        var lineDetail = TextLocationDetailRect.Create(line, fieldSeperator, pageNumber);
                        if (lineDetail != null && !string.IsNullOrEmpty(lineDetail.Text.Trim()))
                            response.Add(lineDetail);

                    }
                } while (line != null);
            }
            // Calculate Rows
            var calculatedRows = PdfDocumentTextManager.CalculatedRowRect(response, RowLogic.Logical).ToList();
            if (calculatedRows != null)
            {
                //assign row
                foreach (TextLocationDetailRect item in response.ToList())
                {
                    // Each item takes the row of the first band that contains the centre of its
                    // rectangle in inches. An item whose centre is in no band gets row 1.
                    var calcRow = calculatedRows.FirstOrDefault(o => o.Rect.Contains(item.RectInches.Center()));
                    if (calcRow != null)
                        item.Row = calcRow.Row;
                    else
                        item.Row = 1;
                }
                // Calculate Columns
                List<IGrouping<int, ITextLocationDetailRect>> groups = response.GroupBy(o => o.Row).ToList();
                if (groups != null)
                {
                    foreach (var row in groups)
                    {
                        var column = 1;
                        // Columns are numbered from 1 from left to right. Cells with left edges at
                        // 4.0, 1.0 and 2.5 get columns 3, 1 and 2. Each item must be a
                        // TextLocationDetailRect for this cast.
                        foreach (var cell in row.Cast<TextLocationDetailRect>().OrderBy(o => o.RectInches.Left))
                        {
                            var item = response.First(o => o.Guid == cell.Guid);
                            item.Column = column;
                            column++;
                        }

                    }
                }


            }
            return response;
        }


        /// <summary>
        /// Returns the localized label for a column type, and an empty string for any type not
        /// listed.
        /// </summary>
        public static string TextDisplay(this TableColumnType tableColumnType)
        {
            switch (tableColumnType)
            {
                case TableColumnType.Date:
                    return Properties.Resources.DateText;
                case TableColumnType.Text:
                    return Properties.Resources.TextText;
                case TableColumnType.Currency:
                    return Properties.Resources.CurrencyText;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Removes every file-attachment annotation from a PDF, saves the result to saveToLocation
        /// and returns how many were removed. Non-PDF files return 0 and nothing is written.
        /// </summary>
        public static int DeleteFileAttachmentAnnotations(string fileName, string saveToLocation)
        {
            var viewerFormat = DocumentConverter.GetDocumentFormat(fileName);
            switch (viewerFormat)
            {
                case DocumentViewerFormat.Pdf:
                    {
                        using (GdPicturePDF oPicturePDF = new GdPicturePDF())
                        {
                            var gdStatus = oPicturePDF.LoadFromFile(fileName, false);
                            if (gdStatus != GdPictureStatus.OK)
                                throw new InvalidOperationException(Properties.Resources.LoadPdfFailed);
                            var cnt = oPicturePDF.DeleteFileAttachmentAnnotations();
                            // The file is saved even when nothing was removed.
                            oPicturePDF.SaveToFile(saveToLocation);
                            return cnt;
                        }
                    }
                default:
                    return 0;
            }
        }
        /// <summary>
        /// A fixed lookup from the app's font choice to one of the standard PDF fonts.
        /// </summary>
        internal static PdfStandardFont ConvertFont(PdfFont pdfFont)
        {
            switch (pdfFont)
            {
                case PdfFont.Verdana:
                    return PdfStandardFont.PdfStandardFontHelveticaBold;
                case PdfFont.VerdanaItalic:
                    return PdfStandardFont.PdfStandardFontHelveticaBoldOblique;
                case PdfFont.VerdanaBold:
                    return PdfStandardFont.PdfStandardFontHelveticaOblique;
                case PdfFont.VerdanaBoldItalic:
                    return PdfStandardFont.PdfStandardFontSymbol;
                case PdfFont.TimesRoman:
                    return PdfStandardFont.PdfStandardFontCourierBold;
                case PdfFont.TimesRomanItalic:
                    return PdfStandardFont.PdfStandardFontCourierBoldOblique;
                case PdfFont.TimesRomanBold:
                    return PdfStandardFont.PdfStandardFontCourierOblique;
                case PdfFont.TimesRomanBoldItalic:
                    return PdfStandardFont.PdfStandardFontHelvetica;
                case PdfFont.Calibri:
                    return PdfStandardFont.PdfStandardFontTimesBold;
                case PdfFont.CalibriItalic:
                    return PdfStandardFont.PdfStandardFontTimesBoldItalic;
                case PdfFont.CalibriBold:
                    return PdfStandardFont.PdfStandardFontTimesItalic;
                case PdfFont.CalibriBoldItalic:
                    return PdfStandardFont.PdfStandardFontHelveticaBold;
                // Any value not listed gets the same font as Calibri.
                default:
                    return PdfStandardFont.PdfStandardFontTimesBold;

            }
        }

    }
}
