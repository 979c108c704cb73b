// Stand-in for GdPicture.NET 14 (GdPicture14.GdPictureDocumentConverter): converts a loaded document to PDF or
// TIFF. PDF files (with a page range) and images are converted, handed on to PDFsharp and WPF's imaging;
// Office, HTML and other formats need the engine's converters and answer UnsupportedFormat (HTML:
// WebBrowserStartingError, as no browser is available to this stand-in).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Media.Imaging;
using GdPicture14.Annotations;

namespace GdPicture14
{
    public class GdPictureDocumentConverter : IDisposable
    {
        private byte[] content;
        private DocumentFormat format = DocumentFormat.DocumentFormatUNKNOWN;

        /// <summary>
        /// Pages to convert, for example "1-3,5"; empty or "*" for all pages.
        /// </summary>
        public string PageRange { get; set; } = string.Empty;

        /// <summary>
        /// When set, the viewer annotations kept in the pages are left out of the result.
        /// </summary>
        public bool DropGdPictureAnnotations { get; set; }

        /// <summary>
        /// HtmlPageWidth through HtmlPreferCSSPageSize are stored but read by nothing in this stub,
        /// unlike GdPicture, where they set the page size and margins used when HTML is converted.
        /// This stub converts no HTML, so changing them has no effect on any result.
        /// </summary>
        public float HtmlPageWidth { get; set; }

        public float HtmlPageHeight { get; set; }

        public float HtmlPageMarginLeft { get; set; }

        public float HtmlPageMarginTop { get; set; }

        public float HtmlPageMarginRight { get; set; }

        public float HtmlPageMarginBottom { get; set; }

        public bool HtmlPreferCSSPageSize { get; set; }

        public GdPictureStatus LoadFromFile(string filePath)
        {
            return LoadFromFile(filePath, GdPictureDocumentUtilities.GetDocumentFormat(filePath));
        }

        public GdPictureStatus LoadFromFile(string filePath, DocumentFormat documentFormat)
        {
            if (!File.Exists(filePath))
            {
                return GdPictureStatus.FileNotFound;
            }
            try
            {
                content = File.ReadAllBytes(filePath);
            }
            catch (UnauthorizedAccessException)
            {
                return GdPictureStatus.AccessDenied;
            }
            catch (IOException)
            {
                return GdPictureStatus.GenericError;
            }
            // DocumentFormatUNKNOWN asks for the format to be found from the file.
            format = documentFormat == DocumentFormat.DocumentFormatUNKNOWN ? GdPictureDocumentUtilities.GetDocumentFormat(filePath) : documentFormat;
            return GdPictureStatus.OK;
        }

        public GdPictureStatus LoadFromStream(Stream stream)
        {
            return LoadFromStream(stream, GdPictureDocumentUtilities.GetDocumentFormat(stream));
        }

        public GdPictureStatus LoadFromStream(Stream stream, DocumentFormat documentFormat)
        {
            if (stream == null)
            {
                return GdPictureStatus.InvalidParameter;
            }
            if (stream.CanSeek)
            {
                stream.Position = 0;
            }
            using (var memoryStream = new MemoryStream())
            {
                stream.CopyTo(memoryStream);
                content = memoryStream.ToArray();
            }
            // DocumentFormatUNKNOWN asks for the format to be found from the content.
            format = documentFormat == DocumentFormat.DocumentFormatUNKNOWN ? GdPictureDocumentUtilities.GetDocumentFormat(new MemoryStream(content)) : documentFormat;
            return GdPictureStatus.OK;
        }

        /// <summary>
        /// Web pages are loaded and laid out by a browser, which this stand-in does not have.
        /// </summary>
        public GdPictureStatus LoadFromHttp(Uri uri, DocumentFormat documentFormat)
        {
            content = null;
            format = DocumentFormat.DocumentFormatUNKNOWN;
            return uri == null ? GdPictureStatus.InvalidParameter : GdPictureStatus.WebBrowserStartingError;
        }

        public GdPictureStatus SaveAsPDF(string filePath, PdfConformance conformance)
        {
            try
            {
                using (var stream = File.Create(filePath))
                {
                    return SaveAsPDF(stream, conformance);
                }
            }
            catch (UnauthorizedAccessException)
            {
                return GdPictureStatus.AccessDenied;
            }
            catch (IOException)
            {
                return GdPictureStatus.CanNotCreateFile;
            }
        }

        /// <summary>
        /// The conformance argument is not passed on in this stub, so a request for a level such as
        /// PDF/A gives the same output as plain PDF; GdPicture produces the requested conformance.
        /// The file-path overload above shares this, since it only opens the file and calls this
        /// method.
        /// </summary>
        public GdPictureStatus SaveAsPDF(Stream stream, PdfConformance conformance)
        {
            if (content == null)
            {
                return GdPictureStatus.InvalidParameter;
            }
            using (var result = new GdPicturePDF())
            {
                result.NewPDF();
                var status = AppendAsPdf(result, content, format, PageRange, DropGdPictureAnnotations);
                return status != GdPictureStatus.OK ? status : result.SaveToStream(stream);
            }
        }

        public GdPictureStatus SaveAsTIFF(string filePath, TiffCompression compression)
        {
            try
            {
                using (var stream = File.Create(filePath))
                {
                    return SaveAsTIFF(stream, compression);
                }
            }
            catch (UnauthorizedAccessException)
            {
                return GdPictureStatus.AccessDenied;
            }
            catch (IOException)
            {
                return GdPictureStatus.CanNotCreateFile;
            }
        }

