// Stand-in for GdPicture.NET 14 (GdPicture14.Annotations): draws viewer annotations into a PDF page when they
// are burnt in; the drawing is handed on to PDFsharp.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using PdfSharp.Drawing;

namespace GdPicture14.Annotations
{
    internal static class AnnotationPainter
    {
        internal static void Paint(XGraphics graphics, Annotation annotation, double pointsPerUnit, Func<double, XFont> fontOfSize)
        {
            // Rotation is not applied here, so a rotated annotation is burnt as if unrotated,
            // unlike GdPicture, which draws annotations at their rotation.
            double left = annotation.LeftEdge * pointsPerUnit;
            double top = annotation.TopEdge * pointsPerUnit;
            double width = annotation.Width * pointsPerUnit;
            double height = annotation.Height * pointsPerUnit;
            var pen = CreatePen(annotation, pointsPerUnit);

            switch (annotation)
            {
                case AnnotationRectangle rectangle:
                    graphics.DrawRectangle(rectangle.Stroke ? pen : null, rectangle.Fill ? CreateBrush(rectangle.FillColor, annotation.Opacity) : null, left, top, width, height);
                    break;
                case AnnotationRectangleHighlighter highlighter:
                    graphics.DrawRectangle(CreateBrush(highlighter.FillColor, annotation.Opacity), left, top, width, height);
                    break;
                case AnnotationPolygon polygon when polygon.Points.Length > 1:
                    var corners = polygon.Points.Select(point => new XPoint(left + point.X * pointsPerUnit, top + point.Y * pointsPerUnit)).ToArray();
                    if (polygon.Fill)
                    {
                        graphics.DrawPolygon(polygon.Stroke ? pen : null, CreateBrush(polygon.FillColor, annotation.Opacity), corners, XFillMode.Winding);
                    }
                    else if (polygon.Stroke)
                    {
                        graphics.DrawPolygon(pen, corners);
                    }
                    break;
                case AnnotationStickyNote stickyNote:
                    graphics.DrawRectangle(stickyNote.Stroke ? pen : null, stickyNote.Fill ? CreateBrush(stickyNote.FillColor, annotation.Opacity) : null, left, top, width, height);
                    var font = fontOfSize(stickyNote.FontSize);
                    if (font != null && !string.IsNullOrEmpty(stickyNote.Text))
                    {
                        graphics.DrawString(stickyNote.Text, font, CreateBrush(stickyNote.ForeColor, 1f), new XRect(left, top, width, height), XStringFormats.TopLeft);
                    }
                    break;
                case AnnotationLine line:
                    graphics.DrawLine(pen,
                        left + line.StartPoint.X * pointsPerUnit, top + line.StartPoint.Y * pointsPerUnit,
                        left + line.EndPoint.X * pointsPerUnit, top + line.EndPoint.Y * pointsPerUnit);
                    break;
            }
        }

        private static XPen CreatePen(Annotation annotation, double pointsPerUnit)
        {
            var pen = new XPen(ToXColor(annotation.StrokeColor, annotation.Opacity), Math.Max(annotation.BorderWidth * pointsPerUnit, 0.1));
            switch (annotation.DashStyle)
            {
                case DashStyle.Dash:
                    pen.DashStyle = XDashStyle.Dash;
                    break;
                case DashStyle.Dot:
                    pen.DashStyle = XDashStyle.Dot;
                    break;
                case DashStyle.DashDot:
                    pen.DashStyle = XDashStyle.DashDot;
                    break;
                case DashStyle.DashDotDot:
                    pen.DashStyle = XDashStyle.DashDotDot;
                    break;
                default:
                    pen.DashStyle = XDashStyle.Solid;
                    break;
            }
            pen.LineCap = annotation.LineCap == LineCap.Round ? XLineCap.Round : annotation.LineCap == LineCap.Square ? XLineCap.Square : XLineCap.Flat;
            return pen;
        }

        private static XBrush CreateBrush(Color color, float opacity) => new XSolidBrush(ToXColor(color, opacity));

        private static XColor ToXColor(Color color, float opacity)
        {
            int alpha = (int)Math.Round(color.A * Math.Clamp(opacity, 0f, 1f));
            return XColor.FromArgb(alpha, color.R, color.G, color.B);
        }
    }
}
