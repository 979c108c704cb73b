/*
 * Describes one file embedded in a PDF or attached through an annotation, with its dates kept as
 * strings.
 */
namespace SolreTro.Documents.Pdf;

public class PdfEmbeddedFile
{
    public int FileIndex { get; set; }

    public string CreationDateString { get; set; }

    public string ModificationDateString { get; set; }

    public string Description { get; set; }

    public string Title { get; set; }

    public string Name { get; set; }

    public int FileSize { get; set; }

    public bool AnnotationFile { get; set; }

    public int AnnotationOnPage { get; set; }

    /// <summary>
    /// Returns Name, so a list of these shows file names; a null Name gives null.
    /// </summary>
    public override string ToString()
    {
        return Name;
    }
}
