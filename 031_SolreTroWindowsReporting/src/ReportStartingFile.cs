/*
 * Names three starting points for a report: blank, a template, or a starting file.
 */
namespace SolreTro.Windows.Reporting
{
    public enum ReportStartingFile
    {
        Blank,
        Template,
        StartingFile
    }
}
