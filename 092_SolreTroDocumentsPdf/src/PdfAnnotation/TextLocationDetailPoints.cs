/*
 * Text located by an outline of points instead of rectangles. Only Create sets Points, and it
 * keeps the caller's list itself, so later changes to that list show here. An instance made with
 * new has null Points.
 */
using System.Collections.Generic;
using System.Drawing;

namespace SolreTro.Documents.Pdf.PdfAnnotation
{
    public class TextLocationDetailPoints : TextLocationDetailBase
    {
        public ICollection<PointF> Points { get; private set; }

        public static TextLocationDetailPoints Create(IList<PointF> points, string text, int pageNumber)
        {
            var textLocationDetail = new TextLocationDetailPoints
            { Text = text, PageNumber = pageNumber, Points = points };

            return textLocationDetail;
        }
    }
}