        /// <summary>
        /// Images are written as TIFF; other documents would need the page renderer.
        /// </summary>
        public GdPictureStatus SaveAsTIFF(Stream stream, TiffCompression compression)
        {
            if (content == null)
            {
                return GdPictureStatus.InvalidParameter;
            }
            if (!IsImage(format))
            {
                return format == DocumentFormat.DocumentFormatPDF ? GdPictureStatus.NotImplemented : GdPictureStatus.UnsupportedFormat;
            }
            try
            {
                using (var imageStream = new MemoryStream(content))
                {
                    // The compression argument is not applied in this stub; GdPicture encodes the
                    // TIFF with the compression asked for.
                    ImageStore.SaveTiff(ImageStore.Decode(imageStream), stream);
                }
                return GdPictureStatus.OK;
            }
            catch (Exception exception) when (exception is NotSupportedException || exception is FileFormatException || exception is ArgumentException)
            {
                return GdPictureStatus.UnsupportedImageFormat;
            }
        }

        /// <summary>
        /// Writes one PDF with the pages of each file, in the order given.
        /// </summary>
        public GdPictureStatus CombineToPDF(IEnumerable<string> filePaths, Stream stream, PdfConformance conformance)
        {
            // Conformance is ignored here as in SaveAsPDF. The page range is also not applied:
            // each file is appended with an empty range, so all of its pages are taken.
            if (filePaths == null || stream == null)
            {
                return GdPictureStatus.InvalidParameter;
            }
            using (var result = new GdPicturePDF())
            {
                result.NewPDF();
                foreach (var filePath in filePaths)
                {
                    if (!File.Exists(filePath))
                    {
                        return GdPictureStatus.FileNotFound;
                    }
                    var status = AppendAsPdf(result, File.ReadAllBytes(filePath), GdPictureDocumentUtilities.GetDocumentFormat(filePath), string.Empty, DropGdPictureAnnotations);
                    if (status != GdPictureStatus.OK)
                    {
                        return status;
                    }
                }
                return result.SaveToStream(stream);
            }
        }

        public void Dispose()
        {
            content = null;
        }

        private static GdPictureStatus AppendAsPdf(GdPicturePDF result, byte[] source, DocumentFormat documentFormat, string pageRange, bool dropAnnotations)
        {
            if (documentFormat == DocumentFormat.DocumentFormatPDF)
            {
                using (var pdf = new GdPicturePDF())
                {
                    var status = pdf.LoadFromStream(new MemoryStream(source), false);
                    if (status != GdPictureStatus.OK)
                    {
                        return status;
                    }
                    var pages = ParsePageRange(pageRange, pdf.GetPageCount());
                    if (pages == null)
                    {
                        return GdPictureStatus.InvalidParameter;
                    }
                    if (dropAnnotations)
                    {
                        foreach (var page in pdf.Document.Pages)
                        {
                            page.Elements.Remove(AnnotationXml.PageKey);
                        }
                    }
                    foreach (var pageNumber in pages)
                    {
                        status = result.ClonePage(pdf, pageNumber);
                        if (status != GdPictureStatus.OK)
                        {
                            return status;
                        }
                    }
                    return GdPictureStatus.OK;
                }
            }
            if (IsImage(documentFormat))
            {
                List<BitmapSource> frames;
                try
                {
                    using (var imageStream = new MemoryStream(source))
                    {
                        frames = ImageStore.Decode(imageStream);
                    }
                }
                catch (Exception exception) when (exception is NotSupportedException || exception is FileFormatException || exception is ArgumentException)
                {
                    return GdPictureStatus.UnsupportedImageFormat;
                }
                foreach (var frame in frames)
                {
                    int imageId = ImageStore.Add(new[] { frame });
                    try
                    {
                        result.AddImageFromGdPictureImage(imageId, PdfAdvancedImageCompression.PdfAdvancedImageCompressionNone);
                    }
                    finally
                    {
                        ImageStore.Remove(imageId);
                    }
                    if (result.GetStat() != GdPictureStatus.OK)
                    {
                        return result.GetStat();
                    }
                }
                return GdPictureStatus.OK;
            }
            return documentFormat == DocumentFormat.DocumentFormatHTML ? GdPictureStatus.WebBrowserStartingError : GdPictureStatus.UnsupportedFormat;
        }

        private static bool IsImage(DocumentFormat documentFormat)
        {
            switch (documentFormat)
            {
                case DocumentFormat.DocumentFormatBMP:
                case DocumentFormat.DocumentFormatJPEG:
                case DocumentFormat.DocumentFormatGIF:
                case DocumentFormat.DocumentFormatPNG:
                case DocumentFormat.DocumentFormatTIFF:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The page numbers of a range such as "1-3,5" in the order given; all pages for an empty
        /// range or "*"; null for a range that names pages outside the document.
        /// </summary>
        private static List<int> ParsePageRange(string pageRange, int pageCount)
        {
            if (string.IsNullOrWhiteSpace(pageRange) || pageRange.Trim() == "*")
            {
                return Enumerable.Range(1, pageCount).ToList();
            }
            var pages = new List<int>();
            foreach (var part in pageRange.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var bounds = part.Split('-');
                if (bounds.Length > 2
                    || !int.TryParse(bounds[0].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int from)
                    || !int.TryParse(bounds[bounds.Length - 1].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int to)
                    || from < 1 || to > pageCount || from > to)
                {
                    return null;
                }
                pages.AddRange(Enumerable.Range(from, to - from + 1));
            }
            return pages;
        }
    }
}
