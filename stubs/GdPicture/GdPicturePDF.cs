// Stand-in for GdPicture.NET 14 (GdPicture14.GdPicturePDF): a PDF document with a selected page. Opening,
// page count and size, page copies and merges, metadata, bookmarks, links, embedded files, drawing and
// saving are handed on to PDFsharp, and so is reading a page's text layer with where its words stand
// (PdfPageTextLayer). Work that needs a PDF engine with rendering or OCR is not done here: rendering
// answers NotImplemented, OCR answers OCRTesseractDllRequired.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;
using GdPicture14.Annotations;

namespace GdPicture14
{
    public class GdPicturePDF : IDisposable
    {
        private const double PointsPerInch = 72d;
        private const double PointsPerPixel = 72d / 96d;

        private static readonly object fontSettingsSync = new object();
        private static bool fontSettingsChecked;

        private readonly Dictionary<string, XImage> images = new Dictionary<string, XImage>();
        private readonly Dictionary<int, GoToAction> actions = new Dictionary<int, GoToAction>();
        private readonly Dictionary<int, LinkArea> links = new Dictionary<int, LinkArea>();
        private readonly Dictionary<int, PdfOutline> bookmarks = new Dictionary<int, PdfOutline>();
        private readonly Dictionary<int, List<Annotation>> pageAnnotations = new Dictionary<int, List<Annotation>>();

        private PdfDocument document;
        private byte[] loadedBytes;
        private bool loadedEncrypted;
        private int currentPage;
        private GdPictureStatus status = GdPictureStatus.OK;
        private PdfMeasurementUnit measurementUnit = PdfMeasurementUnit.PdfMeasurementUnitPoint;
        private PdfOrigin origin = PdfOrigin.PdfOriginBottomLeft;
        private Color fillColor = Color.Black;
        private Color lineColor = Color.Black;
        private float textSize = 12f;
        private int lastId;

        /// <summary>
        /// Called for each page that OCR processes; OCR is not available in this stand-in, so it is
        /// never raised.
        /// </summary>
        public delegate void OcrPagesProgressEventHandler(GdPictureStatus status, int pageNo, int processed, int count, ref bool cancel);

        public event OcrPagesProgressEventHandler OcrPagesProgress;

        internal PdfDocument Document => document;

        public GdPictureStatus GetStat() => status;

        #region Open, create, save, close

        public GdPictureStatus LoadFromFile(string filePath)
        {
            return LoadFromFile(filePath, false);
        }

        /// <summary>
        /// In this stub, loadInMemory is ignored: the whole file is always read into memory and is
        /// not kept open. GdPicture with false instead reads from the file and keeps it open while
        /// the document is loaded.
        /// </summary>
        public GdPictureStatus LoadFromFile(string filePath, bool loadInMemory)
        {
            if (!File.Exists(filePath))
            {
                return status = GdPictureStatus.FileNotFound;
            }
            try
            {
                return Load(File.ReadAllBytes(filePath));
            }
            catch (UnauthorizedAccessException)
            {
                return status = GdPictureStatus.AccessDenied;
            }
            catch (IOException)
            {
                return status = GdPictureStatus.PdfCanNotOpenFile;
            }
        }

        public GdPictureStatus LoadFromStream(Stream stream, bool loadInMemory)
        {
            if (stream == null)
            {
                return status = GdPictureStatus.InvalidParameter;
            }
            if (stream.CanSeek)
            {
                stream.Position = 0;
            }
            using (var memoryStream = new MemoryStream())
            {
                stream.CopyTo(memoryStream);
                return Load(memoryStream.ToArray());
            }
        }

        public GdPictureStatus NewPDF()
        {
            CloseDocument();
            document = new PdfDocument();
            loadedBytes = null;
            loadedEncrypted = false;
            currentPage = 0;
            return status = GdPictureStatus.OK;
        }

        public GdPictureStatus SaveToFile(string filePath)
        {
            return SaveToFile(filePath, false);
        }

        public GdPictureStatus SaveToFile(string filePath, bool packDocument)
        {
            if (document == null)
            {
                return status = GdPictureStatus.InvalidPDFHandle;
            }
            try
            {
                // In this stub, packing only turns on stream compression. GdPicture's packing also
                // drops unused objects from the file it writes.
                if (packDocument)
                {
                    document.Options.CompressContentStreams = true;
                    document.Options.NoCompression = false;
                }
                byte[] content = SaveToBytes();
                File.WriteAllBytes(filePath, content);
                return status = GdPictureStatus.OK;
            }
            catch (UnauthorizedAccessException)
            {
                return status = GdPictureStatus.AccessDenied;
            }
            catch (IOException)
            {
                return status = GdPictureStatus.CanNotCreateFile;
            }
            catch (InvalidOperationException)
            {
                return status = GdPictureStatus.PdfGenericError;
            }
        }

        public GdPictureStatus SaveToStream(Stream stream)
        {
            return SaveToStream(stream, false);
        }

        public GdPictureStatus SaveToStream(Stream stream, bool packDocument)
        {
            if (document == null)
            {
                return status = GdPictureStatus.InvalidPDFHandle;
            }
            if (stream == null)
            {
                return status = GdPictureStatus.InvalidParameter;
            }
            try
            {
                if (packDocument)
                {
                    document.Options.CompressContentStreams = true;
                    document.Options.NoCompression = false;
                }
                byte[] content = SaveToBytes();
                stream.Write(content, 0, content.Length);
                return status = GdPictureStatus.OK;
            }
            catch (IOException)
            {
                return status = GdPictureStatus.CanNotCreateFile;
            }
            catch (InvalidOperationException)
            {
                return status = GdPictureStatus.PdfGenericError;
            }
        }

        /// <summary>
        /// Closing a closed document is harmless.
        /// </summary>
        public GdPictureStatus CloseDocument()
        {
            foreach (var image in images.Values)
            {
                image.Dispose();
            }
            images.Clear();
            fontKinds.Clear();
            actions.Clear();
            links.Clear();
            bookmarks.Clear();
            pageAnnotations.Clear();
            document?.Dispose();
            document = null;
            loadedBytes = null;
            currentPage = 0;
            return status = GdPictureStatus.OK;
        }

        public void Dispose()
        {
            CloseDocument();
        }

        #endregion

        #region Pages

        public int GetPageCount()
        {
            if (document == null)
            {
                status = GdPictureStatus.InvalidPDFHandle;
                return 0;
            }
            status = GdPictureStatus.OK;
            return document.PageCount;
        }

        public GdPictureStatus SelectPage(int pageNumber)
        {
            if (document == null)
            {
                return status = GdPictureStatus.InvalidPDFHandle;
            }
            if (pageNumber < 1 || pageNumber > document.PageCount)
            {
                return status = GdPictureStatus.InvalidParameter;
            }
            currentPage = pageNumber;
            return status = GdPictureStatus.OK;
        }

