using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using SolreTro.DataTypes;
using SolreTro.Extensions;

namespace SolreTro.Windows.Documents;

/// <summary>
/// Conversions between the viewer's rectangles (<see cref="Rect"/>, in inches on the document) and the
/// drawing and stored rectangles (<see cref="RectangleF"/>, <see cref="RectStore"/>) that the PDF text
/// and annotation code works with.
/// </summary>
public static class RectExtensions
{
    public static RectangleF ToRectangleF(this Rect rect)
    {
        return new RectangleF((float)rect.Left, (float)rect.Top, (float)rect.Width, (float)rect.Height);
    }

    public static IEnumerable<RectangleF> ToRectangleFs(this IEnumerable<Rect> rects)
    {
        return rects.Select(o => o.ToRectangleF());
    }

    public static Rect ToRect(this RectangleF rectangle)
    {
        return new Rect(rectangle.Left, rectangle.Top, rectangle.Width, rectangle.Height);
    }

    public static RectStore ToRectStore(this Rect rect)
    {
        return new RectStore(rect.Left, rect.Top, rect.Width, rect.Height);
    }

    public static List<RectStore> ToRectStore(this IEnumerable<Rect> rects)
    {
        return rects.Select(o => o.ToRectStore()).ToList();
    }

    /// <summary>
    /// The pixel area of a rectangle in inches at the resolution that PDF areas are exported with.
    /// </summary>
    public static Rectangle GetRectanglePixels(this Rect rect)
    {
        return rect.ToRectangleF().GetRectanglePixels(SolreTro.Documents.Pdf.PdfUtility.Dpi, 0);
    }
}
