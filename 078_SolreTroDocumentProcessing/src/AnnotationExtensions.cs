/*
 * Translates GdPicture annotations into the program's own PDF annotation objects, and supplies
 * geometry and classification helpers for them. The GdPicture Left and Top values are treated as
 * the annotation's centre. LeftBound and TopBound derive the top-left corner from them, and every
 * converter, rectangle helper and point conversion builds on those two values. ConvertToAnnotation
 * picks a type-specific converter by runtime type, then stamps the caller's stored Guid on the
 * result. Tag text drives classification: GetPdfAnnotationType searches for marker substrings, and
 * IsTableAnnotationType narrows that to the three table kinds.
 */
using System;
using System.Drawing;
using SolreTro.Documents.Pdf;
using SolreTro.Documents.Pdf.PdfAnnotation;
using SolreTro.DocumentProcessing.PdfAnnotation;
using GdPicture14.Annotations;
using SolreTro.Extensions;
using PdfAnnotationRectangle = SolreTro.Documents.Pdf.PdfAnnotation.PdfAnnotationRectangle;
using PdfAnnotationPolygon = SolreTro.Documents.Pdf.PdfAnnotation.PdfAnnotationPolygon;
using PdfAnnotationStickyNote = SolreTro.Documents.Pdf.PdfAnnotation.PdfAnnotationStickyNote;
using PdfAnnotationLine = SolreTro.Documents.Pdf.PdfAnnotation.PdfAnnotationLine;
using System.Linq;

namespace SolreTro.DocumentProcessing
{
    internal static class AnnotationExtensions
    {
        /// <summary>
        /// Returns the left edge by treating Left as the horizontal centre, so Left 100 with Width
        /// 40 gives 100 - 20 = 80. A null annotation makes the whole lifted nullable expression
        /// null, and the ?? then yields 0 instead of throwing.
        /// </summary>
        internal static float LeftBound(this Annotation annotation)
        {
            return annotation?.Left - (annotation?.Width/2) ?? 0;
        }

        /// <summary>
        /// Applies the same derivation on the vertical axis, so Top 50 with Height 30 gives 50 - 15
        /// = 35. A null annotation gives 0.
        /// </summary>
        internal static float TopBound(this Annotation annotation)
        {
            return annotation?.Top - (annotation?.Height/2) ?? 0;
        }

        /// <summary>
        /// Parses the annotation's Guid string. When the string is null or not a valid Guid,
        /// TryParse returns false and the result stays Guid.Empty, so an unparsable id and an empty
        /// one look the same to callers.
        /// </summary>
        internal static Guid GetGuid(this Annotation annotation)
        {
            Guid annotationGuid = Guid.Empty;
            Guid.TryParse(annotation.Guid, out annotationGuid);
            return annotationGuid;
        }

        /// <summary>
        /// Dispatches on runtime type in the order rectangle, polygon, sticky note, line, and the
        /// first successful cast wins. A null annotation or any other annotation type yields null,
        /// and no Guid is assigned in that case.
        /// </summary>
        internal static PdfAnnotationBase ConvertToAnnotation(this Annotation annotation, Guid storedGuid)
        {
            if (annotation == null) return null;

            PdfAnnotationBase pdfAnnotationBase = null;

            var rectangle = annotation as AnnotationRectangle;
            if (rectangle != null)
                pdfAnnotationBase = rectangle.ConvertToPdfAnnotation();
            else
            {
                var polygon = annotation as AnnotationPolygon;
                if (polygon != null)
                   pdfAnnotationBase = polygon.ConvertToPdfAnnotation();
                else
                {
                    var annotationStickyNote = annotation as AnnotationStickyNote;
                    if (annotationStickyNote != null)
                        pdfAnnotationBase = annotationStickyNote.ConvertToPdfAnnotation();
                    else
                    {
                        var annotationLine = annotation as AnnotationLine;
                        if (annotationLine != null)
                            pdfAnnotationBase = annotationLine.ConvertToPdfAnnotation();
                        else 
                            return null;
                    }
                }
            }   

            // The type-specific converters never set StoredGuid themselves, so this assignment is
            // the only place the caller's Guid reaches the result.
            pdfAnnotationBase.StoredGuid = storedGuid;
            return pdfAnnotationBase;
        }
        