        public int GetCurrentPage()
        {
            status = document == null ? GdPictureStatus.InvalidPDFHandle : GdPictureStatus.OK;
            return currentPage;
        }

        public float GetPageWidth()
        {
            var page = CurrentPdfPage();
            return page == null ? 0f : (float)FromPoints(page.MediaBox.Width);
        }

        public float GetPageHeight()
        {
            var page = CurrentPdfPage();
            return page == null ? 0f : (float)FromPoints(page.MediaBox.Height);
        }

        /// <summary>
        /// Clockwise rotation of the selected page in degrees: 0, 90, 180 or 270.
        /// </summary>
        public int GetPageRotation()
        {
            var page = CurrentPdfPage();
            return page == null ? 0 : ((page.Rotate % 360) + 360) % 360;
        }

        /// <summary>
        /// Gives the selected page the new size (in the current unit); the page content is kept
        /// as it is, anchored at the lower left corner.
        /// </summary>
        public GdPictureStatus ResizePage(float newWidth, float newHeight)
        {
            var page = CurrentPdfPage();
            if (page == null)
            {
                return status;
            }
            if (newWidth <= 0 || newHeight <= 0)
            {
                return status = GdPictureStatus.InvalidParameter;
            }
            var mediaBox = page.MediaBox;
            page.MediaBox = new PdfRectangle(new XRect(mediaBox.X1, mediaBox.Y1, ToPoints(newWidth), ToPoints(newHeight)));
            if (page.HasCropBox)
            {
                page.CropBox = page.MediaBox;
            }
            return status = GdPictureStatus.OK;
        }

        /// <summary>
        /// Appends page <paramref name="pageNumber"/> of <paramref name="source"/> to this document.
        /// </summary>
        public GdPictureStatus ClonePage(GdPicturePDF source, int pageNumber)
        {
            if (document == null || source?.document == null)
            {
                return status = GdPictureStatus.InvalidPDFHandle;
            }
            if (pageNumber < 1 || pageNumber > source.document.PageCount)
            {
                return status = GdPictureStatus.InvalidParameter;
            }
            try
            {
                // The source is written out and read again here. Any link and bookmark ids that
                // the source handed out before this call stop working. GdPicture's ClonePage
                // leaves the source's ids intact.
                var importSource = source.OpenForImport();
                document.AddPage(importSource.Pages[pageNumber - 1]);
                if (currentPage == 0)
                {
                    currentPage = 1;
                }
                return status = GdPictureStatus.OK;
            }
            catch (InvalidOperationException)
            {
                return status = GdPictureStatus.PdfGenericError;
            }
        }

        /// <summary>
        /// A new document with the pages and the embedded files of each given document, in the order
        /// given.
        /// </summary>
        public GdPicturePDF MergeDocuments(GdPicturePDF[] documents)
        {
            if (documents == null || documents.Any(item => item?.document == null))
            {
                status = GdPictureStatus.InvalidParameter;
                return null;
            }
            var merged = new GdPicturePDF();
            merged.NewPDF();
            try
            {
                foreach (var item in documents)
                {
                    // As with ClonePage, each source document is written out and read again. Its
                    // earlier link and bookmark ids therefore end, which GdPicture's merge does
                    // not do.
                    var importSource = item.OpenForImport();
                    foreach (var page in importSource.Pages)
                    {
                        merged.document.AddPage(page);
                    }
                    foreach (var specification in item.GetEmbeddedFileSpecifications())
                    {
                        merged.EmbedFile(new MemoryStream(FileSpecificationContent(specification.Value)), FileSpecificationName(specification.Value), specification.Value.Elements.GetString("/Desc"));
                    }
                }
                merged.currentPage = merged.document.PageCount > 0 ? 1 : 0;
                status = GdPictureStatus.OK;
                return merged;
            }
            catch (InvalidOperationException)
            {
                merged.Dispose();
                status = GdPictureStatus.PdfGenericError;
                return null;
            }
        }

        /// <summary>
        /// Adds a page the size of the image (at its resolution) that shows the image, selects it,
        /// and gives the image's resource name.
        /// </summary>
        public string AddImageFromGdPictureImage(int imageId, PdfAdvancedImageCompression compression)
        {
            if (document == null)
            {
                status = GdPictureStatus.InvalidPDFHandle;
                return string.Empty;
            }
            // The compression argument is not used in this stub; the image is always embedded the
            // same way. GdPicture encodes the added image with the compression chosen here.
            string imageName = AddImageFromGdPictureImage(imageId, false, false);
            if (status != GdPictureStatus.OK)
            {
                return string.Empty;
            }
            var image = images[imageName];
            var page = document.AddPage();
            page.Width = XUnit.FromPoint(image.PointWidth);
            page.Height = XUnit.FromPoint(image.PointHeight);
            currentPage = document.PageCount;
            using (var graphics = XGraphics.FromPdfPage(page, XGraphicsPdfPageOptions.Append))
            {
                graphics.DrawImage(image, 0, 0, image.PointWidth, image.PointHeight);
            }
            status = GdPictureStatus.OK;
            return imageName;
        }

        /// <summary>
        /// Makes the image available to <see cref="DrawImage"/> and gives its resource name.
        /// </summary>
        public string AddImageFromGdPictureImage(int imageId, bool imageMask, bool drawImage)
        {
            // In this stub, imageMask and drawImage are ignored: the image is only made available
            // to DrawImage. In GdPicture, drawImage set to true also draws the image to fit the
            // selected page.
            var entry = ImageStore.Get(imageId);
            if (entry == null)
            {
                status = GdPictureStatus.InvalidParameter;
                return string.Empty;
            }
            try
            {
                var image = XImage.FromStream(new MemoryStream(ImageStore.EncodePng(entry.Current)));
                string imageName = "Image" + NextId();
                images[imageName] = image;
                status = GdPictureStatus.OK;
                return imageName;
            }
            catch (Exception exception) when (exception is InvalidOperationException || exception is NotSupportedException || exception is ArgumentException)
            {
                status = GdPictureStatus.PdfErrorAddingImage;
                return string.Empty;
            }
        }

        #endregion

        #region Measurement

        public PdfMeasurementUnit GetMeasurementUnit() => measurementUnit;

        public GdPictureStatus SetMeasurementUnit(PdfMeasurementUnit unit)
        {
            measurementUnit = unit;
            return status = GdPictureStatus.OK;
        }

        public PdfOrigin GetOrigin() => origin;

        public GdPictureStatus SetOrigin(PdfOrigin value)
        {
            origin = value;
            return status = GdPictureStatus.OK;
        }

        #endregion

        #region Drawing

        public GdPictureStatus SetFillColor(Color color)
        {
            fillColor = color;
            return status = GdPictureStatus.OK;
        }

        public GdPictureStatus SetLineColor(Color color)
        {
            lineColor = color;
            return status = GdPictureStatus.OK;
        }

        public GdPictureStatus SetTextSize(float size)
        {
            textSize = size;
            return status = GdPictureStatus.OK;
        }

