/*
 * Converts PDF annotations to their view models and back, for rectangles, polygons, sticky notes
 * and lines. Each public method returns null for null input, creates a new target and fills it in
 * layers: MapBaseProperties copies identity, position, size, permissions and timestamps,
 * MapShapeBaseProperties adds stroke and fill on top, and the type method adds its own fields
 * last. Lines skip the shape layer and copy only their stroke fields. Because later layers run
 * after earlier ones, a type method can overwrite a base value, as sticky notes do with
 * Description.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using SolreTro.Documents;
using SolreTro.Documents.Pdf.PdfAnnotation;
using SolreTro.Documents.ViewModel;

namespace SolreTro.Windows.Documents.Mapping.Extensions
{
    /// <summary>
    /// Extensions to map classes between the source Pdf Annotation and the View Model Annotation
    /// </summary>
    public static class PdfAnnotationMappingExtensions
    {
        #region Base

        /// <summary>
        /// Maps Base properties for PdfAnnotationBase to DocumentPageAnnotationBaseViewModel
        /// </summary>
        /// <param name="source"></param>
        /// <param name="target"></param>
        private static void MapBaseProperties(PdfAnnotationBase? source,
            DocumentPageAnnotationBaseViewModel? target)
        {
            // If either side is null the method does nothing, so callers can pass a target without
            // checking it first.
            if (source == null || target == null)
            {
                return;
            }

            // The stored Guid becomes the view model Id, and the reverse mapping writes it back,
            // so identity survives a round trip.
            target.Id = source.StoredGuid;

            // Null strings from the annotation are replaced by empty strings here and in
            // Description, Subject, Tag and Type, so this mapping never hands a null to the view
            // model for these fields.
            target.Author = source.Author ?? string.Empty;
            target.CanDelete = source.CanDelete;
            target.CanEdit = source.CanEdit;
            target.CanMove = source.CanMove;
            target.CanResize = source.CanResize;
            target.CanRotate = source.CanRotate;
            target.CanSelect = source.CanSelect;
            // new DateTimeOffset takes its offset from the DateTime's Kind: zero for Utc, and the
            // machine's local offset for Local or Unspecified.
            target.CreatedDate = new DateTimeOffset(source.CreationTime);
            target.Description = source.AnnotationDescription ?? string.Empty;
            target.Height = source.Height;
            target.Left = source.Left;
            target.ModificationTime = new DateTimeOffset(source.ModificationTime);
            target.PreventBurning = source.PreventBurning;
            target.Printable = source.Printable;
            target.Rotation = source.Rotation;
            target.Subject = source.Subject ?? string.Empty;
            target.Tag = source.Tag ?? string.Empty;
            target.Top = source.Top;
            // The annotation's LinkedAnnotationType appears as Type in the view model.
            target.Type = source.LinkedAnnotationType ?? string.Empty;
            target.Visible = source.Visible;
            target.Width = source.Width;
            target.Zorder = source.Zorder;
        }

        /// <summary>
        /// Maps Base properties for from DocumentPageAnnotationBaseViewModel to PdfAnnotationBase
        /// </summary>
        /// <param name="source"></param>
        /// <param name="target"></param>
        private static void MapBaseProperties(DocumentPageAnnotationBaseViewModel? source,
            PdfAnnotationBase? target)
        {
            // Same guard as the forward mapping: a null on either side copies nothing.
            if (source == null ||
                target == null)
            {
                return;
            }

            target.StoredGuid = source.Id;

            // Null view model strings are written as empty strings, matching the forward
            // direction.
            target.Author = source.Author ?? string.Empty;
            target.CanDelete = source.CanDelete;
            target.CanEdit = source.CanEdit;
            target.CanMove = source.CanMove;
            target.CanResize = source.CanResize;
            target.CanRotate = source.CanRotate;
            target.CanSelect = source.CanSelect;
            // .DateTime keeps the clock time and drops the offset, so the stored value has
            // Unspecified kind.
            target.CreationTime = source.CreatedDate.DateTime;
            target.AnnotationDescription = source.Description ?? string.Empty;
            target.Height = source.Height;
            target.Left = source.Left;
            target.ModificationTime = source.ModificationTime.DateTime;
            target.PreventBurning = source.PreventBurning;
            target.Printable = source.Printable;
            target.Rotation = source.Rotation;
            target.Subject = source.Subject ?? string.Empty;
            target.Tag = source.Tag ?? string.Empty;
            target.Top = source.Top;
            target.LinkedAnnotationType = source.Type ?? string.Empty;
            target.Visible = source.Visible;
            target.Width = source.Width;
            target.Zorder = source.Zorder;
        }

        #endregion

        #region Shape Base

        /// <summary>
        /// Maps Shape Base Properties from PdfAnnotationShapeBase to DocumentPageAnnotationShapeBaseViewModel and
        /// Also maps the Base properties
        /// </summary>
        /// <param name="source"></param>
        /// <param name="target"></param>
        private static void MapShapeBaseProperties(PdfAnnotationShapeBase? source, DocumentPageAnnotationShapeBaseViewModel? target)
        {
            if (source == null ||
                target == null)
            {
                return;
            }

            // Base properties go first. The shape fields below do not overlap them, so the order
            // only matters for types that later overwrite a base value.
            MapBaseProperties(source, target);

            target.BorderWidth = source.BorderWidth;
            // The PDF side names this LineCap and the view model names it DashCap; the explicit
            // cast converts between the two cap types.
            target.DashCap = (SolreTro.Drawing.DashCap)source.LineCap;
            target.DashStyle = source.DashStyle;
            target.Fill = source.Fill;
            target.FillColor = source.FillColor;
            target.Opacity = source.Opacity;
            target.Stroke = source.Stroke;
            target.StrokeColor = source.StrokeColor;
        }

        /// <summary>
        /// Maps Shape Base Properties from DocumentPageAnnotationShapeBaseViewModel to PdfAnnotationShapeBase and
        /// Also maps the Base properties
        /// </summary>
        /// <param name="source"></param>
        /// <param name="target"></param>
        private static void MapShapeBaseProperties(DocumentPageAnnotationShapeBaseViewModel? source,
            PdfAnnotationShapeBase? target)
        {
            if (source == null ||
                target == null)
            {
                return;
            }

            // Reverse of the forward shape mapping, which also copies the base fields first.
            MapBaseProperties(source, target);

            target.BorderWidth = source.BorderWidth;
            // Casts back from the view model's DashCap to the annotation's LineCap.
            target.LineCap = (SolreTro.Drawing.LineCap)source.DashCap;
            target.DashStyle = source.DashStyle;
            target.Fill = source.Fill;
            target.FillColor = source.FillColor;
            target.Opacity = source.Opacity;
            target.Stroke = source.Stroke;
            target.StrokeColor = source.StrokeColor;
        }
        #endregion

        #region Rectangle

        /// <summary>
        /// Maps base properties and shape base properties
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static DocumentPageAnnotationRectangleViewModel? ToViewModel(this PdfAnnotationRectangle? source)
        {
            if (source == null)
            {
                return null;
            }

            // A fresh view model is built on each call; no earlier view model is reused.
            var target = new DocumentPageAnnotationRectangleViewModel();

            MapShapeBaseProperties(source, target);

            // RadiusFactor and SquaredBox are the only rectangle-specific fields; everything else
            // comes from the shape layer.
            target.RadiusFactor = source.RadiusFactor;
            target.SquaredBox = source.SquaredBox;

            return target;
        }

        /// <summary>
        /// Maps base properties and shape base properties
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static PdfAnnotationRectangle? ToPdfAnnotationRectangle(this DocumentPageAnnotationRectangleViewModel? source)
        {
            if (source == null)
            {
                return null;
            }

            // The new annotation gets its shape and base fields from the view model first, then
            // the two rectangle fields.
            var target = new PdfAnnotationRectangle();

            MapShapeBaseProperties(source, target);

            target.RadiusFactor = source.RadiusFactor;
            target.SquaredBox = source.SquaredBox;

            return target;
        }
        #endregion

        #region Polygon

        /// <summary>
        /// Maps base properties and shape base properties
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static DocumentPageAnnotationPolygonViewModel? ToViewModel(this PdfAnnotationPolygon? source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new DocumentPageAnnotationPolygonViewModel();

            MapShapeBaseProperties(source, target);

            // With a null or empty point list, OrderedPoints is not assigned and keeps whatever
            // the view model starts with.
            if (source.Points is { Count: > 0 })
            {
                target.OrderedPoints = new ObservableCollection<IOrderedPointF>();

                // Each point gets its list index as Order, so points A, B, C become Order 0, 1, 2.
                // The reverse mapping sorts by this value to restore the sequence.
                for (int i = 0; i < source.Points.Count; i++)
                {
                    target.OrderedPoints.Add(new OrderedPointFViewModel
                    {
                        Order = i,
                        PointF = source.Points[i],
                    });
                }
            }

            return target;
        }

        /// <summary>
        /// Maps base properties and shape base properties
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static PdfAnnotationPolygon? ToPdfAnnotationPolygon(this DocumentPageAnnotationPolygonViewModel? source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new PdfAnnotationPolygon();

            MapShapeBaseProperties(source, target);

            // A null or empty OrderedPoints list leaves the annotation's Points as created.
            if (source.OrderedPoints != null && source.OrderedPoints.Any())
            {
                // Sorting by Order rebuilds the point sequence whatever the collection order:
                // entries (2, C), (0, A), (1, B) add A, B, C. OrderBy is stable, so equal Order
                // values keep their collection order.
                foreach (var o in source.OrderedPoints.OrderBy(o => o.Order))
                {
                    target.Points.Add(o.PointF);
                }
            }

            return target;
        }
        #endregion

        #region Sticky Note

        /// <summary>
        /// Maps base properties and shape base properties
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static DocumentPageAnnotationStickyNoteViewModel? ToViewModel(this PdfAnnotationStickyNote? source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new DocumentPageAnnotationStickyNoteViewModel();

            // The shape layer sets Description from AnnotationDescription first; the note's Text
            // replaces it below.
            MapShapeBaseProperties(source, target);

            // Sticky Notes use description for text

            target.Alignment = source.Alignment;
            // The alignment, size, font and colour settings copy straight across with no
            // conversion.
            target.AutoSize = source.AutoSize;
            target.CanEditText = source.CanEditText;
            target.FontName = source.FontName;
            target.ForeColor = source.ForeColor;
            target.LineAlignment = source.LineAlignment;
            // This must stay after MapShapeBaseProperties, or the base mapping would overwrite the
            // note text with AnnotationDescription. A null Text becomes an empty string.
            target.Description = source.Text ?? string.Empty;

            return target;
        }

        /// <summary>
        /// Maps base properties and shape base properties
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static PdfAnnotationStickyNote? ToPdfAnnotationStickyNote(this DocumentPageAnnotationStickyNoteViewModel? source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new PdfAnnotationStickyNote();

            // This sets AnnotationDescription from Description, and the assignment below sets Text
            // from the same value, so both end up equal. For example, a Description of "Check
            // total" gives both Text and AnnotationDescription "Check total", and a null gives
            // both an empty string.
            MapShapeBaseProperties(source, target);

            // Sticky Notes use description for text

            target.Alignment = source.Alignment;
            target.AutoSize = source.AutoSize;
            target.CanEditText = source.CanEditText;
            target.FontName = source.FontName;
            target.ForeColor = source.ForeColor;
            target.LineAlignment = source.LineAlignment;
            // A null Description is written as empty Text.
            target.Text = source.Description ?? string.Empty;

            return target;
        }
        #endregion

        #region Line

        /// <summary>
        /// Maps base properties and object base properties
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static DocumentPageAnnotationLineViewModel? ToViewModel(this PdfAnnotationLine? source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new DocumentPageAnnotationLineViewModel();

            // Lines take only the base layer; their stroke fields are copied one by one below
            // instead of through the shape helper.
            MapBaseProperties(source, target);

            target.BorderWidth = source.BorderWidth;
            target.DashCap = (SolreTro.Drawing.DashCap)source.LineCap;
            target.DashStyle = source.DashStyle;
            target.Opacity = source.Opacity;
            target.StrokeColor = source.StrokeColor;
            // Fill, FillColor and Stroke are set to fixed values rather than read from the
            // annotation: no fill, a transparent fill colour, and stroke on.
            target.Fill = false;
            target.FillColor = Color.Transparent;
            target.Stroke = true;

            // Start and end caps are line-only fields and are copied as they are.
            target.EndCap = source.EndCap;
            target.StartCap = source.StartCap;

            return target;
        }

        /// <summary>
        /// Maps base properties and object base properties
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static PdfAnnotationLine? ToPdfAnnotationLine(this DocumentPageAnnotationLineViewModel? source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new PdfAnnotationLine();

            // Only the base layer and the stroke fields below are copied back; the view model's
            // Fill, FillColor and Stroke are not read.
            MapBaseProperties(source, target);

            target.BorderWidth = source.BorderWidth;
            // Same DashCap to LineCap cast as in the shape mapping.
            target.LineCap = (SolreTro.Drawing.LineCap)source.DashCap;
            target.DashStyle = source.DashStyle;
            target.Opacity = source.Opacity;
            target.StrokeColor = source.StrokeColor;

            target.EndCap = source.EndCap;
            target.StartCap = source.StartCap;


            return target;
        }
        #endregion
    }
}
