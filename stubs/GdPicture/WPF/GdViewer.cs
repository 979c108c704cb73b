// Stand-in for GdPicture.NET 14 (GdPicture14.WPF.GdViewer): the document viewer control as a plain WPF control.
// It holds the shown document (a PDF through the PDF stand-in, an image through WPF's imaging, or plain text),
// its pages, zoom, rotation, annotations, regions and the selection rectangle, and raises the page, zoom and
// rotation events. A PDF page's text and where it stands come from the PDF stand-in. Pages are not drawn, and
// nothing is drawn, selected or annotated by mouse; printing needs a renderer and answers NotImplemented.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using System.Xml.Linq;
using GdPicture14.Annotations;

namespace GdPicture14.WPF
{
    public class GdViewer : Control, IDisposable
    {
        /// <summary>
        /// Document pixels are taken at 96 per inch.
        /// </summary>
        private const double PixelsPerInch = 96d;

        private const double PointsPerInch = 72d;

        private readonly Dictionary<int, ViewerRegion> regions = new Dictionary<int, ViewerRegion>();

        /// <summary>
        /// The quarter turns each PDF page was last shown with, which a saved PDF keeps.
        /// </summary>
        private readonly Dictionary<int, int> pdfPageTurns = new Dictionary<int, int>();
        private GdPicturePDF pdf;
        private bool ownsPdf;
        private List<BitmapSource> imageFrames;
        private string text;
        private AnnotationManager annotationManager;
        private Rect? rectInches;
        private int quarterTurns;
        private bool flippedX;
        private double zoom = 1d;
        private int lastRegionId;
        private GdPictureStatus status = GdPictureStatus.OK;
        private GdPictureStatus lastPrintStatus = GdPictureStatus.OK;

        public enum RegionFillMode
        {
            rfmFillArea,
        }

        public event EventHandler<PageDisplayedEventArgs> PageDisplayed;

        public event EventHandler<ZoomChangedEventArgs> ZoomChanged;

        public event EventHandler<AfterPageRotationEventArgs> AfterPageRotation;

        /// <summary>Raised when the user draws an annotation; this stand-in takes no mouse input.</summary>
        public event EventHandler<AnnotationAddedByUserEventArgs> AnnotationAddedByUser;

        /// <summary>Raised when the user clicks an annotation; this stand-in takes no mouse input.</summary>
        public event EventHandler<AnnotationClickedEventArgs> AnnotationClicked;

        /// <summary>Raised when the user moves an annotation; this stand-in takes no mouse input.</summary>
        public event EventHandler<AnnotationMovedEventArgs> AnnotationMoved;

        /// <summary>Raised when the user resizes an annotation; this stand-in takes no mouse input.</summary>
        public event EventHandler<AnnotationResizedEventArgs> AnnotationResized;

        /// <summary>Raised when the user rotates an annotation; this stand-in takes no mouse input.</summary>
        public event EventHandler<AnnotationRotatedEventArgs> AnnotationRotated;

        public int CurrentPage { get; private set; }

        public int PageCount
        {
            get
            {
                if (pdf?.Document != null)
                {
                    return pdf.Document.PageCount;
                }
                if (imageFrames != null)
                {
                    return imageFrames.Count;
                }
                return text != null ? 1 : 0;
            }
        }

        public DocumentFormat DocumentFormat { get; private set; } = DocumentFormat.DocumentFormatUNKNOWN;

        public double Zoom
        {
            get => zoom;
            set
            {
                if (value > 0 && value != zoom)
                {
                    zoom = value;
                    ZoomChanged?.Invoke(this, new ZoomChangedEventArgs());
                }
            }
        }

        public ViewerZoomMode ZoomMode { get; set; } = ViewerZoomMode.ZoomModeCustom;

        public int ZoomStep { get; set; } = 25;

        public ViewerMouseMode MouseMode { get; set; } = ViewerMouseMode.MouseModeDefault;

        public ViewerDocumentPosition DocumentPosition { get; set; }