        public GdPictureStatus DrawRectangle(float left, float top, float width, float height, bool fill, bool stroke)
        {
            var page = CurrentPdfPage();
            if (page == null)
            {
                return status;
            }
            if (!fill && !stroke)
            {
                return status = GdPictureStatus.OK;
            }
            var rectangle = ToPageRectangle(page, left, top, width, height);
            using (var graphics = XGraphics.FromPdfPage(page, XGraphicsPdfPageOptions.Append))
            {
                graphics.DrawRectangle(stroke ? new XPen(ToXColor(lineColor)) : null, fill ? new XSolidBrush(ToXColor(fillColor)) : null, rectangle);
            }
            return status = GdPictureStatus.OK;
        }

        public GdPictureStatus DrawImage(string imageName, float destX, float destY, float width, float height)
        {
            var page = CurrentPdfPage();
            if (page == null)
            {
                return status;
            }
            if (imageName == null || !images.TryGetValue(imageName, out var image))
            {
                return status = GdPictureStatus.InvalidParameter;
            }
            using (var graphics = XGraphics.FromPdfPage(page, XGraphicsPdfPageOptions.Append))
            {
                graphics.DrawImage(image, ToPageRectangle(page, destX, destY, width, height));
            }
            return status = GdPictureStatus.OK;
        }

        /// <summary>
        /// Gives the resource name of the font to use with the drawing and measuring calls.
        /// </summary>
        public string AddStandardFont(PdfStandardFont standardFont)
        {
            string fontName = "Font" + NextId();
            fontKinds[fontName] = standardFont;
            status = GdPictureStatus.OK;
            return fontName;
        }

        public GdPictureStatus DrawRotatedText(string fontName, float dstX, float dstY, string text, float angle)
        {
            var page = CurrentPdfPage();
            if (page == null)
            {
                return status;
            }
            var font = GetFont(fontName, textSize);
            if (font == null)
            {
                return status;
            }
            double x = ToPoints(dstX);
            double y = origin == PdfOrigin.PdfOriginTopLeft ? ToPoints(dstY) : page.MediaBox.Height - ToPoints(dstY);
            using (var graphics = XGraphics.FromPdfPage(page, XGraphicsPdfPageOptions.Append))
            {
                graphics.RotateAtTransform(-angle, new XPoint(x, y));
                graphics.DrawString(text ?? string.Empty, font, new XSolidBrush(ToXColor(fillColor)), x, y);
            }
            return status = GdPictureStatus.OK;
        }

        public float GetTextWidth(string fontName, float fontSize, string text)
        {
            var font = GetFont(fontName, fontSize);
            if (font == null)
            {
                return 0f;
            }
            var graphics = XGraphics.CreateMeasureContext(new XSize(1000, 1000), XGraphicsUnit.Point, XPageDirection.Downwards);
            return (float)FromPoints(graphics.MeasureString(text ?? string.Empty, font).Width);
        }

        public float GetTextHeight(string fontName, float fontSize, bool includeDescent)
        {
            var font = GetFont(fontName, fontSize);
            if (font == null)
            {
                return 0f;
            }
            var metrics = font.Metrics;
            double height = includeDescent
                ? font.GetHeight()
                : fontSize * metrics.Ascent / metrics.UnitsPerEm;
            return (float)FromPoints(height);
        }

        #endregion

        #region Links and bookmarks

        /// <summary>
        /// Marks an area of the selected page as a link; the link's target is given with
        /// <see cref="SetAnnotationAction"/>.
        /// </summary>
        public int AddLinkAnnotation(float left, float top, float width, float height, bool border, Color borderColor)
        {
            var page = CurrentPdfPage();
            if (page == null)
            {
                return 0;
            }
            // In this stub, border and borderColor are ignored, so no border is ever drawn.
            // GdPicture draws a border of the given color around the link area when border is
            // true.
            int linkId = NextId();
            links[linkId] = new LinkArea(page, ToPageRectangle(page, left, top, width, height));
            status = GdPictureStatus.OK;
            return linkId;
        }

        public int NewActionGoTo(PdfDestinationType destinationType, int page, float left, float bottom, float right, float top, float zoom)
        {
            if (document == null)
            {
                status = GdPictureStatus.InvalidPDFHandle;
                return 0;
            }
            if (page < 1 || page > document.PageCount)
            {
                status = GdPictureStatus.InvalidParameter;
                return 0;
            }
            // Only the page number is kept here; destinationType, the four coordinates and zoom
            // are dropped. GdPicture writes them into the action's destination.
            int actionId = NextId();
            actions[actionId] = new GoToAction(page);
            status = GdPictureStatus.OK;
            return actionId;
        }

        public GdPictureStatus SetAnnotationAction(int annotationId, int actionId)
        {
            if (!links.TryGetValue(annotationId, out var link) || !actions.TryGetValue(actionId, out var action))
            {
                return status = GdPictureStatus.InvalidParameter;
            }
            // The page's coordinates in PDF space have their origin at the lower left corner.
            var area = link.Area;
            double pageHeight = link.Page.MediaBox.Height;
            var pdfRectangle = new PdfRectangle(new XPoint(area.Left, pageHeight - area.Bottom), new XPoint(area.Right, pageHeight - area.Top));
            link.Page.AddDocumentLink(pdfRectangle, action.Page, null);
            return status = GdPictureStatus.OK;
        }

        /// <summary>
        /// Adds a bookmark under the bookmark <paramref name="parentBookmarkId"/> (0 for the top
        /// level); its target is given with <see cref="SetBookmarkAction"/>.
        /// </summary>
        public int NewBookmark(int parentBookmarkId, string title)
        {
            if (document == null || document.PageCount == 0)
            {
                status = GdPictureStatus.InvalidPDFHandle;
                return 0;
            }
            PdfOutlineCollection outlines;
            if (parentBookmarkId == 0)
            {
                outlines = document.Outlines;
            }
            else if (bookmarks.TryGetValue(parentBookmarkId, out var parent))
            {
                outlines = parent.Outlines;
            }
            else
            {
                status = GdPictureStatus.InvalidParameter;
                return 0;
            }
            var outline = outlines.Add(title ?? string.Empty, document.Pages[0]);
            int bookmarkId = NextId();
            bookmarks[bookmarkId] = outline;
            status = GdPictureStatus.OK;
            return bookmarkId;
        }

        public GdPictureStatus SetBookmarkAction(int bookmarkId, int actionId)
        {
            if (!bookmarks.TryGetValue(bookmarkId, out var outline) || !actions.TryGetValue(actionId, out var action))
            {
                return status = GdPictureStatus.InvalidParameter;
            }
            outline.DestinationPage = document.Pages[action.Page - 1];
            return status = GdPictureStatus.OK;
        }

        public int GetBookmarkCount()
        {
            if (document == null)
            {
                status = GdPictureStatus.InvalidPDFHandle;
                return 0;
            }
            status = GdPictureStatus.OK;
            return CountOutlines(document.Outlines);
        }

