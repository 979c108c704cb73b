/*
 * Rectangle annotation with a square-box flag and a corner radius factor.
 */
namespace SolreTro.Documents.Pdf.PdfAnnotation
{
    public sealed class PdfAnnotationRectangle : PdfAnnotationShapeBase
    {
        public bool SquaredBox { get; set; }

        public float RadiusFactor { get; set; }
    }
}
