/*
 * Read-only bag of package health values for a diagnostics view, set once through init accessors.
 * ReportPackageInspectionSnapshotFactory fills every property from a CitationReportInspection and
 * its sync diagnostics, and returns the shared Empty instance when there is no inspection.
 */
namespace SolreTro.Windows.Reporting.CitationReport;

/// <summary>
/// Immutable summary of citation report package health for diagnostics UI.
/// </summary>
public sealed class ReportPackageInspectionSnapshot
{
    /// <summary>
    /// Shared instance with every flag false and every string empty; HasData false is how callers
    /// tell it from a real inspection result.
    /// </summary>
    public static ReportPackageInspectionSnapshot Empty { get; } = new();

    public bool HasData { get; init; }

    public bool IsDiagnosticMode { get; init; }

    public string DiagnosticMessage { get; init; } = string.Empty;

    public Exception DiagnosticException { get; init; }

    public string FileName { get; init; } = string.Empty;

    public string FileLength { get; init; } = string.Empty;

    public bool FileExists { get; init; }

    public bool SourcesFolderPresent { get; init; }

    public bool DataFolderPresent { get; init; }

    public bool ReportDocPresent { get; init; }

    public bool CitationReportFileDataPresent { get; init; }

    public bool IsCitationFileDataValid { get; init; }

    public bool SourceFileMatch { get; init; }

    public bool NoTocIssues { get; init; }

    /// <summary>
    /// The factory derives this from the presence and validity flags, TOC issues and sync
    /// diagnostics issues, so it can be true even when every individual flag above looks healthy.
    /// </summary>
    public bool IssuesFound { get; init; }

    public string FileInspectionHeader { get; init; } = string.Empty;

    public string InspectionReportDetail { get; init; } = string.Empty;

    public string InspectionReportDetailVerbose { get; init; } = string.Empty;

    public bool HasCitationSyncDiagnostics { get; init; }

    public string ReportSyncMode { get; init; } = string.Empty;

    public string BibliographyRegistryHash { get; init; } = string.Empty;

    public string CapturedRegistryHash { get; init; } = string.Empty;

    public int BindingCount { get; init; }

    public string CitationSyncStatusDisplay { get; init; } = string.Empty;

    public string BindingsIntegritySummary { get; init; } = string.Empty;

    public string CitationSyncRemediationMessage { get; init; } = string.Empty;

    public bool HasBibliographyDrift { get; init; }
}
