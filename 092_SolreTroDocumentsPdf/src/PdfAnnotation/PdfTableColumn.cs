/*
 * A table column bounded by two horizontal positions. A rectangle belongs to it when the X of the
 * point Center() returns lies strictly between them.
 */
using System.Drawing;

using SolreTro.Extensions;

namespace SolreTro.Documents.Pdf.PdfAnnotation
{
    public class PdfTableColumn
    {
        public float LeftSide { get; set; }

        public float RightSide { get; set; }

        public int ColumnNumber { get; set; }

        public bool Contains(RectangleF rect)
        {
            var center = rect.Center();

            // Both bounds are exclusive and Y is ignored: with LeftSide 10 and RightSide 20, a
            // centre at X 15 matches and X 20 does not.
            if (this.LeftSide < center.X && this.RightSide > center.X)
            {
                return true;
            }

            return false;
        }
    }
}
