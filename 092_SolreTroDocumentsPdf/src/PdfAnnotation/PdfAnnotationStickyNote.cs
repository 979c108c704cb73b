/*
 * Sticky-note annotation that adds text editing, font, alignment, auto-size and text colour
 * settings to a filled shape.
 */
using System.Drawing;

using SolreTro.Drawing;

namespace SolreTro.Documents.Pdf.PdfAnnotation
{
    public sealed class PdfAnnotationStickyNote : PdfAnnotationShapeBase
    {
        public bool CanEditText { get; set; }

        public string FontName { get; set; }

        public StringAlignment LineAlignment { get; set; }

        public StringAlignment Alignment { get; set; }

        public bool AutoSize { get; set; }

        public Color ForeColor { get; set; }
    }
}
