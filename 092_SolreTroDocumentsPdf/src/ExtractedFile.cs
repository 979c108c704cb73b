/*
 * Describes one file taken out of a PDF, with its size, messages and errors, and, when it came
 * from an annotation, the page and annotation id.
 */
namespace SolreTro.Documents.Pdf;

public class ExtractedFile
{
    public string FileName { get; set; }

    public string FilePath { get; set; }

    public int FileSize { get; set; }

    public string Errors { get; set; }

    public string Message { get; set; }

    public string Description { get; set; }

    public bool FileAttachmentAnnotation { get; set; }

    public int PageNumber { get; set; }

    public int AnnotationID { get; set; }
}
