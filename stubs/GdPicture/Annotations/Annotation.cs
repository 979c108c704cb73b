// Stand-in for GdPicture.NET 14 (GdPicture14.Annotations): the viewer annotations that the project reads and
// sets. Positions are in inches from the top left corner of the page; Left and Top give the centre of the
// annotation, Width and Height its size.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GdPicture14.Annotations
{
    public abstract class Annotation
    {
        public string Guid { get; set; } = System.Guid.NewGuid().ToString();

        public string Author { get; set; } = string.Empty;

        public string Subject { get; set; } = string.Empty;

        public string Tag { get; set; } = string.Empty;

        public float Left { get; set; }

        public float Top { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }

        public float Rotation { get; set; }

        public float Opacity { get; set; } = 1f;

        public int Zorder { get; set; }

        public bool Visible { get; set; } = true;

        public bool Printable { get; set; } = true;

        public bool PreventBurning { get; set; }

        public bool CanSelect { get; set; } = true;

        public bool CanDelete { get; set; } = true;

        public bool CanEdit { get; set; } = true;

        public bool CanMove { get; set; } = true;

        public bool CanResize { get; set; } = true;

        public bool CanRotate { get; set; } = true;

        public DateTime CreationTime { get; set; } = DateTime.Now;

        public DateTime ModificationTime { get; set; } = DateTime.Now;

        public float BorderWidth { get; set; } = 0.01f;

        public Color StrokeColor { get; set; } = Color.Black;

        public DashStyle DashStyle { get; set; } = DashStyle.Solid;

        public LineCap LineCap { get; set; } = LineCap.Flat;

        /// <summary>
        /// Sets the bounds from the top left corner and the size.
        /// </summary>
        internal void SetBounds(float left, float top, float width, float height)
        {
            Width = width;
            Height = height;
            Left = left + width / 2;
            Top = top + height / 2;
        }

        internal float LeftEdge => Left - Width / 2;

        internal float TopEdge => Top - Height / 2;
    }

    public class AnnotationRectangle : Annotation
    {
        public bool Fill { get; set; } = true;

        public bool Stroke { get; set; } = true;

        public Color FillColor { get; set; } = Color.White;

        public float RadiusFactor { get; set; }

        public bool SquaredBox { get; set; }
    }

    /// <summary>
    /// A filled, borderless rectangle that marks an area of the page.
    /// </summary>
    public class AnnotationRectangleHighlighter : Annotation
    {
        public Color FillColor { get; set; } = Color.Yellow;
    }

    public class AnnotationPolygon : Annotation
    {
        public bool Fill { get; set; } = true;

        public bool Stroke { get; set; } = true;

        public Color FillColor { get; set; } = Color.White;

        /// <summary>
        /// The corners, relative to the top left corner of the annotation's bounds.
        /// </summary>
        public PointF[] Points { get; set; } = Array.Empty<PointF>();
    }

    public class AnnotationStickyNote : Annotation
    {
        public bool Fill { get; set; } = true;

        public bool Stroke { get; set; } = true;

        public Color FillColor { get; set; } = Color.LightYellow;

        public string Text { get; set; } = string.Empty;

        public string FontName { get; set; } = "Arial";

        internal float FontSize { get; set; } = 12f;

        public Color ForeColor { get; set; } = Color.Black;

        public StringAlignment Alignment { get; set; } = StringAlignment.Near;

        public StringAlignment LineAlignment { get; set; } = StringAlignment.Near;

        public bool AutoSize { get; set; }

        public bool CanEditText { get; set; } = true;
    }

    public class AnnotationLine : Annotation
    {
        /// <summary>
        /// Start of the line, relative to the top left corner of the annotation's bounds.
        /// </summary>
        internal PointF StartPoint { get; set; }

        /// <summary>
        /// End of the line, relative to the top left corner of the annotation's bounds.
        /// </summary>
        internal PointF EndPoint { get; set; }
    }
}