        public GdPictureStatus SetViewerLayoutMode(PdfViewerLayoutMode layoutMode)
        {
            if (document == null)
            {
                return status = GdPictureStatus.InvalidPDFHandle;
            }
            // In this stub, layoutMode is ignored and every document gets the one-column layout.
            // GdPicture sets the layout mode that is passed in.
            document.PageLayout = PdfPageLayout.OneColumn;
            return status = GdPictureStatus.OK;
        }

        #endregion

        #region Metadata

        public string GetAuthor() => ReadInfo(info => info.Author);

        public string GetCreator() => ReadInfo(info => info.Creator);

        public string GetKeywords() => ReadInfo(info => info.Keywords);

        public string GetProducer() => ReadInfo(info => info.Producer);

        public string GetSubject() => ReadInfo(info => info.Subject);

        public string GetTitle() => ReadInfo(info => info.Title);

        public GdPictureStatus SetAuthor(string value) => WriteInfo(info => info.Author = value ?? string.Empty);

        public GdPictureStatus SetCreator(string value) => WriteInfo(info => info.Creator = value ?? string.Empty);

        public GdPictureStatus SetKeywords(string value) => WriteInfo(info => info.Keywords = value ?? string.Empty);

        /// <summary>
        /// Written into the document information dictionary.
        /// </summary>
        public GdPictureStatus SetProducer(string value) => WriteInfo(info => info.Elements.SetString("/Producer", value ?? string.Empty));

        public GdPictureStatus SetSubject(string value) => WriteInfo(info => info.Subject = value ?? string.Empty);

        public GdPictureStatus SetTitle(string value) => WriteInfo(info => info.Title = value ?? string.Empty);

        public bool IsEncrypted()
        {
            status = document == null ? GdPictureStatus.InvalidPDFHandle : GdPictureStatus.OK;
            return loadedEncrypted;
        }

        /// <summary>
        /// A linearized file names its linearization dictionary near the start of the file (of the
        /// file as it was read or last written).
        /// </summary>
        public bool IsLinearized()
        {
            if (document == null)
            {
                status = GdPictureStatus.InvalidPDFHandle;
                return false;
            }
            status = GdPictureStatus.OK;
            if (loadedBytes == null)
            {
                return false;
            }
            string head = Encoding.ASCII.GetString(loadedBytes, 0, Math.Min(loadedBytes.Length, 2048));
            return head.Contains("/Linearized");
        }

        /// <summary>
        /// A portfolio is a document whose catalog has a collection dictionary.
        /// </summary>
        public GdPictureStatus IsPortFolio(ref bool isPortfolio, ref int filesCount, ref PdfPortFolioType portfolioType)
        {
            if (document == null)
            {
                return status = GdPictureStatus.InvalidPDFHandle;
            }
            var collection = Resolve(document.Internals.Catalog.Elements["/Collection"]) as PdfDictionary;
            isPortfolio = collection != null;
            filesCount = GetEmbeddedFileSpecifications().Count;
            portfolioType = PdfPortFolioType.None;
            if (collection != null && collection.Elements.GetName("/View") == "/H")
            {
                portfolioType = PdfPortFolioType.PdfPortFolioTypeNoUI;
            }
            return status = GdPictureStatus.OK;
        }

        /// <summary>
        /// Turns a portfolio into a plain document: the collection dictionary is removed, the
        /// embedded files stay.
        /// </summary>
        public GdPictureStatus PortFolioDelete()
        {
            if (document == null)
            {
                return status = GdPictureStatus.InvalidPDFHandle;
            }
            document.Internals.Catalog.Elements.Remove("/Collection");
            return status = GdPictureStatus.OK;
        }

        #endregion

        #region Embedded files

        public int GetEmbeddedFileCount()
        {
            if (document == null)
            {
                status = GdPictureStatus.InvalidPDFHandle;
                return 0;
            }
            status = GdPictureStatus.OK;
            return GetEmbeddedFileSpecifications().Count;
        }

        public string GetEmbeddedFileName(int fileIndex) => ReadFileSpecification(fileIndex, FileSpecificationName);

        public string GetEmbeddedFileTitle(int fileIndex)
        {
            var specifications = GetEmbeddedFileSpecifications();
            if (fileIndex < 0 || fileIndex >= specifications.Count)
            {
                status = GdPictureStatus.InvalidParameter;
                return string.Empty;
            }
            status = GdPictureStatus.OK;
            return specifications[fileIndex].Key;
        }

        public string GetEmbeddedFileDescription(int fileIndex) => ReadFileSpecification(fileIndex, specification => specification.Elements.GetString("/Desc"));

        public int GetEmbeddedFileSize(int fileIndex) => ReadFileSpecification(fileIndex, FileSpecificationSize);

        public string GetEmbeddedFileCreationDate(int fileIndex) => ReadFileSpecification(fileIndex, specification => FileSpecificationParameter(specification, "/CreationDate"));

        public string GetEmbeddedFileModificationDate(int fileIndex) => ReadFileSpecification(fileIndex, specification => FileSpecificationParameter(specification, "/ModDate"));

        /// <summary>
        /// The content of the embedded file; <paramref name="data"/> is replaced by an array of
        /// the file's length.
        /// </summary>
        public GdPictureStatus ExtractEmbeddedFile(int fileIndex, ref byte[] data)
        {
            var content = ReadFileSpecification(fileIndex, FileSpecificationContent);
            if (status == GdPictureStatus.OK && content == null)
            {
                status = GdPictureStatus.PropertyNotFound;
            }
            if (content != null)
            {
                data = content;
            }
            return status;
        }

