/*
 * Describes one report load for diagnostics: where it came from, how it opens, a correlation id,
 * prior recent-file and loaded-file details, and its target report.
 */
namespace SolreTro.IO.Diagnostics
{
    public interface ILoadDiagnosticsRequest
    {
        ReportLoadSource Source { get; }
        ReportLoadBehavior LoadBehavior { get; }
        string CorrelationId { get; }
        string PreviousRecentFilePath { get; }
        System.Guid? PreviousRecentFileReportGuid { get; }
        System.Guid? TargetReportGuid { get; }
        string PreviousLoadedFileName { get; }
        bool RequiresEnvironmentReady { get; }
    }
}
