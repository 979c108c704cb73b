/*
 * Polygon annotation whose vertex list is created empty in the constructor. The property has no
 * setter, so vertices are changed by editing that list.
 */
using System.Collections.Generic;
using System.Drawing;

namespace SolreTro.Documents.Pdf.PdfAnnotation
{
    public sealed class PdfAnnotationPolygon : PdfAnnotationShapeBase
    {
        public PdfAnnotationPolygon()
        {
            Points = new List<PointF>();
        }

        public IList<PointF> Points { get; }
    }
}