        /// <summary>
        /// Embeds the stream's content as a document-level attachment.
        /// </summary>
        public GdPictureStatus EmbedFile(Stream stream, string fileName, string description)
        {
            if (document == null)
            {
                return status = GdPictureStatus.InvalidPDFHandle;
            }
            if (stream == null || string.IsNullOrEmpty(fileName))
            {
                return status = GdPictureStatus.InvalidParameter;
            }
            if (stream.CanSeek)
            {
                stream.Position = 0;
            }
            byte[] content;
            using (var memoryStream = new MemoryStream())
            {
                stream.CopyTo(memoryStream);
                content = memoryStream.ToArray();
            }

            var embeddedFile = new PdfDictionary(document);
            embeddedFile.Elements.SetName("/Type", "/EmbeddedFile");
            var parameters = new PdfDictionary(document);
            parameters.Elements.SetInteger("/Size", content.Length);
            parameters.Elements.SetString("/CreationDate", ToPdfDate(DateTime.Now));
            parameters.Elements.SetString("/ModDate", ToPdfDate(DateTime.Now));
            embeddedFile.Elements["/Params"] = parameters;
            embeddedFile.CreateStream(content);
            document.Internals.AddObject(embeddedFile);

            var specification = new PdfDictionary(document);
            specification.Elements.SetName("/Type", "/Filespec");
            specification.Elements.SetString("/F", fileName);
            specification.Elements.SetString("/UF", fileName);
            if (!string.IsNullOrEmpty(description))
            {
                specification.Elements.SetString("/Desc", description);
            }
            var embeddedFiles = new PdfDictionary(document);
            embeddedFiles.Elements.SetReference("/F", embeddedFile);
            specification.Elements["/EF"] = embeddedFiles;
            document.Internals.AddObject(specification);

            var catalog = document.Internals.Catalog;
            var names = Resolve(catalog.Elements["/Names"]) as PdfDictionary;
            if (names == null)
            {
                names = new PdfDictionary(document);
                catalog.Elements["/Names"] = names;
            }
            var tree = Resolve(names.Elements["/EmbeddedFiles"]) as PdfDictionary;
            if (tree == null)
            {
                tree = new PdfDictionary(document);
                names.Elements["/EmbeddedFiles"] = tree;
            }
            var leafNames = Resolve(tree.Elements["/Names"]) as PdfArray;
            if (leafNames == null)
            {
                if (tree.Elements.ContainsKey("/Kids"))
                {
                    // A tree with intermediate nodes gets a new leaf node for the added file.
                    var kids = (PdfArray)Resolve(tree.Elements["/Kids"]);
                    var leaf = new PdfDictionary(document);
                    leafNames = new PdfArray(document);
                    leaf.Elements["/Names"] = leafNames;
                    leaf.Elements["/Limits"] = new PdfArray(document, new PdfString(fileName), new PdfString(fileName));
                    document.Internals.AddObject(leaf);
                    kids.Elements.Add(leaf.Reference);
                }
                else
                {
                    leafNames = new PdfArray(document);
                    tree.Elements["/Names"] = leafNames;
                }
            }
            leafNames.Elements.Add(new PdfString(fileName));
            leafNames.Elements.Add(specification.Reference);
            return status = GdPictureStatus.OK;
        }

        #endregion

        #region Page annotations (of the PDF file)

        public int GetAnnotationCount()
        {
            var page = CurrentPdfPage();
            return page == null ? 0 : page.Annotations.Count;
        }

        /// <summary>
        /// The annotation's subtype name without its slash, for example "FileAttachment" or "Link".
        /// </summary>
        public string GetAnnotationSubType(int annotationIndex) => ReadAnnotation(annotationIndex, annotation => (annotation.Elements.GetName("/Subtype") ?? string.Empty).TrimStart('/'));

        public GdPictureStatus RemoveAnnotation(int annotationIndex)
        {
            var page = CurrentPdfPage();
            if (page == null)
            {
                return status;
            }
            if (annotationIndex < 0 || annotationIndex >= page.Annotations.Count)
            {
                return status = GdPictureStatus.InvalidParameter;
            }
            page.Annotations.Remove(page.Annotations[annotationIndex]);
            return status = GdPictureStatus.OK;
        }

        public string GetFileAttachmentAnnotFileName(int annotationIndex) => ReadAttachment(annotationIndex, FileSpecificationName, string.Empty);

        public string GetFileAttachmentAnnotFileDescription(int annotationIndex) => ReadAttachment(annotationIndex, specification => specification.Elements.GetString("/Desc"), string.Empty);

        public int GetFileAttachmentAnnotFileSize(int annotationIndex) => ReadAttachment(annotationIndex, FileSpecificationSize, 0);

        public string GetFileAttachmentAnnotCreationDate(int annotationIndex) => ReadAttachment(annotationIndex, specification => FileSpecificationParameter(specification, "/CreationDate"), string.Empty);

        public string GetFileAttachmentAnnotModificationDate(int annotationIndex) => ReadAttachment(annotationIndex, specification => FileSpecificationParameter(specification, "/ModDate"), string.Empty);

        public GdPictureStatus GetFileAttachmentAnnotEmbeddedFile(int annotationIndex, ref byte[] data)
        {
            var content = ReadAttachment(annotationIndex, FileSpecificationContent, null);
            if (status == GdPictureStatus.OK && content == null)
            {
                status = GdPictureStatus.PropertyNotFound;
            }
            if (content != null)
            {
                data = content;
            }
            return status;
        }

        #endregion

        #region Compression and images

        public GdPictureStatus EnableCompression(bool enable)
        {
            if (document == null)
            {
                return status = GdPictureStatus.InvalidPDFHandle;
            }
            document.Options.CompressContentStreams = enable;
            document.Options.NoCompression = !enable;
            return status = GdPictureStatus.OK;
        }

        /// <summary>
        /// Image recompression is not done by this stand-in; the setting is accepted and has no
        /// effect on the saved images.
        /// </summary>
        public GdPictureStatus SetCompressionForBitonalImage(PdfCompression compression) => status = GdPictureStatus.OK;

        /// <inheritdoc cref="SetCompressionForBitonalImage"/>
        public GdPictureStatus SetCompressionForColorImage(PdfCompression compression) => status = GdPictureStatus.OK;

        /// <inheritdoc cref="SetCompressionForBitonalImage"/>
        public GdPictureStatus SetJpeg2000Quality(int quality) => status = GdPictureStatus.OK;

        /// <inheritdoc cref="SetCompressionForBitonalImage"/>
        public GdPictureStatus SetMRCImageBackgroundResolution(float resolution) => status = GdPictureStatus.OK;

        /// <inheritdoc cref="SetCompressionForBitonalImage"/>
        public GdPictureStatus SetMRCPreserveSmoothing(bool preserveSmoothing) => status = GdPictureStatus.OK;

        /// <summary>
        /// True when the selected page shows images and no text: it has image resources and no
        /// font resources.
        /// </summary>
        public bool IsPageImage(bool ignoreTransparentText)
        {
            var page = CurrentPdfPage();
            if (page == null)
            {
                return false;
            }
            var resources = Resolve(page.Elements["/Resources"]) as PdfDictionary;
            var fontResources = Resolve(resources?.Elements["/Font"]) as PdfDictionary;
            // In this stub, ignoreTransparentText is not used, and any font resource counts as
            // text. GdPicture uses this argument to decide whether invisible text, such as an OCR
            // text layer, counts.
            return GetPageImageNames(page).Count > 0 && (fontResources == null || fontResources.Elements.Count == 0);
        }

        public string GetPageImageResName(int imageIndex)
        {
            var page = CurrentPdfPage();
            if (page == null)
            {
                return string.Empty;
            }
            var imageNames = GetPageImageNames(page);
            if (imageIndex < 0 || imageIndex >= imageNames.Count)
            {
                status = GdPictureStatus.InvalidParameter;
                return string.Empty;
            }
            return imageNames[imageIndex];
        }

        /// <summary>
        /// Needs the PDF engine's image encoder; not available in this stand-in.
        /// </summary>
        public GdPictureStatus ReplaceImageMRC(string imageResourceName, int imageId) => status = GdPictureStatus.NotImplemented;

