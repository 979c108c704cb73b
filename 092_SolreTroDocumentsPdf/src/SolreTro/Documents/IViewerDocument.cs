/*
 * A document the viewer can show, with a display name, an editable summary, annotations and a way
 * to get its OCR text. The two sub-interfaces supply the content either as a file path or as an
 * open stream.
 */
using System.Collections.Generic;
using System.IO;

using SolreTro.Documents.Pdf.PdfAnnotation;

namespace SolreTro.Documents
{
    public interface IViewerDocument
    {
        string DisplayName { get; }

        string Summary { get; set; }

        IEnumerable<IPdfAnnotationBase> Annotations { get; set; }

        string GetOcrText();
    }

    public interface IViewerDocumentFile : IViewerDocument
    {
        string FileLocation { get; }
    }

    public interface IViewerDocumentStream : IViewerDocument
    {
        Stream FileStream { get; }
    }
}
