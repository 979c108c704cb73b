namespace SolreTro.Windows.Reporting.CitationReport;

/// <summary>
/// Well-known change-type values persisted as strings in the
/// citation sync audit trail.
/// </summary>
public static class CitationSyncChangeKind
{
    /// <summary>
    /// Each value equals its own constant name through nameof, so renaming a constant changes the
    /// stored string and stops old audit entries from matching.
    /// </summary>
    public const string BibliographicTagRename = nameof(BibliographicTagRename);
    public const string ReportTitleRename = nameof(ReportTitleRename);
    public const string CitationSyncApplied = nameof(CitationSyncApplied);
    public const string CitationSyncSkipped = nameof(CitationSyncSkipped);
}