        public bool PdfEnableLinks { get; set; } = true;

        /// <summary>
        /// The rotation of the shown page since it was displayed.
        /// </summary>
        public GdPictureRotateFlipType PageRotation => ToRotateFlipType(quarterTurns, flippedX);

        public GdPictureStatus GetStat() => status;

        public DocumentType GetDocumentType() => pdf?.Document != null ? DocumentType.DocumentTypePDF : DocumentType.DocumentTypeUnknown;

        #region Showing documents

        public GdPictureStatus DisplayFromFile(string filePath, string password)
        {
            if (!File.Exists(filePath))
            {
                return status = GdPictureStatus.FileNotFound;
            }
            byte[] content;
            try
            {
                content = File.ReadAllBytes(filePath);
            }
            catch (UnauthorizedAccessException)
            {
                return status = GdPictureStatus.AccessDenied;
            }
            catch (IOException)
            {
                return status = GdPictureStatus.GenericError;
            }
            return DisplayFromByteArray(content, GdPictureDocumentUtilities.GetDocumentFormat(filePath));
        }

        public GdPictureStatus DisplayFromByteArray(byte[] content, DocumentFormat documentFormat)
        {
            if (content == null)
            {
                return status = GdPictureStatus.InvalidParameter;
            }
            CloseDocument();
            switch (documentFormat)
            {
                case DocumentFormat.DocumentFormatPDF:
                    var document = new GdPicturePDF();
                    status = document.LoadFromStream(new MemoryStream(content), true);
                    if (status != GdPictureStatus.OK)
                    {
                        document.Dispose();
                        return status;
                    }
                    pdf = document;
                    ownsPdf = true;
                    break;
                case DocumentFormat.DocumentFormatBMP:
                case DocumentFormat.DocumentFormatJPEG:
                case DocumentFormat.DocumentFormatGIF:
                case DocumentFormat.DocumentFormatPNG:
                case DocumentFormat.DocumentFormatTIFF:
                    try
                    {
                        using (var stream = new MemoryStream(content))
                        {
                            imageFrames = ImageStore.Decode(stream);
                        }
                    }
                    catch (Exception exception) when (exception is NotSupportedException || exception is FileFormatException || exception is ArgumentException)
                    {
                        return status = GdPictureStatus.UnsupportedImageFormat;
                    }
                    break;
                case DocumentFormat.DocumentFormatTXT:
                    text = new StreamReader(new MemoryStream(content), Encoding.UTF8, true).ReadToEnd();
                    break;
                default:
                    return status = GdPictureStatus.UnsupportedFormat;
            }
            DocumentFormat = documentFormat;
            return ShowFirstPage();
        }

        /// <summary>
        /// Shows the given document; it stays the caller's to close.
        /// </summary>
        public GdPictureStatus DisplayFromGdPicturePDF(GdPicturePDF document)
        {
            if (document?.Document == null)
            {
                return status = GdPictureStatus.InvalidPDFHandle;
            }
            CloseDocument();
            pdf = document;
            ownsPdf = false;
            DocumentFormat = DocumentFormat.DocumentFormatPDF;
            return ShowFirstPage();
        }

        public GdPictureStatus DisplayPage(int pageNumber)
        {
            if (pageNumber < 1 || pageNumber > PageCount)
            {
                return status = GdPictureStatus.InvalidParameter;
            }
            CurrentPage = pageNumber;
            quarterTurns = 0;
            flippedX = false;
            annotationManager?.SelectPage(pageNumber);
            status = GdPictureStatus.OK;
            PageDisplayed?.Invoke(this, new PageDisplayedEventArgs());
            return status;
        }

        public GdPictureStatus DisplayFirstPage() => DisplayPage(1);

        public GdPictureStatus DisplayPreviousPage() => DisplayPage(CurrentPage - 1);

        public GdPictureStatus DisplayNextPage() => DisplayPage(CurrentPage + 1);

        public GdPictureStatus DisplayLastPage() => DisplayPage(PageCount);

