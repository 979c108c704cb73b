/*
 * Pairs a stored annotation record (AnnotationBase) with a live GdPicture14 annotation
 * (Annotation) and decides, by comparing them, whether the annotation was added, changed, deleted
 * or left alone. IsChanged runs BaseIsChanged for the shared properties, then a type-specific
 * comparison only when both sides are rectangles, polygons or sticky notes. Polygon vertices are
 * matched within a small tolerance and every other field exactly. GetModifyType turns that result
 * into a PdfModifyType, and GetAnnotationModified wraps it together with the record to report, so
 * all results depend only on the two objects held in AnnotationBase and Annotation.
 */
using System;
using GdPicture14.Annotations;
using SolreTro.Documents.Pdf;
using SolreTro.Drawing;
using SolreTro.Documents.Pdf.PdfAnnotation;

namespace SolreTro.DocumentProcessing.PdfAnnotation
{
    public class PdfLoadedAnnotation
    {
        /// <summary>
        /// Per-axis tolerance for polygon vertices: a vertex counts as unchanged while both its X
        /// and Y differ by no more than this amount.
        /// </summary>
        float allowFloatVariance = 0.01f;

        internal int Index { get; set; }
        internal int Page { get; set; }
        /// <summary>
        /// Reads false when there is no live annotation. The setter does nothing without a live
        /// annotation; otherwise it updates both objects, and only for a record marked
        /// UserSelectable does it also tie CanSelect to visibility, so hiding makes the annotation
        /// unselectable and showing makes it selectable again.
        /// </summary>
        internal bool Visible
        {
            get
            {
                if (Annotation == null) return false;
                return Annotation.Visible;
            }
            set
            {
                if (Annotation == null) return;

                Annotation.Visible = value;

                if (AnnotationBase != null)
                {

                    AnnotationBase.Visible = value;
                    if (AnnotationBase.UserSelectable)
                    {
                        Annotation.CanSelect = value;
                        AnnotationBase.CanSelect = value;
                    }
                }
            }
        }
        /// <summary>
        /// Reads false when there is no live annotation, otherwise tests the live annotation's
        /// converted type.
        /// </summary>
        internal bool RedactionAnnotation
        {
            get
            {
                if (Annotation == null) return false;
                return Annotation.GetPdfAnnotationType() == Documents.Pdf.PdfAnnotation.PdfAnnotationType.Redaction;
            }
        }

        internal bool TablePartAnnotation
        {
            get
            {
                if (Annotation == null) return false;
                return Annotation.IsTableAnnotationType();
            }
        }
        /// <summary>
        /// Stored annotation record compared against Annotation; its StoredGuid also decides
        /// between Addition and Changed in GetModifyType.
        /// </summary>
        internal Documents.Pdf.PdfAnnotation.PdfAnnotationBase AnnotationBase { get; set; }
        /// <summary>
        /// Live GdPicture14 annotation; a null value here is reported as Deleted by GetModifyType.
        /// </summary>
        internal GdPicture14.Annotations.Annotation Annotation { get; set; }

        /// <summary>
        /// Falls back to None when there is no live annotation.
        /// </summary>
        internal Documents.Pdf.PdfAnnotation.PdfAnnotationType PdfAnnotationType
        {
            get
            {
                if (Annotation == null) return Documents.Pdf.PdfAnnotation.PdfAnnotationType.None;
                return Annotation.GetPdfAnnotationType();
            }
        }

