/*
 * Adds fill settings on top of stroke settings for closed shapes, with separate stroke and fill
 * switches.
 */
using System.Drawing;

namespace SolreTro.Documents.Pdf.PdfAnnotation
{
    public abstract class PdfAnnotationShapeBase : PdfAnnotationObjectBase
    {
        public bool Stroke { get; set; }

        public bool Fill { get; set; }

        public Color FillColor { get; set; }
    }
}