        public GdPictureStatus CloseDocument()
        {
            annotationManager?.Dispose();
            annotationManager = null;
            if (ownsPdf)
            {
                pdf?.Dispose();
            }
            pdf = null;
            ownsPdf = false;
            imageFrames = null;
            text = null;
            regions.Clear();
            pdfPageTurns.Clear();
            rectInches = null;
            CurrentPage = 0;
            quarterTurns = 0;
            flippedX = false;
            DocumentFormat = DocumentFormat.DocumentFormatUNKNOWN;
            return status = GdPictureStatus.OK;
        }

        public void Dispose()
        {
            CloseDocument();
        }

        /// <summary>
        /// Pages are not drawn by this stand-in, so there is nothing to draw again.
        /// </summary>
        public void Redraw()
        {
        }

        /// <summary>
        /// Pages are not drawn by this stand-in, so there is no scroll bar to move.
        /// </summary>
        public void SetVerticalScrollBarPosition(double position)
        {
        }

        /// <summary>
        /// Turns the shown page further by the given rotation (and flip).
        /// </summary>
        public GdPictureStatus RotatePage(GdPictureRotateFlipType rotateFlipType)
        {
            if (CurrentPage < 1)
            {
                return status = GdPictureStatus.WrongState;
            }
            FromRotateFlipType(rotateFlipType, out int turns, out bool flip);
            // Turning after a flip goes the other way round.
            quarterTurns = (((quarterTurns + (flippedX ? -turns : turns)) % 4) + 4) % 4;
            flippedX ^= flip;
            if (pdf?.Document != null)
            {
                pdfPageTurns[CurrentPage] = quarterTurns;
            }
            status = GdPictureStatus.OK;
            AfterPageRotation?.Invoke(this, new AfterPageRotationEventArgs());
            return status;
        }

        public GdPictureStatus SaveDocumentToPDF(string filePath)
        {
            if (pdf?.Document != null)
            {
                // The pages are saved turned as they were shown (a flip is not kept); the document
                // itself stays as it was loaded.
                TurnPdfPages(1);
                try
                {
                    return status = pdf.SaveToFile(filePath);
                }
                finally
                {
                    TurnPdfPages(-1);
                }
            }
            if (imageFrames != null)
            {
                using (var document = new GdPicturePDF())
                {
                    document.NewPDF();
                    foreach (var frame in imageFrames)
                    {
                        int imageId = ImageStore.Add(new[] { frame });
                        try
                        {
                            document.AddImageFromGdPictureImage(imageId, PdfAdvancedImageCompression.PdfAdvancedImageCompressionNone);
                        }
                        finally
                        {
                            ImageStore.Remove(imageId);
                        }
                        if (document.GetStat() != GdPictureStatus.OK)
                        {
                            return status = document.GetStat();
                        }
                    }
                    return status = document.SaveToFile(filePath);
                }
            }
            return status = text != null ? GdPictureStatus.UnsupportedFormat : GdPictureStatus.WrongState;
        }

        #endregion

        #region Text

        public string GetPageText() => GetPageText(CurrentPage);

        /// <summary>
        /// The text of a plain text document, or of a PDF page's text layer; images have no text.
        /// </summary>
        public string GetPageText(int pageNumber)
        {
            if (pageNumber < 1 || pageNumber > PageCount)
            {
                status = GdPictureStatus.InvalidParameter;
                return string.Empty;
            }
            status = GdPictureStatus.OK;
            if (text != null)
            {
                return text;
            }
            if (pdf?.Document != null)
            {
                int selectedPage = pdf.GetCurrentPage();
                pdf.SelectPage(pageNumber);
                string pageText = pdf.GetPageText();
                status = pdf.GetStat();
                if (selectedPage > 0)
                {
                    pdf.SelectPage(selectedPage);
                }
                return pageText;
            }
            return string.Empty;
        }

