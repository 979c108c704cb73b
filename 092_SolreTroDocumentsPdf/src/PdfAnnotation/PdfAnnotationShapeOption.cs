/*
 * Option values for shape annotations, extending the common options with stroke, fill and opacity.
 * Like its base it sets no defaults, so Opacity starts at 0.
 */
using System.Drawing;

using SolreTro.Drawing;

namespace SolreTro.Documents.Pdf.PdfAnnotation
{
    public class PdfAnnotationShapeOption : PdfAnnotationOptionBase
    {
        public float Opacity { get; set; }

        public float BorderWidth { get; set; }

        public DashStyle DashStyle { get; set; }

        public LineCap LineCap { get; set; }

        public bool Stroke { get; set; }

        public Color StrokeColor { get; set; }

        public bool Fill { get; set; }

        public Color FillColor { get; set; }
    }
}