        /// <summary>
        /// Copies the rectangle's appearance, permissions, timestamps and metadata field by field,
        /// and maps LineCap and DashStyle through Convert(). Left and Top receive the derived
        /// top-left corner, not the raw centre values, so code reading the result sees corner
        /// coordinates.
        /// </summary>
        internal static PdfAnnotationRectangle ConvertToPdfAnnotation(this AnnotationRectangle annotationRectangle)
        {
            if (annotationRectangle == null) return null;

            var annotiationPdf = new PdfAnnotationRectangle() 
            {
                Author = annotationRectangle.Author,
                StrokeColor = annotationRectangle.StrokeColor, 
                CanDelete = annotationRectangle.CanDelete, 
                CanEdit = annotationRectangle.CanEdit, 
                CanMove = annotationRectangle.CanMove, 
                CanResize = annotationRectangle.CanResize,
                CanRotate = annotationRectangle.CanRotate,
                CanSelect = annotationRectangle.CanSelect,
                CreationTime = annotationRectangle.CreationTime,
                FillColor = annotationRectangle.FillColor,
                Height = annotationRectangle.Height,
                BorderWidth = annotationRectangle.BorderWidth,
                LineCap = annotationRectangle.LineCap.Convert(),
                ModificationTime = annotationRectangle.ModificationTime,
                DashStyle = annotationRectangle.DashStyle.Convert(),
                Fill = annotationRectangle.Fill,
                Opacity = annotationRectangle.Opacity,
                PreventBurning = annotationRectangle.PreventBurning,
                Printable = annotationRectangle.Printable,
                Rotation = annotationRectangle.Rotation,
                Stroke = annotationRectangle.Stroke,
                Subject = annotationRectangle.Subject,
                Tag = annotationRectangle.Tag,
                RadiusFactor = annotationRectangle.RadiusFactor,
                SquaredBox = annotationRectangle.SquaredBox,
                Visible = annotationRectangle.Visible,
                Width = annotationRectangle.Width,
                Zorder = annotationRectangle.Zorder,
                Left = annotationRectangle.LeftBound(),
                Top =  annotationRectangle.TopBound()
            };

            return annotiationPdf;
        }

        /// <summary>
        /// Copies the same fields as the rectangle converter, minus RadiusFactor and SquaredBox,
        /// and then adds the vertex list.
        /// </summary>
        internal static PdfAnnotationPolygon ConvertToPdfAnnotation(this AnnotationPolygon annotationPolygon)
        {
            if (annotationPolygon == null) return null;

            var annotiationPdf = new PdfAnnotationPolygon() 
            {
                Author = annotationPolygon.Author,
                StrokeColor = annotationPolygon.StrokeColor, 
                CanDelete = annotationPolygon.CanDelete, 
                CanEdit = annotationPolygon.CanEdit, 
                CanMove = annotationPolygon.CanMove, 
                CanResize = annotationPolygon.CanResize,
                CanRotate = annotationPolygon.CanRotate,
                CanSelect = annotationPolygon.CanSelect,
                CreationTime = annotationPolygon.CreationTime,
                FillColor = annotationPolygon.FillColor,
                Height = annotationPolygon.Height,
                BorderWidth = annotationPolygon.BorderWidth,
                LineCap = annotationPolygon.LineCap.Convert(),
                ModificationTime = annotationPolygon.ModificationTime,
                DashStyle = annotationPolygon.DashStyle.Convert(),
                Fill = annotationPolygon.Fill,
                Opacity = annotationPolygon.Opacity,
                PreventBurning = annotationPolygon.PreventBurning,
                Printable = annotationPolygon.Printable,
                Rotation = annotationPolygon.Rotation,
                Stroke = annotationPolygon.Stroke,
                Subject = annotationPolygon.Subject,
                Tag = annotationPolygon.Tag,
                Visible = annotationPolygon.Visible,
                Width = annotationPolygon.Width,
                Zorder = annotationPolygon.Zorder,
                Left = annotationPolygon.LeftBound(),
                Top =  annotationPolygon.TopBound()
            };
                                
            // Offsets each vertex by the annotation's top-left bound, so with bounds (80, 35) a
            // point (5, 10) becomes (85, 45). Vertices are appended in source order, and an empty
            // source list leaves Points as it was after construction.
            foreach (PointF point in annotationPolygon.Points)
            {
                annotiationPdf.Points.Add(annotationPolygon.ConvertedPointF(point));
            }

            return annotiationPdf;
        }    
        
