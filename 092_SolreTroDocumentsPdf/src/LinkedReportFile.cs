/*
 * Describes a file linked to a report for embedding; citation search is on unless it is turned
 * off.
 */
namespace SolreTro.Documents.Pdf;

public class LinkedReportFile
{
    public string FilePath { get; set; }

    public string EmbedFileName { get; set; }

    public string FileDescription { get; set; }

    public string FileItemName { get; set; }

    public bool SearchForCitations { get; set; } = true;
}
