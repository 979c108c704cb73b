using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using GdPicture14;
using SolreTro.DocumentProcessing.Properties;
using SolreTro.Documents.Pdf;


namespace SolreTro.DocumentProcessing
{
    /// <summary>
    /// Provides a collection of extension methods for the <see cref="PdfDocument"/>
    /// </summary>
    public static class PdfDocumentExtensions
    {
        /// <summary>
        /// Extracts the specified embedded file from the document and saves it to the document's EmbeddedExtractFolder
        /// </summary>
        /// <param name="document"></param>
        /// <param name="fileIndex">The file index of the embedded file</param>
        /// <returns>The extracted embedded file</returns>
        public static FileInfo ExtractEmbeddedFile(this PdfDocument document, int fileIndex)
        {
            return ExtractEmbeddedFile(document, fileIndex, document.EmbeddedExtractFolder);
        }

        /// <summary>
        /// Extracts the specified embedded file from the document and saves it to the passed extract folder
        /// </summary>
        /// <param name="document"></param>
        /// <param name="fileIndex">The file index of the embedded file</param>
        /// <param name="extractFolder"></param>
        /// <returns>The extracted embedded file</returns>
        /// <exception cref="ArgumentException"></exception>
        /// <exception cref="FileNotFoundException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="InvalidOperationException"></exception>
        public static FileInfo ExtractEmbeddedFile(this PdfDocument document, int fileIndex, string extractFolder)
        {
            // The folder and source file are checked before the PDF is loaded, so a bad path fails
            // with a specific exception rather than a load failure.
            if (!Directory.Exists(extractFolder))
            {
                throw new ArgumentException(Resources.FolderDoesNotExist, nameof(extractFolder));
            }

            if (!File.Exists(document.FilePath))
            {
                throw new FileNotFoundException(Resources.FileDoesNotExist, document.FilePath);
            }

            // Files are matched by their FileIndex value, not by position in the list; when the
            // list is null or has no match, ArgumentNullException is thrown for fileIndex.
            var embeddedFile = document.PdfEmbeddedFiles?.FirstOrDefault(o => o.FileIndex.Equals(fileIndex));

            if (embeddedFile == null)
            {
                throw new ArgumentNullException(nameof(fileIndex), Resources.EmbeddedFileDoesNotExist);
            }

            using (var pdfDoc = new GdPicturePDF())
            {
                // Any status other than OK is reported as InvalidOperationException; the loaded
                // instance is disposed by the using block in either case.
                if (pdfDoc.LoadFromFile(document.FilePath, false) != GdPictureStatus.OK)
                {
                    throw new InvalidOperationException(Resources.LoadPdfFailed);
                }

                // The returned FileInfo comes from the loaded instance, so the extraction has to
                // happen inside the using block before the instance is disposed.
                return pdfDoc.ExtractEmbeddedFileFromPdf(embeddedFile, extractFolder);
            }
        }

        /// <summary>
        /// Extracts all document embedded files and saves them to the document's EmbeddedExtractFolder.
        /// </summary>
        /// <param name="document"></param>
        /// <returns>The list of embedded files extracted</returns>
        public static IEnumerable<FileInfo> ExtractEmbeddedFiles(this PdfDocument document)
        {
            // This overload creates the default folder when it is missing, whereas the overloads
            // taking a folder throw ArgumentException instead.
            if (!Directory.Exists(document.EmbeddedExtractFolder))
            {
                Directory.CreateDirectory(document.EmbeddedExtractFolder);
            }

            return document.ExtractEmbeddedFiles(document.EmbeddedExtractFolder);
        }

        /// <summary>
        /// Extracts all document embedded files and saves them to the passed extract folder
        /// </summary>
        /// <param name="document"></param>
        /// <param name="extractFolder"></param>
        /// <returns>The list of embedded files extracted</returns>
        /// <exception cref="ArgumentException"></exception>
        /// <exception cref="FileNotFoundException"></exception>
        /// <exception cref="InvalidOperationException"></exception>
        public static IEnumerable<FileInfo> ExtractEmbeddedFiles(this PdfDocument document, string extractFolder)
        {
            if (!Directory.Exists(extractFolder))
            {
                throw new ArgumentException(Resources.FolderDoesNotExist, nameof(extractFolder));
            }

            if (!File.Exists(document.FilePath))
            {
                throw new FileNotFoundException(Resources.FileDoesNotExist, document.FilePath);
            }

            var fileList = new List<FileInfo>();

            // Unlike the single-file overload, this does not guard PdfEmbeddedFiles with a
            // null-conditional, so the enumeration must be non-null here.
            if (document.PdfEmbeddedFiles.Any())
            {
                using (var pdfDoc = new GdPicturePDF())
                {
                    if (pdfDoc.LoadFromFile(document.FilePath, false) != GdPictureStatus.OK)
                    {
                        throw new InvalidOperationException(Resources.LoadPdfFailed);
                    }

                    foreach (var embeddedFile in document.PdfEmbeddedFiles!)
                    {
                        var file = pdfDoc.ExtractEmbeddedFileFromPdf(embeddedFile, extractFolder);
                        // Entries that yield no file are skipped, so the returned list can be
                        // shorter than PdfEmbeddedFiles, and it is empty when the document has
                        // none.
                        if (file != null)
                        {
                            fileList.Add(file);
                        }
                    }
                }
            }

            return fileList;
        }

