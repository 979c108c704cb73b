namespace SolreTro.Windows.Reporting.CitationReport;

/// <summary>
/// Well-known outcome values persisted in the report save audit trail.
/// </summary>
public static class ReportSaveAuditOutcomes
{
    /// <summary>
    /// These strings are written into the save audit trail, so renaming one breaks the match with
    /// reports already saved.
    /// </summary>
    public const string Success = "Success";
    public const string Failure = "Failure";
    public const string Skipped = "Skipped";
}