        /// <summary>
        /// Either side being null counts as a change, which GetModifyType then sorts into Deleted,
        /// Addition or Changed. The type-specific checks run only when both sides are the same
        /// kind, so any other pairing is judged by BaseIsChanged alone.
        /// </summary>
        internal bool IsChanged()
        {
            // This guard must stay first, because BaseIsChanged and the type comparisons
            // dereference both objects.
            if(AnnotationBase == null || Annotation == null) return true;

            if (BaseIsChanged()) return true;

            if (AnnotationBase is Documents.Pdf.PdfAnnotation.PdfAnnotationRectangle gdpAnnotationRectangle)
            {
                if (Annotation is AnnotationRectangle annotationRectangle)
                {
                    if (AnnotationRectangleIsChanged(gdpAnnotationRectangle, annotationRectangle))
                        return true;
                }
            }

            if (AnnotationBase is Documents.Pdf.PdfAnnotation.PdfAnnotationPolygon gdpAnnotationPolygon)
            {
                if (Annotation is AnnotationPolygon annotationPolygon)
                {
                    if (AnnotationPolygonIsChanged(gdpAnnotationPolygon, annotationPolygon))
                        return true;
                }
            }

            if (AnnotationBase is Documents.Pdf.PdfAnnotation.PdfAnnotationStickyNote gdpAnnotationStickyNote)
            {
                if (Annotation is AnnotationStickyNote annotationStickyNote)
                {
                    if (AnnotationStickyNoteIsChanged(gdpAnnotationStickyNote, annotationStickyNote))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Colours are compared through ToArgb so only the packed ARGB value counts, not how each
        /// Color was created; line cap and dash style are converted from the GdPicture enums first,
        /// and floats such as Opacity, BorderWidth and RadiusFactor must match exactly.
        /// </summary>
        private static bool AnnotationRectangleIsChanged(Documents.Pdf.PdfAnnotation.PdfAnnotationRectangle gdpAnnotationRectangle,
                GdPicture14.Annotations.AnnotationRectangle annotationRectangle)
        {
            if (gdpAnnotationRectangle.StrokeColor.ToArgb() != annotationRectangle.StrokeColor.ToArgb()) return true;
            if (gdpAnnotationRectangle.FillColor.ToArgb() != annotationRectangle.FillColor.ToArgb()) return true;
            if (gdpAnnotationRectangle.BorderWidth != annotationRectangle.BorderWidth) return true;
            if (gdpAnnotationRectangle.LineCap != annotationRectangle.LineCap.Convert()) return true;
            if (gdpAnnotationRectangle.DashStyle != annotationRectangle.DashStyle.Convert()) return true;
            if (gdpAnnotationRectangle.Fill != annotationRectangle.Fill) return true;
            if (gdpAnnotationRectangle.Opacity != annotationRectangle.Opacity) return true;
            if (gdpAnnotationRectangle.RadiusFactor != annotationRectangle.RadiusFactor) return true;
            if (gdpAnnotationRectangle.SquaredBox != annotationRectangle.SquaredBox) return true;
            if (gdpAnnotationRectangle.Stroke != annotationRectangle.Stroke) return true;

            return false;
        }

        /// <summary>
        /// Same approach as the rectangle check, extended with text alignment, autosize, font, text
        /// and editability; the first differing field returns true.
        /// </summary>
        private static bool AnnotationStickyNoteIsChanged(Documents.Pdf.PdfAnnotation.PdfAnnotationStickyNote gdpAnnotationStickyNote,
                GdPicture14.Annotations.AnnotationStickyNote annotationStickyNote)
        {
            if (gdpAnnotationStickyNote.StrokeColor.ToArgb() != annotationStickyNote.StrokeColor.ToArgb()) return true;
            if (gdpAnnotationStickyNote.FillColor.ToArgb() != annotationStickyNote.FillColor.ToArgb()) return true;
            if (gdpAnnotationStickyNote.BorderWidth != annotationStickyNote.BorderWidth) return true;
            if (gdpAnnotationStickyNote.LineCap != annotationStickyNote.LineCap.Convert()) return true;
            if (gdpAnnotationStickyNote.DashStyle != annotationStickyNote.DashStyle.Convert()) return true;
            if (gdpAnnotationStickyNote.Fill != annotationStickyNote.Fill) return true;
            if (gdpAnnotationStickyNote.Opacity != annotationStickyNote.Opacity) return true;
            if (gdpAnnotationStickyNote.Alignment != annotationStickyNote.Alignment.Convert()) return true;
            if (gdpAnnotationStickyNote.LineAlignment != annotationStickyNote.LineAlignment.Convert()) return true;
            if (gdpAnnotationStickyNote.AutoSize != annotationStickyNote.AutoSize) return true;
            if (gdpAnnotationStickyNote.Stroke != annotationStickyNote.Stroke) return true;
            if (gdpAnnotationStickyNote.FontName != annotationStickyNote.FontName) return true;
            if (gdpAnnotationStickyNote.ForeColor != annotationStickyNote.ForeColor) return true;
            if (gdpAnnotationStickyNote.Text != annotationStickyNote.Text) return true;
            if (gdpAnnotationStickyNote.CanEditText != annotationStickyNote.CanEditText) return true;

            return false;
        }

        /// <summary>
        /// Shared properties compared for every annotation kind; the first difference returns true.
        /// It relies on IsChanged having already ruled out a null on either side.
        /// </summary>
        private bool BaseIsChanged()
        {
            if (AnnotationBase.Author != Annotation.Author) return true;
            if (AnnotationBase.CanDelete != Annotation.CanDelete) return true;
            if (AnnotationBase.CanEdit != Annotation.CanEdit) return true;
            if (AnnotationBase.CanMove != Annotation.CanMove) return true;
            if (AnnotationBase.CanResize != Annotation.CanResize) return true;
            if (AnnotationBase.CanRotate != Annotation.CanRotate) return true;
            if (AnnotationBase.PreventBurning != Annotation.PreventBurning) return true;
            if (AnnotationBase.Printable != Annotation.Printable) return true;
            if (AnnotationBase.Rotation != Annotation.Rotation) return true;
            if (AnnotationBase.Subject != Annotation.Subject) return true;
            if (AnnotationBase.Tag != Annotation.Tag) return true;
            if (AnnotationBase.Zorder != Annotation.Zorder) return true;

            // Size and position are compared here only for rectangles and sticky notes. Polygon
            // geometry is checked point by point in AnnotationPolygonIsChanged instead.
            if (Annotation is GdPicture14.Annotations.AnnotationRectangle || Annotation is GdPicture14.Annotations.AnnotationStickyNote)
            {
                if (AnnotationBase.Height != Annotation.Height) return true;
                if (AnnotationBase.Width != Annotation.Width) return true;
                // The record's Left and Top are matched against the live annotation's bounding box
                // through LeftBound and TopBound.
                if (AnnotationBase.Left != Annotation.LeftBound()) return true;
                if (AnnotationBase.Top != Annotation.TopBound()) return true;
            }
            
            return false;
        }

        /// <summary>
        /// Style fields are compared exactly as for rectangles, then the vertex lists, which stand
        /// in for the size and position that BaseIsChanged skips for polygons.
        /// </summary>
        private bool AnnotationPolygonIsChanged(Documents.Pdf.PdfAnnotation.PdfAnnotationPolygon gdpAnnotationPolygon,
                GdPicture14.Annotations.AnnotationPolygon annotationPolygon)
        {
            if (gdpAnnotationPolygon.StrokeColor.ToArgb() != annotationPolygon.StrokeColor.ToArgb()) return true;
            if (gdpAnnotationPolygon.FillColor.ToArgb() != annotationPolygon.FillColor.ToArgb()) return true;
            if (gdpAnnotationPolygon.BorderWidth != annotationPolygon.BorderWidth) return true;
            if (gdpAnnotationPolygon.LineCap != annotationPolygon.LineCap.Convert()) return true;
            if (gdpAnnotationPolygon.DashStyle != annotationPolygon.DashStyle.Convert()) return true;
            if (gdpAnnotationPolygon.Fill != annotationPolygon.Fill) return true;
            if (gdpAnnotationPolygon.Opacity != annotationPolygon.Opacity) return true;
            if (gdpAnnotationPolygon.Stroke != annotationPolygon.Stroke) return true;
            // Counts are checked first so that the loop below, driven by the live point array,
            // never indexes past the end of the stored Points list.
            if (gdpAnnotationPolygon.Points.Count != annotationPolygon.Points.Length) return true;
            for (int i = 0; i < annotationPolygon.Points.Length; i++)
            {
                // Each live point goes through ConvertedPointF before comparison; a single point
                // outside tolerance is enough to report a change.
                if (AllowedPointVariance(gdpAnnotationPolygon.Points[i], annotationPolygon.ConvertedPointF(annotationPolygon.Points[i]))) continue;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true when the points are close enough. Example: (10.000, 5.000) against (10.008,
        /// 4.995) gives differences 0.008 and 0.005, both within 0.01, so the result is true;
        /// against (10.02, 5.0) the X difference of 0.02 fails and the result is false without Y
        /// being computed.
        /// </summary>
        private bool AllowedPointVariance (System.Drawing.PointF pointF, System.Drawing.PointF pointF2)
        {
            Single xf = pointF.X - pointF2.X;
            // Absolute difference taken by hand so the tolerance applies in both directions.
            if (xf < 0) xf *= -1;

            if (xf > allowFloatVariance) return false;

            Single yf = pointF.Y - pointF2.Y;
            if (yf < 0) yf *= -1;

            if (yf > allowFloatVariance) return false;

            return true;
        }

        /// <summary>
        /// Traced cases: no live annotation gives Deleted; a stored record whose StoredGuid is
        /// Guid.Empty gives Addition; any other detected change, including a live annotation with
        /// no stored record at all, gives Changed.
        /// </summary>
        internal PdfModifyType GetModifyType()
        {
            if(this.IsChanged())
            {
                if (Annotation == null) return PdfModifyType.Deleted;
                if (AnnotationBase != null && AnnotationBase.StoredGuid == Guid.Empty)
                    return PdfModifyType.Addition;
                return PdfModifyType.Changed;
            }

            return PdfModifyType.NotModified;
        }

        /// <summary>
        /// For Deleted and NotModified the stored record is passed through as is, so a deleted
        /// annotation is still reported with its last stored data; for Addition and Changed the
        /// record is rebuilt from the live annotation.
        /// </summary>
        internal Documents.Pdf.PdfAnnotation.PdfAnnotationModified GetAnnotationModified()
        {
            Documents.Pdf.PdfAnnotation.PdfAnnotationModified pdfAnnotationModified = new Documents.Pdf.PdfAnnotation.PdfAnnotationModified()
            {
                ModifyType = GetModifyType()
            };

            if (pdfAnnotationModified.ModifyType == PdfModifyType.Deleted || pdfAnnotationModified.ModifyType == PdfModifyType.NotModified )
            {
                pdfAnnotationModified.AnnotationBase = AnnotationBase;
                return pdfAnnotationModified;
            }    

            // From here Annotation is non-null, since a null live annotation always yields Deleted
            // and returns above.
            if (Annotation is AnnotationRectangle rectangle)
            {
                pdfAnnotationModified.AnnotationBase = rectangle.ConvertToPdfAnnotation();
            }

            if (Annotation is AnnotationPolygon polygon)
            {
                pdfAnnotationModified.AnnotationBase = polygon.ConvertToPdfAnnotation();
            }

            if (Annotation is AnnotationStickyNote stickyNote)
            {
                pdfAnnotationModified.AnnotationBase = stickyNote.ConvertToPdfAnnotation();
            }

            // The stored record's GUID, when there is a stored record, is passed so that the rebuilt
            // record keeps the identity of the stored annotation.
            pdfAnnotationModified.AnnotationBase = Annotation.ConvertToAnnotation(AnnotationBase?.StoredGuid ?? Guid.Empty);

            return pdfAnnotationModified;
        }
    }
}
