/*
 * Pairs the output file name of a redaction with its annotation rectangles.
 */
using System.Collections.Generic;

namespace SolreTro.Documents.Pdf;

public class RedactionResults
{
    public string FileNameWithRedactions { get; set; }
    public IList<PdfAnnotation.PdfAnnotationRectangle> PdfAnnotationRectangles { get; set; }
}