        /// <summary>
        /// The text of the shown PDF page whose characters lie in the area (in inches from the page's
        /// top left corner); other documents have no text positions.
        /// </summary>
        public string GetPageTextArea(float left, float top, float width, float height)
        {
            status = CurrentPage > 0 ? GdPictureStatus.OK : GdPictureStatus.WrongState;
            var layer = pdf?.ReadPageText(CurrentPage);
            return layer == null ? string.Empty : layer.TextIn(new PdfSharp.Drawing.XRect(left * PointsPerInch, top * PointsPerInch, width * PointsPerInch, height * PointsPerInch));
        }

        public int GetTextOccurrenceCount(int pageNumber, string searchedText, bool caseSensitive, bool wholeWord)
        {
            return FindOccurrences(GetPageText(pageNumber), searchedText, caseSensitive, wholeWord).Count();
        }

        /// <summary>
        /// Finds the area (in inches from the page's top left corner) of the
        /// <paramref name="occurrence"/>th occurrence (from 1) on the page; in a plain text document the
        /// occurrence is found with an empty area, as it has no text positions.
        /// </summary>
        public bool SearchText(int pageNumber, string searchedText, int occurrence, bool caseSensitive, bool wholeWord, ref double left, ref double top, ref double width, ref double height)
        {
            string pageText = GetPageText(pageNumber);
            if (status != GdPictureStatus.OK || occurrence < 1)
            {
                return false;
            }
            int index = FindOccurrences(pageText, searchedText, caseSensitive, wholeWord).Skip(occurrence - 1).DefaultIfEmpty(-1).First();
            if (index < 0)
            {
                return false;
            }
            var areas = pdf?.ReadPageText(pageNumber)?.LineAreas(index, searchedText.Length);
            var area = areas == null || areas.Count == 0 ? new PdfSharp.Drawing.XRect() : areas.Aggregate(PdfSharp.Drawing.XRect.Union);
            left = area.X / PointsPerInch;
            top = area.Y / PointsPerInch;
            width = area.Width / PointsPerInch;
            height = area.Height / PointsPerInch;
            return true;
        }

        /// <summary>
        /// Text is selected with the mouse, which this stand-in does not take: the selected text is the
        /// text in the selection rectangle.
        /// </summary>
        public string GetSelectedText() => rectInches.HasValue ? GetPageTextArea((float)rectInches.Value.X, (float)rectInches.Value.Y, (float)rectInches.Value.Width, (float)rectInches.Value.Height) : string.Empty;

        /// <summary>
        /// No text is selected with the mouse, so no text regions are selected.
        /// </summary>
        public Rect[] GetSelectedTextRegions() => Array.Empty<Rect>();

        public void ClearSelectedText()
        {
        }

        private void TurnPdfPages(int direction)
        {
            foreach (var pair in pdfPageTurns.Where(pair => pair.Key <= pdf.Document.PageCount))
            {
                var page = pdf.Document.Pages[pair.Key - 1];
                page.Rotate = (((page.Rotate + direction * pair.Value * 90) % 360) + 360) % 360;
            }
        }

        /// <summary>
        /// Where each occurrence starts; a whole word has no letter or digit on either side.
        /// </summary>
        private static IEnumerable<int> FindOccurrences(string pageText, string searchedText, bool caseSensitive, bool wholeWord)
        {
            if (string.IsNullOrEmpty(searchedText) || string.IsNullOrEmpty(pageText))
            {
                yield break;
            }
            var comparison = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            int index = pageText.IndexOf(searchedText, comparison);
            while (index >= 0)
            {
                int end = index + searchedText.Length;
                bool whole = (index == 0 || !char.IsLetterOrDigit(pageText[index - 1])) && (end == pageText.Length || !char.IsLetterOrDigit(pageText[end]));
                if (!wholeWord || whole)
                {
                    yield return index;
                }
                index = pageText.IndexOf(searchedText, index + 1, comparison);
            }
        }

        #endregion

        #region Selection rectangle and coordinates

        public bool IsRect() => rectInches.HasValue;

        public void ClearRect()
        {
            rectInches = null;
        }

