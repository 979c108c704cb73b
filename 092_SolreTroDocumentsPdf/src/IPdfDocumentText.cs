/*
 * Mutable contract that ties a source file path and a document-type id to the list of positioned
 * text rectangles found in that file.
 */
using System.Collections.Generic;

using SolreTro.Documents.Pdf.PdfAnnotation;

namespace SolreTro.Documents.Pdf
{
    public interface IPdfDocumentText
    {
        string SourceFilePath { get; set; }

        List<ITextLocationDetailRect> TextLocationDetailRects { get; set; }

        string PdfDocumentTypeProgrammaticId { get; set; }
    }
}