        /// <summary>
        /// Needs the PDF engine's page renderer; not available in this stand-in.
        /// </summary>
        public int ExtractPageImage(int imageIndex)
        {
            status = GdPictureStatus.NotImplemented;
            return 0;
        }

        /// <summary>
        /// Needs the PDF engine's page renderer; not available in this stand-in.
        /// </summary>
        public int RenderPageToGdPictureImageEx(float dpi, bool renderFormFields, int pixelFormat)
        {
            status = GdPictureStatus.NotImplemented;
            return 0;
        }

        /// <summary>
        /// Needs the PDF engine's page renderer; not available in this stand-in.
        /// </summary>
        public int CreateThumbnailHQ(int width, int height, Color backgroundColor)
        {
            status = GdPictureStatus.NotImplemented;
            return 0;
        }

        #endregion

        #region Text and OCR

        /// <summary>
        /// The text layer of the selected page (see <see cref="PdfPageTextLayer"/>): one line a
        /// baseline; a page drawn as an image has none until it is OCR'd.
        /// </summary>
        public string GetPageText()
        {
            var page = CurrentPdfPage();
            return page == null ? string.Empty : PdfPageTextLayer.Read(page).Text;
        }

        /// <summary>
        /// One line a word of the selected page: the four corners of its area (top left, top right,
        /// bottom right, bottom left; in the current unit, measured from the page's top left corner),
        /// the word, its font, the area's height, the text rendering mode and the font size, parted by
        /// <paramref name="fieldSeparator"/>.
        /// </summary>
        public string GetPageTextWithCoords(string fieldSeparator)
        {
            var page = CurrentPdfPage();
            if (page == null)
            {
                return string.Empty;
            }
            var lines = new StringBuilder();
            foreach (var word in PdfPageTextLayer.Read(page).Words())
            {
                var area = ToUnitRectangle(word.Area);
                lines.AppendLine(string.Join(fieldSeparator, Array.ConvertAll(new object[]
                {
                    area.Left, area.Top, area.Right, area.Top, area.Right, area.Bottom, area.Left, area.Bottom,
                    word.Text, word.Font, area.Height, word.Mode, word.Size,
                }, field => Convert.ToString(field, CultureInfo.InvariantCulture))));
            }
            return lines.ToString();
        }

        /// <summary>
        /// Finds the <paramref name="occurrence"/>th match (from 1) of the regular expression in the
        /// selected page's text, with its area on each line it covers (in the current unit, measured
        /// from the page's top left corner).
        /// </summary>
        public bool SearchTextRegex(string pattern, int occurrence, bool caseSensitive, out IEnumerable<RectangleF> boundingBoxes)
        {
            boundingBoxes = Array.Empty<RectangleF>();
            var page = CurrentPdfPage();
            if (page == null)
            {
                return false;
            }
            if (string.IsNullOrEmpty(pattern) || occurrence < 1)
            {
                status = GdPictureStatus.InvalidParameter;
                return false;
            }
            var layer = PdfPageTextLayer.Read(page);
            Match match;
            try
            {
                match = Regex.Matches(layer.Text, pattern, caseSensitive ? RegexOptions.None : RegexOptions.IgnoreCase)
                    .Where(item => item.Length > 0).Skip(occurrence - 1).FirstOrDefault();
            }
            catch (ArgumentException)
            {
                status = GdPictureStatus.InvalidParameter;
                return false;
            }
            if (match == null)
            {
                return false;
            }
            boundingBoxes = layer.LineAreas(match.Index, match.Length).Select(ToUnitRectangle).ToList();
            return true;
        }

        /// <summary>
        /// No OCR engine is available in this stand-in.
        /// </summary>
        public GdPictureStatus OcrPage(string language, string resourceFolder, string characterWhitelist, float dpi)
        {
            return status = document == null ? GdPictureStatus.InvalidPDFHandle : GdPictureStatus.OCRTesseractDllRequired;
        }

        /// <inheritdoc cref="OcrPage"/>
        public GdPictureStatus OcrPages(string pageRange, int threadCount, string language, string resourceFolder, string characterWhitelist, float dpi, OCRMode ocrMode, int pageTimeout, bool processBitonalOnly)
        {
            return status = document == null ? GdPictureStatus.InvalidPDFHandle : GdPictureStatus.OCRTesseractDllRequired;
        }

        #endregion

        #region Helpers for the other stand-in classes

        /// <summary>
        /// The viewer annotations of a page, kept with the document and written into the page
        /// when the document is saved.
        /// </summary>
        internal List<Annotation> GetPageAnnotations(int pageNumber)
        {
            if (!pageAnnotations.TryGetValue(pageNumber, out var annotations))
            {
                annotations = new List<Annotation>();
                if (document != null && pageNumber >= 1 && pageNumber <= document.PageCount)
                {
                    string xml = document.Pages[pageNumber - 1].Elements.GetString(AnnotationXml.PageKey);
                    if (!string.IsNullOrEmpty(xml))
                    {
                        annotations.AddRange(AnnotationXml.ReadList(xml));
                    }
                }
                pageAnnotations[pageNumber] = annotations;
            }
            return annotations;
        }

        /// <summary>
        /// Draws the page's viewer annotations into the page content (all but those that are
        /// kept from burning), and removes the drawn ones from the page's annotations.
        /// </summary>
        internal GdPictureStatus BurnAnnotations(int pageNumber)
        {
            if (document == null)
            {
                return status = GdPictureStatus.InvalidPDFHandle;
            }
            if (pageNumber < 1 || pageNumber > document.PageCount)
            {
                return status = GdPictureStatus.InvalidParameter;
            }
            var page = document.Pages[pageNumber - 1];
            var annotations = GetPageAnnotations(pageNumber);
            var burned = annotations.Where(annotation => annotation.Visible && !annotation.PreventBurning).OrderBy(annotation => annotation.Zorder).ToList();
            using (var graphics = XGraphics.FromPdfPage(page, XGraphicsPdfPageOptions.Append))
            {
                foreach (var annotation in burned)
                {
                    AnnotationPainter.Paint(graphics, annotation, PointsPerInch, GetFallbackFont);
                }
            }
            annotations.RemoveAll(burned.Contains);
            return status = GdPictureStatus.OK;
        }

        #endregion

        #region Private

        private readonly Dictionary<string, PdfStandardFont> fontKinds = new Dictionary<string, PdfStandardFont>();

