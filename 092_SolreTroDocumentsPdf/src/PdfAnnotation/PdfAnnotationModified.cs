/*
 * Pairs an annotation with the kind of change made to it.
 */
namespace SolreTro.Documents.Pdf.PdfAnnotation
{
    public class PdfAnnotationModified
    {
        public PdfAnnotationBase AnnotationBase { get; set; }

        public PdfModifyType ModifyType { get; set; }
    }
}