        /// <summary>
        /// Extracts all annotated embedded files embedded in the original document
        /// </summary>
        /// <param name="document"></param>
        /// <param name="extractFolder">The target folder to save the extracted files</param>
        /// <returns>The list of extracted files</returns>
        public static IEnumerable<FileInfo> ExtractEmbeddedAnnotationFiles(this PdfDocument document, string extractFolder)
        {
            if (!Directory.Exists(extractFolder))
            {
                throw new ArgumentException(Resources.FolderDoesNotExist, nameof(extractFolder));
            }

            if (!File.Exists(document.FilePath))
            {
                throw new FileNotFoundException(Resources.FileDoesNotExist, document.FilePath);
            }

            var fileList = new List<FileInfo>();

            // The PDF is only loaded when there is at least one annotation attachment; otherwise
            // an empty list is returned without opening the file.
            if (document.PdfAnnotationEmbeddedFiles.Any())
            {
                using (var pdfDoc = new GdPicturePDF())
                {
                    if (pdfDoc.LoadFromFile(document.FilePath, false) != GdPictureStatus.OK)
                    {
                        throw new InvalidOperationException(Resources.LoadPdfFailed);
                    }

                    foreach (var embeddedFile in document.PdfAnnotationEmbeddedFiles)
                    {
                        var file = pdfDoc.ExtractEmbeddedFileFromPdf(embeddedFile, extractFolder);
                        // As with embedded files, entries that yield no file are left out of the
                        // result, so the count may not match PdfAnnotationEmbeddedFiles.
                        if (file != null)
                        {
                            fileList.Add(file);
                        }
                    }
                }
            }

            return fileList;
        }

        /// <summary>
        /// Gets a thumbnail image of the document
        /// </summary>
        /// <param name="document"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns>An image of the document page</returns>
        public static Image GetThumbnail(this PdfDocument document, int width, int height)
        {
            // Renders the thumbnail straight from FilePath, so the file must exist on disk.
            return PdfDocumentUtility.GetThumbnail(document.FilePath, width, height);
        }

        /// <summary>
        /// Same as the other overload, but with an explicit background color for the thumbnail.
        /// </summary>
        public static Image GetThumbnail(this PdfDocument document, int width, int height, Color backgroundColor)
        {
            return PdfDocumentUtility.GetThumbnail(document.FilePath, width, height, backgroundColor);
        }

        /// <summary>
        /// Converts a document to a <see cref="RelatedStreamContainer"/>
        /// </summary>
        /// <param name="document"></param>
        /// <returns>A <see cref="RelatedStreamContainer"/> created from the document</returns>
        public static RelatedStreamContainer GetRelatedStreamContainer(this PdfDocument document)
        {
            var relatedStream = RelatedStreamContainer.CreateRelatedStreamContainer(document.FilePath);

            var itemName = document.FileItemName;

            // A stored FileItemName takes precedence, and only a null or empty one falls back to
            // the container's file name.
            if (string.IsNullOrEmpty(itemName))
            {
                var fileName = relatedStream.FileName;

                // Names longer than 30 characters are cut to 27 plus "..." so the item name stays
                // at exactly 30; a 40-character name becomes its first 27 characters followed by
                // "...".
                if (fileName.Length > 30)
                {
                    itemName = fileName.Substring(0, 27) + "...";
                }
                else
                {
                    itemName = fileName;
                }
            }

            relatedStream.FileItemName = itemName;

            // Page numbers are one-based, so a 3-page document yields entries "name pg 1" to "name
            // pg 3", each with a fresh Guid.
            for (var i = 0; i < document.PageCount; i++)
            {
                relatedStream.PageDetails.Add(new PageDetail
                                              {
                                                  Id = Guid.NewGuid(),
                                                  KeyDescription = $"{itemName} pg {i + 1}",
                                                  Number = i + 1
                                              });
            }

            return relatedStream;
        }

        /// <summary>
        /// Rebuilds the document with a new OCR text layer and writes it to newPdfFileName, leaving
        /// the source file at FilePath as the input.
        /// </summary>
        public static PdfDocumentDetail RepairOcr(this PdfDocument document, string newPdfFileName)
        {
            using (var pdf = new GdPicturePDF())
            {
                if (pdf.LoadFromFile(document.FilePath, false) != GdPictureStatus.OK)
                {
                    throw new InvalidOperationException(Resources.LoadPdfFailed);
                }
                
                // The conversion runs on the loaded instance, so it has to be called before the
                // using block disposes it.
                return pdf.PdfPngImageConversionOcr(newPdfFileName);
            }
        }
    }
}