        /// <summary>
        /// Copies the common fields plus the text-specific ones: text, font name, fore colour,
        /// auto-size and the text-edit permission. Both alignments are mapped through Convert().
        /// </summary>
        internal static PdfAnnotationStickyNote ConvertToPdfAnnotation(this AnnotationStickyNote annotationStickyNote)
        {
            if (annotationStickyNote == null) return null;

            var annotiationPdf = new PdfAnnotationStickyNote() 
            {
                Author = annotationStickyNote.Author,
                StrokeColor = annotationStickyNote.StrokeColor, 
                CanDelete = annotationStickyNote.CanDelete, 
                CanEdit = annotationStickyNote.CanEdit, 
                CanMove = annotationStickyNote.CanMove, 
                CanResize = annotationStickyNote.CanResize,
                CanRotate = annotationStickyNote.CanRotate,
                CanSelect = annotationStickyNote.CanSelect,
                CreationTime = annotationStickyNote.CreationTime,
                FillColor = annotationStickyNote.FillColor,
                Height = annotationStickyNote.Height,
                BorderWidth = annotationStickyNote.BorderWidth,
                LineCap = annotationStickyNote.LineCap.Convert(),
                ModificationTime = annotationStickyNote.ModificationTime,
                DashStyle = annotationStickyNote.DashStyle.Convert(),
                Fill = annotationStickyNote.Fill,
                Opacity = annotationStickyNote.Opacity,
                PreventBurning = annotationStickyNote.PreventBurning,
                Printable = annotationStickyNote.Printable,
                Rotation = annotationStickyNote.Rotation,
                Stroke = annotationStickyNote.Stroke,
                Subject = annotationStickyNote.Subject,
                Tag = annotationStickyNote.Tag,
                Visible = annotationStickyNote.Visible,
                Width = annotationStickyNote.Width,
                Zorder = annotationStickyNote.Zorder,
                Left = annotationStickyNote.LeftBound(),
                Top =  annotationStickyNote.TopBound(),
                Alignment = annotationStickyNote.Alignment.Convert(),
                LineAlignment = annotationStickyNote.LineAlignment.Convert(),
                AutoSize = annotationStickyNote.AutoSize,
                CanEditText = annotationStickyNote.CanEditText,
                FontName = annotationStickyNote.FontName,
                ForeColor = annotationStickyNote.ForeColor,
                Text = annotationStickyNote.Text
            };
            return annotiationPdf;
        }    
        
        /// <summary>
        /// Copies the shared appearance, permission and metadata fields. It uses the same top-left
        /// placement as the other converters, so lines and shapes share one coordinate convention.
        /// </summary>
        internal static PdfAnnotationLine ConvertToPdfAnnotation(this AnnotationLine annotationLine)
        {
            if (annotationLine == null) return null;

            var annotiationPdf = new PdfAnnotationLine() 
            {
                Author = annotationLine.Author,
                StrokeColor = annotationLine.StrokeColor, 
                CanDelete = annotationLine.CanDelete, 
                CanEdit = annotationLine.CanEdit, 
                CanMove = annotationLine.CanMove, 
                CanResize = annotationLine.CanResize,
                CanRotate = annotationLine.CanRotate,
                CanSelect = annotationLine.CanSelect,
                CreationTime = annotationLine.CreationTime,
                Height = annotationLine.Height,
                BorderWidth = annotationLine.BorderWidth,
                LineCap = annotationLine.LineCap.Convert(),
                ModificationTime = annotationLine.ModificationTime,
                DashStyle = annotationLine.DashStyle.Convert(),
                Opacity = annotationLine.Opacity,
                PreventBurning = annotationLine.PreventBurning,
                Printable = annotationLine.Printable,
                Rotation = annotationLine.Rotation,
                Subject = annotationLine.Subject,
                Tag = annotationLine.Tag,
                EndCap = annotationLine.LineCap.Convert(),
                StartCap = annotationLine.LineCap.Convert(),
                Visible = annotationLine.Visible,
                Width = annotationLine.Width,
                Zorder = annotationLine.Zorder,
                Left = annotationLine.LeftBound(),
                Top =  annotationLine.TopBound()
            };

            return annotiationPdf;
        }        
                


