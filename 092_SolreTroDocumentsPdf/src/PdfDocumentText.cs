/*
 * Holds the text location rectangles found in a source file and the document type id, which
 * defaults to Undefined with an empty rectangle list.
 */
using System.Collections.Generic;

namespace SolreTro.Documents.Pdf;

public class PdfDocumentText : IPdfDocumentText
{
    public PdfDocumentText()
    {
        TextLocationDetailRects = new List<ITextLocationDetailRect>();
        PdfDocumentTypeProgrammaticId = PdfDocumentType.UndefinedProgrammaticId;
    }

    public string SourceFilePath { get; set; }

    public List<ITextLocationDetailRect> TextLocationDetailRects { get; set; }

    public string PdfDocumentTypeProgrammaticId { get; set; }
}
