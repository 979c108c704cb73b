/*
 * Stroke settings shared by drawn annotations. Opacity starts at 1, while the other settings keep
 * their type defaults.
 */
using System.Drawing;

using SolreTro.Drawing;

namespace SolreTro.Documents.Pdf.PdfAnnotation
{
    public abstract class PdfAnnotationObjectBase : PdfAnnotationBase
    {
        public float BorderWidth { get; set; }

        public DashStyle DashStyle { get; set; }

        public LineCap LineCap { get; set; }

        public Color StrokeColor { get; set; }

        public float Opacity { get; set; } = 1f;
    }
}
