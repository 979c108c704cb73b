/*
 * Adds save audit entries to a report's audit trail, passing a fixed cap of 100 entries to
 * AddEntry.
 */
namespace SolreTro.Windows.Reporting.CitationReport;

public static class ReportSaveAuditExtensions
{
    private const int MaxAuditEntries = 100;

    public static ReportSaveAuditEntry RecordReportSaveAuditEntry(this CitationReportFileData citationReportFileData,
        ReportSaveAuditEntry entry)
    {
        // Null input is ignored and yields null, so callers must handle a missing result.
        if (citationReportFileData is null || entry is null)
        {
            return null;
        }

        return citationReportFileData.ReportSaveAuditTrail.AddEntry(entry, MaxAuditEntries);
    }
}
