/*
 * Converts between PDF annotation models (rectangle, polygon, sticky note, line) and their page
 * view models in both directions, with each overload delegating to PdfAnnotationMappingExtensions.
 * It also derives bounding rectangles from GdPicture rectangle annotations. GetRect gives the
 * bounds in the annotation's own units. GetRectInches reuses those bounds and turns them into
 * document inches by passing them through the viewer's selection rectangle.
 */
using System.Windows;

namespace SolreTro.Windows.Documents.Pdf.PdfAnnotation
{
    using GdPicture14.Annotations;
    using GdPicture14.WPF;
    using global::SolreTro.DocumentProcessing;
    using global::SolreTro.Documents.Pdf.PdfAnnotation;
    using global::SolreTro.Documents.ViewModel;
    using Mapping.Extensions;

    public static class AnnotationUIExtensions
    {
        #region Extensions

        public static DocumentPageAnnotationRectangleViewModel ConvertToAnnotation(this PdfAnnotationRectangle pdfAnnotationRectangle)
        {
            return PdfAnnotationMappingExtensions.ToViewModel(pdfAnnotationRectangle);
        }

        public static DocumentPageAnnotationPolygonViewModel ConvertToAnnotation(this PdfAnnotationPolygon pdfAnnotationPolygon)
        {
            return PdfAnnotationMappingExtensions.ToViewModel(pdfAnnotationPolygon);
        }

        public static DocumentPageAnnotationStickyNoteViewModel ConvertToAnnotation(this PdfAnnotationStickyNote pdfAnnotationStickyNote)
        {
            return PdfAnnotationMappingExtensions.ToViewModel(pdfAnnotationStickyNote);
        }

        public static DocumentPageAnnotationLineViewModel ConvertToAnnotation(this PdfAnnotationLine pdfAnnotationLine)
        {
            return PdfAnnotationMappingExtensions.ToViewModel(pdfAnnotationLine);
        }

        public static PdfAnnotationRectangle ConvertToAnnotation(this DocumentPageAnnotationRectangleViewModel documentPageAnnotationRectangle)
        {
            return PdfAnnotationMappingExtensions.ToPdfAnnotationRectangle(documentPageAnnotationRectangle);
        }

        public static PdfAnnotationPolygon ConvertToAnnotation(this DocumentPageAnnotationPolygonViewModel documentPageAnnotationPolygon)
        {
            return PdfAnnotationMappingExtensions.ToPdfAnnotationPolygon(documentPageAnnotationPolygon);
        }

        public static PdfAnnotationStickyNote ConvertToAnnotation(this DocumentPageAnnotationStickyNoteViewModel documentPageAnnotationStickyNote)
        {
            return PdfAnnotationMappingExtensions.ToPdfAnnotationStickyNote(documentPageAnnotationStickyNote);
        }

        public static PdfAnnotationLine ConvertToAnnotation(this DocumentPageAnnotationLineViewModel documentPageAnnotationLine)
        {
            return PdfAnnotationMappingExtensions.ToPdfAnnotationLine(documentPageAnnotationLine);
        }

        /// <summary>
        /// Builds the box from the left and top bounds, so X and Y are the top-left corner; width
        /// and height come straight from the annotation.
        /// </summary>
        public static Rect GetRect(this AnnotationRectangle annotation)
        {
            return new Rect()
            {
                X = annotation.LeftBound(),
                Y = annotation.TopBound(),
                Height = annotation.Height,
                Width = annotation.Width
            };
        }

        /// <summary>
        /// The rect from GetRect is treated as document pixels on pageNumber and the viewer does
        /// the unit conversion. This has side effects: the viewer switches to that page, and its
        /// selection rectangle is overwritten and then cleared.
        /// </summary>
        internal static Rect GetRectInches(this AnnotationRectangle annotation, GdViewer gdViewer, int pageNumber)
        {
            var rect = GetRect(annotation);

            // Shows the target page first so the rectangle is set and read back against that page.
            gdViewer.DisplayPage(pageNumber);
            gdViewer.SetRectCoordinatesOnDocumentPixel(rect.Left, rect.Top, rect.Width, rect.Height);

            var x = 0.00;
            var y = 0.00;
            var width = 0.00;
            var height = 0.00;

            gdViewer.GetRectCoordinatesOnDocumentInch(ref x, ref y, ref width, ref height);
            // Removes the temporary selection so no rectangle is left drawn in the viewer after
            // the conversion.
            gdViewer.ClearRect();

            return new Rect(x, y, width, height);
        }

        #endregion Extensions
    }
}
