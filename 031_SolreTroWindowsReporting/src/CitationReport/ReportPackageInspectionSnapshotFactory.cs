/*
 * Turns a CitationReportInspection into an immutable ReportPackageInspectionSnapshot, reporting
 * progress text along the way. The individual presence and validity flags are folded into one
 * issuesFound value, which sync diagnostics can still raise. Only after that is the header
 * produced, so the header text always matches the final issue state. Sync diagnostics detail text
 * is appended to both the summary and the verbose inspection text.
 */
using SolreTro.IO;
using SolreTro.Windows.Reporting.Properties;

namespace SolreTro.Windows.Reporting.CitationReport;

public static class ReportPackageInspectionSnapshotFactory
{
    public static ReportPackageInspectionSnapshot Create(CitationReportInspection inspection,
        string fileInspectionHeader, bool isDiagnosticMode = false, string diagnosticMessage = null,
        Exception diagnosticException = null, IProgress<string> progress = null)
    {
        // The fixed header is wrapped in a lambda that ignores the issue flag, so the same text
        // appears whether or not issues are found.
        return Create(inspection, _ => fileInspectionHeader, isDiagnosticMode, diagnosticMessage,
            diagnosticException, progress);
    }

    public static ReportPackageInspectionSnapshot Create(CitationReportInspection inspection,
        Func<bool, string> fileInspectionHeaderFactory, bool isDiagnosticMode = false, string diagnosticMessage = null,
        Exception diagnosticException = null, IProgress<string> progress = null)
    {
        if (inspection is null)
        {
            // Nothing is reported to progress in this case, and callers get HasData false rather
            // than an exception.
            return ReportPackageInspectionSnapshot.Empty;
        }

        // Both messages are sent back to back before InspectionReports runs, so the summary-pass
        // text is already showing while the scan actually happens.
        progress?.Report(Resources.PackageInspectionProgressScanningArchiveText);
        progress?.Report(Resources.PackageInspectionProgressSummaryPassText);
        var (fileInspection, detailInspection) = inspection.InspectionReports();
        var fileExists = !inspection.FileDoesNotExist;
        var sourcesPresent = inspection.SourcesFolderPresent;
        var dataPresent = inspection.DataFolderPresent;
        var reportDocPresent = inspection.ReportDocPresent;
        var citationPresent = inspection.CitationReportFileDataPresent;
        var citationValid = inspection.IsCitationFileDataValid;
        var sourceMatch = inspection.SourceFileMatch;
        // A missing TOC report counts as no TOC issues rather than as a failure.
        var noTocIssues = inspection.TOCFieldInspectionReport is null || !inspection.TOCFieldInspectionReport.HasIssues;
        // When the inspection ran after opening, the report document and citation data are not
        // checked for presence. For example, a package that exists with sources and data folders,
        // valid citation data and a matching source file but no report document still gives
        // issuesFound false in that mode.
        var fullValidationAvailable = !inspection.InspectAfterOpening;
        var issuesFound = !fileExists || !sourcesPresent || !dataPresent
            || (fullValidationAvailable && !reportDocPresent)
            || (fullValidationAvailable && !citationPresent)
            || !citationValid
            || !sourceMatch
            || !noTocIssues
            || fileInspection.IssuesFound;

        // Length stays empty when there is no FileInfo, for instance when the file does not exist.
        var lengthText = inspection.FileInfo is not null
            ? inspection.FileInfo.LengthFriendly()
            : string.Empty;
        progress?.Report(Resources.PackageInspectionProgressSyncMetadataText);
        // The binding validation step is only announced when a RadDocument is loaded; Build is
        // still called either way, with a possibly null document.
        if (inspection.RadDocument is not null)
        {
            progress?.Report(Resources.PackageInspectionProgressBindingValidationText);
        }

        var syncDiagnostics = CitationReportSyncDiagnosticsUtility.Build(
            inspection.CitationReportFile,
            inspection.CitationReportFileData,
            inspection.RadDocument);
        progress?.Report(Resources.PackageInspectionProgressFinalizingText);

        // The same sync detail is appended to both the short and the verbose text, so neither view
        // loses the sync findings.
        var summaryDetail = AppendSyncDiagnosticsDetail(fileInspection.Detail, syncDiagnostics);
        var verboseDetail = AppendSyncDiagnosticsDetail(detailInspection.Detail, syncDiagnostics);
        // This runs after the flag-based check so that sync problems alone can mark the package as
        // having issues.
        if (syncDiagnostics.HasSyncIssues)
        {
            issuesFound = true;
        }

        // fileInspectionHeaderFactory is invoked inside this initializer with the final
        // issuesFound, after the sync adjustment above.
        return new ReportPackageInspectionSnapshot
        {
            HasData = true,
            IsDiagnosticMode = isDiagnosticMode,
            DiagnosticMessage = diagnosticMessage ?? string.Empty,
            DiagnosticException = diagnosticException,
            FileName = inspection.FileName ?? string.Empty,
            FileLength = lengthText,
            FileExists = fileExists,
            SourcesFolderPresent = sourcesPresent,
            DataFolderPresent = dataPresent,
            ReportDocPresent = reportDocPresent,
            CitationReportFileDataPresent = citationPresent,
            IsCitationFileDataValid = citationValid,
            SourceFileMatch = sourceMatch,
            NoTocIssues = noTocIssues,
            IssuesFound = issuesFound,
            FileInspectionHeader = fileInspectionHeaderFactory(issuesFound),
            InspectionReportDetail = summaryDetail,
            InspectionReportDetailVerbose = verboseDetail,
            HasCitationSyncDiagnostics = syncDiagnostics.HasData,
            ReportSyncMode = syncDiagnostics.SyncMode,
            BibliographyRegistryHash = syncDiagnostics.CurrentRegistryHash,
            CapturedRegistryHash = syncDiagnostics.CapturedRegistryHash,
            BindingCount = syncDiagnostics.BindingCount,
            CitationSyncStatusDisplay = syncDiagnostics.CitationSyncStatusDisplay,
            BindingsIntegritySummary = syncDiagnostics.BindingsIntegritySummary,
            CitationSyncRemediationMessage = syncDiagnostics.RemediationMessage,
            HasBibliographyDrift = syncDiagnostics.HasBibliographyDrift
        };
    }

    /// <summary>
    /// The two texts are joined without a separator, so any spacing has to come from the texts
    /// themselves.
    /// </summary>
    private static string AppendSyncDiagnosticsDetail(string baseDetail,
        CitationReportSyncDiagnostics syncDiagnostics)
    {
        // With no usable sync detail, the base text is returned unchanged, and a null base becomes
        // an empty string.
        if (syncDiagnostics is null || !syncDiagnostics.HasData || string.IsNullOrWhiteSpace(syncDiagnostics.DetailText))
        {
            return baseDetail ?? string.Empty;
        }

        // A blank base detail is dropped rather than prefixed, so whitespace-only text never comes
        // before the sync detail.
        return string.IsNullOrWhiteSpace(baseDetail)
            ? syncDiagnostics.DetailText
            : baseDetail + syncDiagnostics.DetailText;
    }
}