        public void SetRectCoordinatesOnDocumentInch(double left, double top, double width, double height)
        {
            rectInches = new Rect(left, top, Math.Max(0, width), Math.Max(0, height));
        }

        public void SetRectCoordinatesOnDocumentPixel(double left, double top, double width, double height)
        {
            SetRectCoordinatesOnDocumentInch(left / PixelsPerInch, top / PixelsPerInch, width / PixelsPerInch, height / PixelsPerInch);
        }

        public void GetRectCoordinatesOnDocumentInch(ref double left, ref double top, ref double width, ref double height)
        {
            var rect = rectInches ?? Rect.Empty;
            if (rect.IsEmpty)
            {
                left = top = width = height = 0;
                return;
            }
            left = rect.Left;
            top = rect.Top;
            width = rect.Width;
            height = rect.Height;
        }

        public void GetRectCoordinatesOnDocumentPixel(ref double left, ref double top, ref double width, ref double height)
        {
            GetRectCoordinatesOnDocumentInch(ref left, ref top, ref width, ref height);
            left *= PixelsPerInch;
            top *= PixelsPerInch;
            width *= PixelsPerInch;
            height *= PixelsPerInch;
        }

        /// <summary>
        /// Pages are not drawn by this stand-in, so there is nothing to scroll to.
        /// </summary>
        public void CenterOnRect()
        {
        }

        /// <summary>
        /// A point of the control to a point of the page in inches, at the current zoom.
        /// </summary>
        public void CoordViewerPixelToDocumentInch(double viewerX, double viewerY, ref double documentX, ref double documentY)
        {
            documentX = viewerX / (PixelsPerInch * zoom);
            documentY = viewerY / (PixelsPerInch * zoom);
        }

        /// <summary>
        /// Copies an area of the shown image (in document pixels) as a new image; PDF pages would need
        /// the page renderer.
        /// </summary>
        public int CopyRegionToGdPictureImage(int left, int top, int width, int height)
        {
            if (imageFrames == null || CurrentPage < 1)
            {
                status = pdf?.Document != null ? GdPictureStatus.NotImplemented : GdPictureStatus.WrongState;
                return 0;
            }
            int areaId = ImageStore.AddArea(imageFrames[CurrentPage - 1], left, top, width, height);
            status = areaId != 0 ? GdPictureStatus.OK : GdPictureStatus.InvalidParameter;
            return areaId;
        }

        public GdPictureStatus ReleaseGdPictureImage(int imageId)
        {
            return status = ImageStore.Remove(imageId) ? GdPictureStatus.OK : GdPictureStatus.InvalidParameter;
        }

        #endregion

        #region Regions

        public int AddRegion(string name, double left, double top, double width, double height, System.Windows.Media.Color color, RegionFillMode fillMode)
        {
            int regionId = ++lastRegionId;
            regions[regionId] = new ViewerRegion(name, new Rect(left, top, Math.Max(0, width), Math.Max(0, height)), color);
            status = GdPictureStatus.OK;
            return regionId;
        }

        public void SetRegionEditable(int regionId, bool editable)
        {
            if (regions.TryGetValue(regionId, out var region))
            {
                region.Editable = editable;
            }
        }

        /// <summary>
        /// Pages are not drawn by this stand-in, so there is nothing to scroll to.
        /// </summary>
        public void EnsureRegionVisibility(int regionId)
        {
        }

        public void RemoveAllRegions()
        {
            regions.Clear();
        }

        #endregion

        #region Annotations

        /// <summary>
        /// The annotations of the shown PDF document, on the shown page.
        /// </summary>
        public AnnotationManager GetAnnotationManager()
        {
            if (annotationManager == null)
            {
                annotationManager = new AnnotationManager();
                if (pdf?.Document != null)
                {
                    annotationManager.InitFromGdPicturePDF(pdf);
                    if (CurrentPage > 0)
                    {
                        annotationManager.SelectPage(CurrentPage);
                    }
                }
            }
            return annotationManager;
        }

