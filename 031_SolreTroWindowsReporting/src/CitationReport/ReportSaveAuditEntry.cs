/*
 * One audit record for a report package save, holding when and how it ran, its outcome and
 * duration, the report, user and machine involved, and exception details.
 * RecordReportSaveAuditEntry adds these records to a capped audit trail.
 */
namespace SolreTro.Windows.Reporting.CitationReport;

/// <summary>
/// Stable customer-support audit entry for report package saves.
/// </summary>
public class ReportSaveAuditEntry
{
    public Guid Id { get; set; }

    public long Sequence { get; set; }

    public DateTimeOffset TimestampUtc { get; set; }

    public string Operation { get; set; }

    public string Trigger { get; set; }

    public string Outcome { get; set; }

    public double DurationMs { get; set; }

    public bool IsAutoSave { get; set; }

    public Guid? ReportId { get; set; }

    public Guid? UserId { get; set; }

    public string MachineName { get; set; }

    public string AppVersion { get; set; }

    public string ExceptionType { get; set; }

    public string Details { get; set; }
}
