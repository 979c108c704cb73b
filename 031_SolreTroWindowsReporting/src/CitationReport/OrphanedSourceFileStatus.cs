/*
 * Defines a status for orphaned source files; KnownOrphan is its only value.
 */
namespace SolreTro.Windows.Reporting.CitationReport
{
    public enum OrphanedSourceFileStatus
    {
        KnownOrphan
    }
}