        /// <summary>
        /// Classifies an annotation by case-sensitive substring search of Tag, in a fixed order:
        /// table, column, row, redaction, page break, check box, radio group, radio button. Because
        /// the order is fixed, a tag carrying several markers gets the earliest match. The last
        /// three markers are enum member names such as "CheckBox". A null annotation or a tag with
        /// no marker gives None.
        /// </summary>
        internal static PdfAnnotationType GetPdfAnnotationType(this Annotation annotation)
        {
            if (annotation == null) return PdfAnnotationType.None;
            
            if (annotation.Tag.Contains("TableAnnotation"))
                return PdfAnnotationType.Table;

            if (annotation.Tag.Contains("TableColumnAnnotation"))
                return PdfAnnotationType.TableColumn;

            if (annotation.Tag.Contains("TableRowAnnotation"))
                return PdfAnnotationType.TableRow;

            // The redaction and page-break markers come from constants on PdfAnnotationManager, so
            // changing those constants changes which stored tags are recognised.
            if (annotation.Tag.Contains(PdfAnnotationManager.RedactionProgrammaticId))
                return PdfAnnotationType.Redaction;

            if (annotation.Tag.Contains(PdfAnnotationManager.PageBreakProgrammaticId))
                return PdfAnnotationType.PageBreak;

            if (annotation.Tag.Contains(PdfAnnotationType.CheckBox.ToString()))
                return PdfAnnotationType.CheckBox;

            if (annotation.Tag.Contains(PdfAnnotationType.RadioGroup.ToString()))
                return PdfAnnotationType.RadioGroup;

            if (annotation.Tag.Contains(PdfAnnotationType.RadioButton.ToString()))
                return PdfAnnotationType.RadioButton;

            return PdfAnnotationType.None;
        }

        /// <summary>
        /// Returns true only for Table, TableColumn and TableRow. Classification stops at the first
        /// match, so a tag holding a table marker counts as a table annotation even when it also
        /// carries a redaction or form-field marker.
        /// </summary>
        internal static bool IsTableAnnotationType(this Annotation annotation)
        {
            var type = GetPdfAnnotationType(annotation);
            switch (type)
            {
                case PdfAnnotationType.Table:
                case PdfAnnotationType.TableColumn:
                case PdfAnnotationType.TableRow:
                    return true;
                case PdfAnnotationType.None:
                default:
                    return false;
            }
        }
               
        /// <summary>
        /// Builds the bounding box from the derived top-left corner, so Left 100, Top 50, Width 40
        /// and Height 30 give (80, 35, 40, 30).
        /// </summary>
        internal static RectangleF ConvertToRectangleF(this Annotation annotation)
        {
            return new RectangleF(annotation.LeftBound(), annotation.TopBound(), annotation.Width, annotation.Height);
        }

        /// <summary>
        /// Casts each of the four values separately, which truncates toward zero, so (80.7, 35.2,
        /// 40.9, 30.5) becomes (80, 35, 40, 30). The integer box can therefore be up to a unit
        /// smaller than the float one on each side.
        /// </summary>
        internal static Rectangle ConvertToRectangle(this Annotation annotation)
        {
            return new Rectangle((int)annotation.LeftBound(), (int)annotation.TopBound(), (int)annotation.Width, (int)annotation.Height);
        }
        
        internal static TableAnnotation CreateTableAnnotation(this AnnotationRectangle annotationRectangle)
        {
            var tag = annotationRectangle.Tag;
            if (string.IsNullOrEmpty(tag))
                return null;

            return null;
        }

        /// <summary>
        /// Compares the two derived bounding boxes. Both annotations must be non-null, because
        /// Width and Height are read directly when the rectangles are built.
        /// </summary>
        internal static bool IntersectsWith(this Annotation annotation, Annotation annotationCheck)
        {
            var rectangle = annotation.ConvertToRectangleF();
            var rectangleCheck = annotationCheck.ConvertToRectangleF();
            return rectangle.IntersectsWith(rectangleCheck);
        }

        /// <summary>
        /// Tests only the point returned by Center() on annotationCheck's box against this
        /// annotation's box. A mostly overlapping annotation whose centre lies outside therefore
        /// counts as not contained, while a larger one whose centre falls inside counts as
        /// contained. RectangleF.Contains includes the left and top edges but excludes the right
        /// and bottom ones.
        /// </summary>
        internal static bool Contains(this Annotation annotation, Annotation annotationCheck)
        {
            var rectangle = annotation.ConvertToRectangleF();
            var center = annotationCheck.ConvertToRectangleF().Center();
            return rectangle.Contains(center);
        }

        /// <summary>
        /// Shifts a point by the annotation's top-left bound, turning coordinates measured from
        /// that corner into page coordinates. The polygon converter uses this for every vertex.
        /// </summary>
        internal static PointF ConvertedPointF(this Annotation annotation, PointF pointF)
        {
            return new PointF()
            {
                X = pointF.X + annotation.LeftBound(),
                Y = pointF.Y + annotation.TopBound()
            };
        }

        /// <summary>
        /// Delegates to the column's own Contains with this annotation's bounding box, so the
        /// containment rule is whatever PdfTableColumn defines.
        /// </summary>
        internal static bool Contains(this Annotation annotation, PdfTableColumn pdfTableColumn)
        {
            return pdfTableColumn.Contains(annotation.ConvertToRectangleF());
        }
    }


}
