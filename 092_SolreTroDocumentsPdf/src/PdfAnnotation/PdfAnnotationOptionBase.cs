/*
 * Option values for creating annotations, mirroring the capability and authoring fields of
 * PdfAnnotationBase. Unlike that class it sets no defaults: every flag starts false, Zorder and
 * Rotation start at zero, and strings stay null until a caller fills them.
 */
namespace SolreTro.Documents.Pdf.PdfAnnotation
{
    public abstract class PdfAnnotationOptionBase
    {
        public bool CanSelect { get; set; }

        public bool CanMove { get; set; }

        public bool CanResize { get; set; }

        public bool CanRotate { get; set; }

        public bool CanDelete { get; set; }

        public bool CanEdit { get; set; }

        public bool PreventBurning { get; set; }

        public string Subject { get; set; }

        public string Author { get; set; }

        public string Tag { get; set; }

        public int Zorder { get; set; }

        public float Rotation { get; set; }

        public bool Visible { get; set; }

        public bool Printable { get; set; }

        public string LinkedAnnotationType { get; set; }
    }
}