        public Annotation GetAnnotationFromIdx(int annotationIndex) => GetAnnotationManager().GetAnnotationFromIdx(annotationIndex);

        public GdPictureStatus DeleteAnnotation(int annotationIndex) => status = GetAnnotationManager().DeleteAnnotation(annotationIndex);

        /// <summary>
        /// Annotations are selected with the mouse, which this stand-in does not take: none is selected.
        /// </summary>
        public int GetSelectedAnnotationIdx() => -1;

        public GdPictureStatus SaveAnnotationsToPage() => status = GetAnnotationManager().SaveAnnotationsToPage();

        public void SetAnnotationEditorMode(bool editorMode)
        {
        }

        /// <summary>
        /// Annotations are drawn with the mouse, which this stand-in does not take.
        /// </summary>
        public GdPictureStatus AddLineAnnotInteractive(System.Windows.Media.Color color, float width, PenLineCap startCap, PenLineCap endCap, float opacity)
        {
            return status = GdPictureStatus.NotImplemented;
        }

        /// <inheritdoc cref="AddLineAnnotInteractive"/>
        public GdPictureStatus AddRectangleAnnotInteractive(bool fill, bool stroke, System.Windows.Media.Color fillColor, System.Windows.Media.Color strokeColor, float borderWidth, float opacity)
        {
            return status = GdPictureStatus.NotImplemented;
        }

        /// <inheritdoc cref="AddLineAnnotInteractive"/>
        public GdPictureStatus AddStickyNoteAnnotationInteractive(string noteText, System.Windows.Media.Color foreColor, string fontName, System.Drawing.FontStyle fontStyle, float fontSize, float opacity, float rotation)
        {
            return status = GdPictureStatus.NotImplemented;
        }

        /// <summary>
        /// Writes the annotations of every page of the shown PDF document to an XML file.
        /// </summary>
        public GdPictureStatus SaveAnnotationsToXMPEx(string filePath)
        {
            if (pdf?.Document == null)
            {
                return status = GdPictureStatus.WrongState;
            }
            var pages = new Dictionary<int, List<Annotation>>();
            for (int page = 1; page <= PageCount; page++)
            {
                pages[page] = pdf.GetPageAnnotations(page);
            }
            try
            {
                AnnotationXml.WriteDocument(pages).Save(filePath);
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
        }

        public GdPictureStatus LoadAnnotationsFromXMP(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return status = GdPictureStatus.FileNotFound;
            }
            using (var stream = File.OpenRead(filePath))
            {
                return LoadAnnotationsFromXMP(stream);
            }
        }

        /// <summary>
        /// Replaces the annotations of the pages named in the XML written by
        /// <see cref="SaveAnnotationsToXMPEx"/>.
        /// </summary>
        public GdPictureStatus LoadAnnotationsFromXMP(Stream stream)
        {
            if (pdf?.Document == null)
            {
                return status = GdPictureStatus.WrongState;
            }
            Dictionary<int, List<Annotation>> pages;
            try
            {
                pages = AnnotationXml.ReadDocument(XDocument.Load(stream));
            }
            catch (XmlException)
            {
                return status = GdPictureStatus.InvalidParameter;
            }
            foreach (var pair in pages.Where(pair => pair.Key >= 1 && pair.Key <= PageCount))
            {
                var annotations = pdf.GetPageAnnotations(pair.Key);
                annotations.Clear();
                annotations.AddRange(pair.Value);
            }
            return status = GdPictureStatus.OK;
        }

        #endregion

        #region Printing

        /// <summary>
        /// Printing needs the page renderer, which this stand-in does not have.
        /// </summary>
        public GdPictureStatus PrintDialog(PrintSizeOption printSizeOption, Window owner)
        {
            lastPrintStatus = PageCount > 0 ? GdPictureStatus.NotImplemented : GdPictureStatus.WrongState;
            return status = lastPrintStatus;
        }

        public string PrintGetLastError() => lastPrintStatus.ToString();

