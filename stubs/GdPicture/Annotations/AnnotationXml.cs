// Stand-in for GdPicture.NET 14 (GdPicture14.Annotations): the XML form of the viewer annotations, used to
// copy an annotation, to keep a page's annotations inside the PDF page and to write them to a side file.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace GdPicture14.Annotations
{
    internal static class AnnotationXml
    {
        /// <summary>
        /// The private key of a PDF page dictionary that holds the page's annotations.
        /// </summary>
        internal const string PageKey = "/StandInViewerAnnotations";

        private const string ListName = "Annotations";
        private const string ItemName = "Annotation";

        internal static string Write(Annotation annotation) => ToElement(annotation).ToString(SaveOptions.DisableFormatting);

        internal static Annotation Read(string xml)
        {
            var element = XElement.Parse(xml);
            if (element.Name.LocalName == ListName)
            {
                element = element.Elements(ItemName).FirstOrDefault();
            }
            return element == null ? null : FromElement(element);
        }

        internal static string WriteList(IEnumerable<Annotation> annotations)
        {
            return new XElement(ListName, annotations.Select(ToElement)).ToString(SaveOptions.DisableFormatting);
        }

        internal static List<Annotation> ReadList(string xml)
        {
            var element = XElement.Parse(xml);
            var items = element.Name.LocalName == ListName ? element.Elements(ItemName) : new[] { element };
            return items.Select(FromElement).Where(annotation => annotation != null).ToList();
        }

        /// <summary>
        /// Annotations of several pages: one list element per page, with its page number.
        /// </summary>
        internal static XDocument WriteDocument(IDictionary<int, List<Annotation>> pages)
        {
            return new XDocument(new XElement("Pages",
                pages.Where(pair => pair.Value.Count > 0).OrderBy(pair => pair.Key).Select(pair =>
                    new XElement(ListName, new XAttribute("Page", pair.Key), pair.Value.Select(ToElement)))));
        }

        internal static Dictionary<int, List<Annotation>> ReadDocument(XDocument xDocument)
        {
            var pages = new Dictionary<int, List<Annotation>>();
            foreach (var list in xDocument.Root?.Elements(ListName) ?? Enumerable.Empty<XElement>())
            {
                int page = (int?)list.Attribute("Page") ?? 0;
                pages[page] = list.Elements(ItemName).Select(FromElement).Where(annotation => annotation != null).ToList();
            }
            return pages;
        }

        private static XElement ToElement(Annotation annotation)
        {
            var element = new XElement(ItemName,
                new XAttribute("Type", annotation.GetType().Name),
                new XAttribute(nameof(Annotation.Guid), annotation.Guid ?? string.Empty),
                new XAttribute(nameof(Annotation.Author), annotation.Author ?? string.Empty),
                new XAttribute(nameof(Annotation.Subject), annotation.Subject ?? string.Empty),
                new XAttribute(nameof(Annotation.Tag), annotation.Tag ?? string.Empty),
                new XAttribute(nameof(Annotation.Left), annotation.Left),
                new XAttribute(nameof(Annotation.Top), annotation.Top),
                new XAttribute(nameof(Annotation.Width), annotation.Width),
                new XAttribute(nameof(Annotation.Height), annotation.Height),
                new XAttribute(nameof(Annotation.Rotation), annotation.Rotation),
                new XAttribute(nameof(Annotation.Opacity), annotation.Opacity),
                new XAttribute(nameof(Annotation.Zorder), annotation.Zorder),
                new XAttribute(nameof(Annotation.Visible), annotation.Visible),
                new XAttribute(nameof(Annotation.Printable), annotation.Printable),
                new XAttribute(nameof(Annotation.PreventBurning), annotation.PreventBurning),
                new XAttribute(nameof(Annotation.CanSelect), annotation.CanSelect),
                new XAttribute(nameof(Annotation.CanDelete), annotation.CanDelete),
                new XAttribute(nameof(Annotation.CanEdit), annotation.CanEdit),
                new XAttribute(nameof(Annotation.CanMove), annotation.CanMove),
                new XAttribute(nameof(Annotation.CanResize), annotation.CanResize),
                new XAttribute(nameof(Annotation.CanRotate), annotation.CanRotate),
                new XAttribute(nameof(Annotation.CreationTime), annotation.CreationTime),
                new XAttribute(nameof(Annotation.ModificationTime), annotation.ModificationTime),
                new XAttribute(nameof(Annotation.BorderWidth), annotation.BorderWidth),
                new XAttribute(nameof(Annotation.StrokeColor), annotation.StrokeColor.ToArgb()),
                new XAttribute(nameof(Annotation.DashStyle), annotation.DashStyle),
                new XAttribute(nameof(Annotation.LineCap), annotation.LineCap));

            switch (annotation)
            {
                case AnnotationRectangle rectangle:
                    AddFill(element, rectangle.Fill, rectangle.Stroke, rectangle.FillColor);
                    element.Add(new XAttribute(nameof(AnnotationRectangle.RadiusFactor), rectangle.RadiusFactor),
                        new XAttribute(nameof(AnnotationRectangle.SquaredBox), rectangle.SquaredBox));
                    break;
                case AnnotationRectangleHighlighter highlighter:
                    element.Add(new XAttribute(nameof(AnnotationRectangleHighlighter.FillColor), highlighter.FillColor.ToArgb()));
                    break;
                case AnnotationPolygon polygon:
                    AddFill(element, polygon.Fill, polygon.Stroke, polygon.FillColor);
                    element.Add(new XAttribute(nameof(AnnotationPolygon.Points), WritePoints(polygon.Points)));
                    break;
                case AnnotationStickyNote stickyNote:
                    AddFill(element, stickyNote.Fill, stickyNote.Stroke, stickyNote.FillColor);
                    element.Add(new XAttribute(nameof(AnnotationStickyNote.Text), stickyNote.Text ?? string.Empty),
                        new XAttribute(nameof(AnnotationStickyNote.FontName), stickyNote.FontName ?? string.Empty),
                        new XAttribute(nameof(AnnotationStickyNote.FontSize), stickyNote.FontSize),
                        new XAttribute(nameof(AnnotationStickyNote.ForeColor), stickyNote.ForeColor.ToArgb()),
                        new XAttribute(nameof(AnnotationStickyNote.Alignment), stickyNote.Alignment),
                        new XAttribute(nameof(AnnotationStickyNote.LineAlignment), stickyNote.LineAlignment),
                        new XAttribute(nameof(AnnotationStickyNote.AutoSize), stickyNote.AutoSize),
                        new XAttribute(nameof(AnnotationStickyNote.CanEditText), stickyNote.CanEditText));
                    break;
                case AnnotationLine line:
                    element.Add(new XAttribute(nameof(AnnotationLine.StartPoint), WritePoints(new[] { line.StartPoint })),
                        new XAttribute(nameof(AnnotationLine.EndPoint), WritePoints(new[] { line.EndPoint })));
                    break;
            }
            return element;
        }

        private static Annotation FromElement(XElement element)
        {
            Annotation annotation;
            switch ((string)element.Attribute("Type"))
            {
                case nameof(AnnotationRectangle):
                    var rectangle = new AnnotationRectangle();
                    rectangle.Fill = ReadBool(element, nameof(AnnotationRectangle.Fill), rectangle.Fill);
                    rectangle.Stroke = ReadBool(element, nameof(AnnotationRectangle.Stroke), rectangle.Stroke);
                    rectangle.FillColor = ReadColor(element, nameof(AnnotationRectangle.FillColor), rectangle.FillColor);
                    rectangle.RadiusFactor = ReadFloat(element, nameof(AnnotationRectangle.RadiusFactor), rectangle.RadiusFactor);
                    rectangle.SquaredBox = ReadBool(element, nameof(AnnotationRectangle.SquaredBox), rectangle.SquaredBox);
                    annotation = rectangle;
                    break;
                case nameof(AnnotationRectangleHighlighter):
                    var highlighter = new AnnotationRectangleHighlighter();
                    highlighter.FillColor = ReadColor(element, nameof(AnnotationRectangleHighlighter.FillColor), highlighter.FillColor);
                    annotation = highlighter;
                    break;
                case nameof(AnnotationPolygon):
                    var polygon = new AnnotationPolygon();
                    polygon.Fill = ReadBool(element, nameof(AnnotationPolygon.Fill), polygon.Fill);
                    polygon.Stroke = ReadBool(element, nameof(AnnotationPolygon.Stroke), polygon.Stroke);
                    polygon.FillColor = ReadColor(element, nameof(AnnotationPolygon.FillColor), polygon.FillColor);
                    polygon.Points = ReadPoints((string)element.Attribute(nameof(AnnotationPolygon.Points)));
                    annotation = polygon;
                    break;
                case nameof(AnnotationStickyNote):
                    var stickyNote = new AnnotationStickyNote();
                    stickyNote.Fill = ReadBool(element, nameof(AnnotationStickyNote.Fill), stickyNote.Fill);
                    stickyNote.Stroke = ReadBool(element, nameof(AnnotationStickyNote.Stroke), stickyNote.Stroke);
                    stickyNote.FillColor = ReadColor(element, nameof(AnnotationStickyNote.FillColor), stickyNote.FillColor);
                    stickyNote.Text = (string)element.Attribute(nameof(AnnotationStickyNote.Text)) ?? string.Empty;
                    stickyNote.FontName = (string)element.Attribute(nameof(AnnotationStickyNote.FontName)) ?? stickyNote.FontName;
                    stickyNote.FontSize = ReadFloat(element, nameof(AnnotationStickyNote.FontSize), stickyNote.FontSize);
                    stickyNote.ForeColor = ReadColor(element, nameof(AnnotationStickyNote.ForeColor), stickyNote.ForeColor);
                    stickyNote.Alignment = ReadEnum(element, nameof(AnnotationStickyNote.Alignment), stickyNote.Alignment);
                    stickyNote.LineAlignment = ReadEnum(element, nameof(AnnotationStickyNote.LineAlignment), stickyNote.LineAlignment);
                    stickyNote.AutoSize = ReadBool(element, nameof(AnnotationStickyNote.AutoSize), stickyNote.AutoSize);
                    stickyNote.CanEditText = ReadBool(element, nameof(AnnotationStickyNote.CanEditText), stickyNote.CanEditText);
                    annotation = stickyNote;
                    break;
                case nameof(AnnotationLine):
                    var line = new AnnotationLine();
                    line.StartPoint = ReadPoints((string)element.Attribute(nameof(AnnotationLine.StartPoint))).FirstOrDefault();
                    line.EndPoint = ReadPoints((string)element.Attribute(nameof(AnnotationLine.EndPoint))).FirstOrDefault();
                    annotation = line;
                    break;
                // Only the five annotation types of this stub are read back; any other type name
                // gives null, so ReadList and ReadDocument drop it, while GdPicture knows many
                // more annotation types, such as ellipses, arrows and free-hand drawings.
                default:
                    return null;
            }

            annotation.Guid = (string)element.Attribute(nameof(Annotation.Guid)) ?? annotation.Guid;
            annotation.Author = (string)element.Attribute(nameof(Annotation.Author)) ?? string.Empty;
            annotation.Subject = (string)element.Attribute(nameof(Annotation.Subject)) ?? string.Empty;
            annotation.Tag = (string)element.Attribute(nameof(Annotation.Tag)) ?? string.Empty;
            annotation.Left = ReadFloat(element, nameof(Annotation.Left), 0f);
            annotation.Top = ReadFloat(element, nameof(Annotation.Top), 0f);
            annotation.Width = ReadFloat(element, nameof(Annotation.Width), 0f);
            annotation.Height = ReadFloat(element, nameof(Annotation.Height), 0f);
            annotation.Rotation = ReadFloat(element, nameof(Annotation.Rotation), 0f);
            annotation.Opacity = ReadFloat(element, nameof(Annotation.Opacity), annotation.Opacity);
            annotation.Zorder = (int?)element.Attribute(nameof(Annotation.Zorder)) ?? 0;
            annotation.Visible = ReadBool(element, nameof(Annotation.Visible), annotation.Visible);
            annotation.Printable = ReadBool(element, nameof(Annotation.Printable), annotation.Printable);
            annotation.PreventBurning = ReadBool(element, nameof(Annotation.PreventBurning), annotation.PreventBurning);
            annotation.CanSelect = ReadBool(element, nameof(Annotation.CanSelect), annotation.CanSelect);
            annotation.CanDelete = ReadBool(element, nameof(Annotation.CanDelete), annotation.CanDelete);
            annotation.CanEdit = ReadBool(element, nameof(Annotation.CanEdit), annotation.CanEdit);
            annotation.CanMove = ReadBool(element, nameof(Annotation.CanMove), annotation.CanMove);
            annotation.CanResize = ReadBool(element, nameof(Annotation.CanResize), annotation.CanResize);
            annotation.CanRotate = ReadBool(element, nameof(Annotation.CanRotate), annotation.CanRotate);
            annotation.CreationTime = (DateTime?)element.Attribute(nameof(Annotation.CreationTime)) ?? annotation.CreationTime;
            annotation.ModificationTime = (DateTime?)element.Attribute(nameof(Annotation.ModificationTime)) ?? annotation.ModificationTime;
            annotation.BorderWidth = ReadFloat(element, nameof(Annotation.BorderWidth), annotation.BorderWidth);
            annotation.StrokeColor = ReadColor(element, nameof(Annotation.StrokeColor), annotation.StrokeColor);
            annotation.DashStyle = ReadEnum(element, nameof(Annotation.DashStyle), annotation.DashStyle);
            annotation.LineCap = ReadEnum(element, nameof(Annotation.LineCap), annotation.LineCap);
            return annotation;
        }

        private static void AddFill(XElement element, bool fill, bool stroke, Color fillColor)
        {
            element.Add(new XAttribute("Fill", fill), new XAttribute("Stroke", stroke), new XAttribute("FillColor", fillColor.ToArgb()));
        }

        private static float ReadFloat(XElement element, string name, float fallback) => (float?)element.Attribute(name) ?? fallback;

        private static bool ReadBool(XElement element, string name, bool fallback) => (bool?)element.Attribute(name) ?? fallback;

        private static Color ReadColor(XElement element, string name, Color fallback)
        {
            int? argb = (int?)element.Attribute(name);
            return argb.HasValue ? Color.FromArgb(argb.Value) : fallback;
        }

        private static T ReadEnum<T>(XElement element, string name, T fallback) where T : struct
        {
            return Enum.TryParse((string)element.Attribute(name), out T value) ? value : fallback;
        }

        private static string WritePoints(IEnumerable<PointF> points)
        {
            return string.Join(";", points.Select(point => point.X.ToString("R", CultureInfo.InvariantCulture) + "," + point.Y.ToString("R", CultureInfo.InvariantCulture)));
        }

        private static PointF[] ReadPoints(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return Array.Empty<PointF>();
            }
            return text.Split(';')
                .Select(pair => pair.Split(','))
                .Where(parts => parts.Length == 2)
                .Select(parts => new PointF(float.Parse(parts[0], CultureInfo.InvariantCulture), float.Parse(parts[1], CultureInfo.InvariantCulture)))
                .ToArray();
        }
    }
}
