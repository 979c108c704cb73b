using System;
using SolreTro.Windows.Reporting.CitationReport;
using CitationEditor.Properties;

namespace CitationEditor.Utilities
{
    /// <summary>Evaluates whether a citation report is in sync with the workspace reference registry.</summary>
    public static class CitationSyncStatusEvaluator
    {
        /// <summary>Determines display text, tooltip, and flags for a report's citation sync state.</summary>
        public static CitationSyncStatusDetails Evaluate(
            CitationReportFile citationReportFile,
            Guid reportId,
            CitationReportFileData citationReportFileData,
            string syncMode,
            bool isFinalized,
            string currentRegistryHash = null)
        {
            var normalizedSyncMode = CitationReportSyncModes.Normalize(syncMode);
            // Finalized reports are never tracked, whatever their sync mode, so the drift check is
            // not run for them.
            if (isFinalized || string.Equals(normalizedSyncMode, "DoNotSync", StringComparison.OrdinalIgnoreCase))
            {
                return new CitationSyncStatusDetails
                {
                    DisplayText = Resources.ReportsManagerCitationSyncNotTrackedText,
                    ToolTip = Resources.ReportsManagerCitationSyncNotTrackedToolTip,
                    IsOutOfSync = false,
                    IsNotTracked = true
                };
            }

            // Missing file or file data falls through to the in-sync result instead of reporting
            // drift, so absence of data reads as in sync.
            if (citationReportFile != null &&
                citationReportFileData != null &&
                citationReportFile.ReportHasBibliographyDrift(reportId, citationReportFileData, currentRegistryHash))
            {
                // Drift is checked against the passed registry hash, which may be null; how a null
                // hash is handled depends on ReportHasBibliographyDrift.
                return new CitationSyncStatusDetails
                {
                    DisplayText = Resources.ReportsManagerCitationSyncOutOfSyncText,
                    ToolTip = Resources.ReportsManagerCitationSyncOutOfSyncToolTip,
                    IsOutOfSync = true,
                    IsNotTracked = false
                };
            }

            return new CitationSyncStatusDetails
            {
                DisplayText = Resources.ReportsManagerCitationSyncInSyncText,
                ToolTip = Resources.ReportsManagerCitationSyncInSyncToolTip,
                IsOutOfSync = false,
                IsNotTracked = false
            };
        }
    }

    /// <summary>Encapsulates citation sync state presentation for the Reports manager UI.</summary>
    public sealed class CitationSyncStatusDetails
    {
        /// <summary>Gets or sets the short grid/panel label.</summary>
        public string DisplayText { get; set; }

        /// <summary>Gets or sets the tooltip text shown on hover.</summary>
        public string ToolTip { get; set; }

        /// <summary>Gets or sets whether citations are known to be stale relative to the registry.</summary>
        public bool IsOutOfSync { get; set; }

        /// <summary>Gets or sets whether tracking does not apply (finalized or DoNotSync).</summary>
        public bool IsNotTracked { get; set; }
    }
}