        private GdPictureStatus Load(byte[] content)
        {
            CloseDocument();
            try
            {
                document = PdfReader.Open(new MemoryStream(content), PdfDocumentOpenMode.Modify);
            }
            catch (PdfReaderException exception) when (exception.Message.IndexOf("password", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return status = GdPictureStatus.PdfPasswordNeeded;
            }
            catch (Exception exception) when (exception is PdfReaderException || exception is InvalidOperationException || exception is NotImplementedException || exception is FormatException || exception is ArgumentException)
            {
                return status = GdPictureStatus.PdfCanNotOpenFile;
            }
            loadedBytes = content;
            loadedEncrypted = document.SecuritySettings.IsEncrypted;
            currentPage = document.PageCount > 0 ? 1 : 0;
            return status = GdPictureStatus.OK;
        }

        /// <summary>
        /// PDFsharp copies pages only from documents opened for import: the document's current
        /// state is saved and read again in that mode.
        /// </summary>
        private PdfDocument OpenForImport()
        {
            return PdfReader.Open(new MemoryStream(SaveToBytes()), PdfDocumentOpenMode.Import);
        }

        /// <summary>
        /// The document as a PDF file. PDFsharp writes a document only once, so the document is
        /// read again from what was written and stays open for more changes; links and bookmarks
        /// made so far are part of it and their ids end.
        /// </summary>
        private byte[] SaveToBytes()
        {
            PersistAnnotations();
            byte[] content;
            using (var memoryStream = new MemoryStream())
            {
                document.Save(memoryStream, false);
                content = memoryStream.ToArray();
            }
            document.Dispose();
            document = PdfReader.Open(new MemoryStream(content), PdfDocumentOpenMode.Modify);
            loadedBytes = content;
            actions.Clear();
            links.Clear();
            bookmarks.Clear();
            return content;
        }

        private void PersistAnnotations()
        {
            if (document == null)
            {
                return;
            }
            foreach (var pair in pageAnnotations)
            {
                if (pair.Key < 1 || pair.Key > document.PageCount)
                {
                    continue;
                }
                var pageElements = document.Pages[pair.Key - 1].Elements;
                if (pair.Value.Count == 0)
                {
                    pageElements.Remove(AnnotationXml.PageKey);
                }
                else
                {
                    pageElements.SetString(AnnotationXml.PageKey, AnnotationXml.WriteList(pair.Value));
                }
            }
        }

        private PdfPage CurrentPdfPage()
        {
            if (document == null)
            {
                status = GdPictureStatus.InvalidPDFHandle;
                return null;
            }
            if (currentPage < 1 || currentPage > document.PageCount)
            {
                status = GdPictureStatus.InvalidParameter;
                return null;
            }
            status = GdPictureStatus.OK;
            return document.Pages[currentPage - 1];
        }

        private int NextId() => ++lastId;

        private double ToPoints(double value)
        {
            switch (measurementUnit)
            {
                case PdfMeasurementUnit.PdfMeasurementUnitInch:
                    return value * PointsPerInch;
                case PdfMeasurementUnit.PdfMeasurementUnitPixel:
                    return value * PointsPerPixel;
                default:
                    return value;
            }
        }

        private double FromPoints(double value)
        {
            switch (measurementUnit)
            {
                case PdfMeasurementUnit.PdfMeasurementUnitInch:
                    return value / PointsPerInch;
                case PdfMeasurementUnit.PdfMeasurementUnitPixel:
                    return value / PointsPerPixel;
                default:
                    return value;
            }
        }

        /// <summary>
        /// A rectangle given in the current unit and origin, as a rectangle in points measured from
        /// the top left corner of the page (the drawing coordinates). With the lower left origin the
        /// given corner is the lower left one.
        /// </summary>
        private XRect ToPageRectangle(PdfPage page, double left, double top, double width, double height)
        {
            double x = ToPoints(left);
            double w = ToPoints(width);
            double h = ToPoints(height);
            double y = origin == PdfOrigin.PdfOriginTopLeft ? ToPoints(top) : page.MediaBox.Height - ToPoints(top) - h;
            return new XRect(x, y, w, h);
        }

        /// <summary>
        /// An area in points from the page's top left corner, in the current unit.
        /// </summary>
        private RectangleF ToUnitRectangle(XRect area) => new RectangleF((float)FromPoints(area.X), (float)FromPoints(area.Y), (float)FromPoints(area.Width), (float)FromPoints(area.Height));

        /// <summary>
        /// The text layer of a page, for the viewer; null when there is no such page.
        /// </summary>
        internal PdfPageTextLayer ReadPageText(int pageNumber)
        {
            return document == null || pageNumber < 1 || pageNumber > document.PageCount ? null : PdfPageTextLayer.Read(document.Pages[pageNumber - 1]);
        }

        private static XColor ToXColor(Color color) => XColor.FromArgb(color.A, color.R, color.G, color.B);

        private XFont GetFont(string fontName, double size)
        {
            if (fontName == null || !fontKinds.TryGetValue(fontName, out var standardFont))
            {
                status = GdPictureStatus.InvalidParameter;
                return null;
            }
            string family;
            var style = XFontStyleEx.Regular;
            switch (standardFont)
            {
                case PdfStandardFont.PdfStandardFontHelveticaBold:
                    family = "Arial";
                    style = XFontStyleEx.Bold;
                    break;
                case PdfStandardFont.PdfStandardFontHelveticaOblique:
                    family = "Arial";
                    style = XFontStyleEx.Italic;
                    break;
                case PdfStandardFont.PdfStandardFontHelveticaBoldOblique:
                    family = "Arial";
                    style = XFontStyleEx.BoldItalic;
                    break;
                case PdfStandardFont.PdfStandardFontCourierBold:
                    family = "Courier New";
                    style = XFontStyleEx.Bold;
                    break;
                case PdfStandardFont.PdfStandardFontCourierOblique:
                    family = "Courier New";
                    style = XFontStyleEx.Italic;
                    break;
                case PdfStandardFont.PdfStandardFontCourierBoldOblique:
                    family = "Courier New";
                    style = XFontStyleEx.BoldItalic;
                    break;
                case PdfStandardFont.PdfStandardFontTimesBold:
                    family = "Times New Roman";
                    style = XFontStyleEx.Bold;
                    break;
                case PdfStandardFont.PdfStandardFontTimesItalic:
                    family = "Times New Roman";
                    style = XFontStyleEx.Italic;
                    break;
                case PdfStandardFont.PdfStandardFontTimesBoldItalic:
                    family = "Times New Roman";
                    style = XFontStyleEx.BoldItalic;
                    break;
                case PdfStandardFont.PdfStandardFontSymbol:
                    family = "Symbol";
                    break;
                default:
                    family = "Arial";
                    break;
            }
            var font = CreateFont(family, size, style);
            status = font == null ? GdPictureStatus.FontFamilyNotFound : GdPictureStatus.OK;
            return font;
        }

        private XFont GetFallbackFont(double size) => CreateFont("Arial", size, XFontStyleEx.Regular);

        /// <summary>
        /// Fonts come from the font resolver the program set, else from the fonts installed on
        /// Windows; where neither has the font, there is none.
        /// </summary>
        private static XFont CreateFont(string family, double size, XFontStyleEx style)
        {
            lock (fontSettingsSync)
            {
                if (!fontSettingsChecked)
                {
                    fontSettingsChecked = true;
                    try
                    {
                        if (GlobalFontSettings.FontResolver == null && OperatingSystem.IsWindows())
                        {
                            GlobalFontSettings.UseWindowsFontsUnderWindows = true;
                        }
                    }
                    catch (InvalidOperationException)
                    {
                        // The font settings were fixed earlier by the program.
                    }
                }
            }
            try
            {
                return new XFont(family, size <= 0 ? 1 : size, style);
            }
            catch (Exception exception) when (exception is InvalidOperationException || exception is ArgumentException || exception is NotSupportedException)
            {
                return null;
            }
        }

        private string ReadInfo(Func<PdfDocumentInformation, string> read)
        {
            if (document == null)
            {
                status = GdPictureStatus.InvalidPDFHandle;
                return string.Empty;
            }
            status = GdPictureStatus.OK;
            return read(document.Info) ?? string.Empty;
        }

        private GdPictureStatus WriteInfo(Action<PdfDocumentInformation> write)
        {
            if (document == null)
            {
                return status = GdPictureStatus.InvalidPDFHandle;
            }
            write(document.Info);
            return status = GdPictureStatus.OK;
        }

        private static int CountOutlines(PdfOutlineCollection outlines)
        {
            int count = 0;
            foreach (var outline in outlines)
            {
                count += 1 + CountOutlines(outline.Outlines);
            }
            return count;
        }

        private static PdfItem Resolve(PdfItem item) => item is PdfReference reference ? reference.Value : item;

        private List<KeyValuePair<string, PdfDictionary>> GetEmbeddedFileSpecifications()
        {
            var result = new List<KeyValuePair<string, PdfDictionary>>();
            if (document == null)
            {
                return result;
            }
            var names = Resolve(document.Internals.Catalog.Elements["/Names"]) as PdfDictionary;
            var tree = Resolve(names?.Elements["/EmbeddedFiles"]) as PdfDictionary;
            CollectNameTree(tree, result, 0);
            return result;
        }

        private static void CollectNameTree(PdfDictionary node, List<KeyValuePair<string, PdfDictionary>> result, int depth)
        {
            if (node == null || depth > 32)
            {
                return;
            }
            if (Resolve(node.Elements["/Names"]) is PdfArray leafNames)
            {
                for (int i = 0; i + 1 < leafNames.Elements.Count; i += 2)
                {
                    string key = (Resolve(leafNames.Elements[i]) as PdfString)?.Value ?? string.Empty;
                    if (Resolve(leafNames.Elements[i + 1]) is PdfDictionary specification)
                    {
                        result.Add(new KeyValuePair<string, PdfDictionary>(key, specification));
                    }
                }
            }
            if (Resolve(node.Elements["/Kids"]) is PdfArray kids)
            {
                foreach (var kid in kids.Elements)
                {
                    CollectNameTree(Resolve(kid) as PdfDictionary, result, depth + 1);
                }
            }
        }

        private T ReadFileSpecification<T>(int fileIndex, Func<PdfDictionary, T> read)
        {
            if (document == null)
            {
                status = GdPictureStatus.InvalidPDFHandle;
                return default;
            }
            var specifications = GetEmbeddedFileSpecifications();
            if (fileIndex < 0 || fileIndex >= specifications.Count)
            {
                status = GdPictureStatus.InvalidParameter;
                return default;
            }
            status = GdPictureStatus.OK;
            return read(specifications[fileIndex].Value);
        }

        private T ReadAnnotation<T>(int annotationIndex, Func<PdfDictionary, T> read)
        {
            var page = CurrentPdfPage();
            if (page == null)
            {
                return default;
            }
            if (annotationIndex < 0 || annotationIndex >= page.Annotations.Count)
            {
                status = GdPictureStatus.InvalidParameter;
                return default;
            }
            return read(page.Annotations[annotationIndex]);
        }

        private T ReadAttachment<T>(int annotationIndex, Func<PdfDictionary, T> read, T none)
        {
            var annotation = ReadAnnotation(annotationIndex, item => item);
            if (annotation == null)
            {
                return none;
            }
            if (!(Resolve(annotation.Elements["/FS"]) is PdfDictionary specification))
            {
                status = GdPictureStatus.PropertyNotFound;
                return none;
            }
            return read(specification);
        }

        private static string FileSpecificationName(PdfDictionary specification)
        {
            string name = specification.Elements.GetString("/UF");
            return string.IsNullOrEmpty(name) ? specification.Elements.GetString("/F") : name;
        }

        private static PdfDictionary FileSpecificationStream(PdfDictionary specification)
        {
            var embeddedFiles = Resolve(specification.Elements["/EF"]) as PdfDictionary;
            return Resolve(embeddedFiles?.Elements["/UF"]) as PdfDictionary ?? Resolve(embeddedFiles?.Elements["/F"]) as PdfDictionary;
        }

        private static string FileSpecificationParameter(PdfDictionary specification, string key)
        {
            var parameters = Resolve(FileSpecificationStream(specification)?.Elements["/Params"]) as PdfDictionary;
            return parameters?.Elements.GetString(key) ?? string.Empty;
        }

        private static int FileSpecificationSize(PdfDictionary specification)
        {
            var stream = FileSpecificationStream(specification);
            if (stream == null)
            {
                return 0;
            }
            var parameters = Resolve(stream.Elements["/Params"]) as PdfDictionary;
            if (parameters != null && parameters.Elements.ContainsKey("/Size"))
            {
                return parameters.Elements.GetInteger("/Size");
            }
            return FileSpecificationContent(specification)?.Length ?? 0;
        }

        private static byte[] FileSpecificationContent(PdfDictionary specification)
        {
            var stream = FileSpecificationStream(specification)?.Stream;
            return stream?.UnfilteredValue;
        }

        private static List<string> GetPageImageNames(PdfPage page)
        {
            var result = new List<string>();
            var resources = Resolve(page.Elements["/Resources"]) as PdfDictionary;
            if (Resolve(resources?.Elements["/XObject"]) is PdfDictionary objects)
            {
                foreach (var key in objects.Elements.Keys)
                {
                    if (Resolve(objects.Elements[key]) is PdfDictionary xObject && xObject.Elements.GetName("/Subtype") == "/Image")
                    {
                        result.Add(key.TrimStart('/'));
                    }
                }
            }
            return result;
        }

        private static string ToPdfDate(DateTime dateTime)
        {
            var offset = TimeZoneInfo.Local.GetUtcOffset(dateTime);
            string sign = offset < TimeSpan.Zero ? "-" : "+";
            offset = offset.Duration();
            return $"D:{dateTime:yyyyMMddHHmmss}{sign}{offset.Hours:00}'{offset.Minutes:00}'";
        }

        /// <summary>
        /// A go-to action: the page it shows (the position and zoom are left to the reader).
        /// </summary>
        private sealed class GoToAction
        {
            internal GoToAction(int page)
            {
                Page = page;
            }

            internal int Page { get; }
        }

        private sealed class LinkArea
        {
            internal LinkArea(PdfPage page, XRect area)
            {
                Page = page;
                Area = area;
            }

            internal PdfPage Page { get; }

            internal XRect Area { get; }
        }

        #endregion
    }
}