        public void PrintSetPageSelection(string pageSelection)
        {
        }

        public void PrintSetPreRasterization(bool preRasterization)
        {
        }

        #endregion

        private GdPictureStatus ShowFirstPage()
        {
            if (PageCount == 0)
            {
                return status = GdPictureStatus.EmptyDocument;
            }
            return DisplayPage(1);
        }

        private static void FromRotateFlipType(GdPictureRotateFlipType rotateFlipType, out int turns, out bool flip)
        {
            switch (rotateFlipType)
            {
                case GdPictureRotateFlipType.GdPictureRotate90FlipNone:
                    turns = 1;
                    flip = false;
                    break;
                case GdPictureRotateFlipType.GdPictureRotate180FlipNone:
                    turns = 2;
                    flip = false;
                    break;
                case GdPictureRotateFlipType.GdPictureRotate270FlipNone:
                    turns = 3;
                    flip = false;
                    break;
                case GdPictureRotateFlipType.GdPictureRotateNoneFlipX:
                    turns = 0;
                    flip = true;
                    break;
                case GdPictureRotateFlipType.GdPictureRotate180FlipX:
                    turns = 2;
                    flip = true;
                    break;
                case GdPictureRotateFlipType.GdPictureRotate90FlipX:
                    turns = 1;
                    flip = true;
                    break;
                case GdPictureRotateFlipType.GdPictureRotate270FlipX:
                    turns = 3;
                    flip = true;
                    break;
                default:
                    turns = 0;
                    flip = false;
                    break;
            }
        }

        private static GdPictureRotateFlipType ToRotateFlipType(int turns, bool flip)
        {
            switch (turns)
            {
                case 1:
                    return flip ? GdPictureRotateFlipType.GdPictureRotate90FlipX : GdPictureRotateFlipType.GdPictureRotate90FlipNone;
                case 2:
                    return flip ? GdPictureRotateFlipType.GdPictureRotate180FlipX : GdPictureRotateFlipType.GdPictureRotate180FlipNone;
                case 3:
                    return flip ? GdPictureRotateFlipType.GdPictureRotate270FlipX : GdPictureRotateFlipType.GdPictureRotate270FlipNone;
                default:
                    return flip ? GdPictureRotateFlipType.GdPictureRotateNoneFlipX : GdPictureRotateFlipType.GdPictureRotateNoneFlipNone;
            }
        }

        public class PageDisplayedEventArgs : EventArgs
        {
        }

        public class ZoomChangedEventArgs : EventArgs
        {
        }

        public class AfterPageRotationEventArgs : EventArgs
        {
        }

        public class AnnotationAddedByUserEventArgs : EventArgs
        {
            public AnnotationAddedByUserEventArgs(int annotationIdx)
            {
                AnnotationIdx = annotationIdx;
            }

            public int AnnotationIdx { get; }
        }

        public class AnnotationClickedEventArgs : EventArgs
        {
            public AnnotationClickedEventArgs(int annotationIdx)
            {
                AnnotationIdx = annotationIdx;
            }

            public int AnnotationIdx { get; }
        }

        public class AnnotationMovedEventArgs : EventArgs
        {
            public AnnotationMovedEventArgs(int annotationIdx)
            {
                AnnotationIdx = annotationIdx;
            }

            public int AnnotationIdx { get; }
        }

        public class AnnotationResizedEventArgs : EventArgs
        {
            public AnnotationResizedEventArgs(int annotationIdx)
            {
                AnnotationIdx = annotationIdx;
            }

            public int AnnotationIdx { get; }
        }

        public class AnnotationRotatedEventArgs : EventArgs
        {
        }

        private sealed class ViewerRegion
        {
            internal ViewerRegion(string name, Rect area, System.Windows.Media.Color color)
            {
                Name = name;
                Area = area;
                Color = color;
            }

            internal string Name { get; }

            internal Rect Area { get; }

            internal System.Windows.Media.Color Color { get; }

            internal bool Editable { get; set; } = true;
        }
    }
}
