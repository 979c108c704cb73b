/*
 * A line annotation that adds separate start and end caps to the shared stroke settings.
 */
using SolreTro.Drawing;

namespace SolreTro.Documents.Pdf.PdfAnnotation
{
    public sealed class PdfAnnotationLine : PdfAnnotationObjectBase
    {
        public LineCap EndCap { get; set; }

        public LineCap StartCap { get; set; }
    }
}
