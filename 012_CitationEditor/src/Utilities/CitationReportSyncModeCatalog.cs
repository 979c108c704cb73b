using System;
using System.Collections.Generic;
using SolreTro.Windows.Reporting.CitationReport;
using CitationEditor.Properties;

namespace CitationEditor.Utilities
{
    /// <summary>Provides localized descriptions and warnings for citation report sync modes.</summary>
    public static class CitationReportSyncModeCatalog
    {
        /// <summary>Sync modes that can be selected in the UI.</summary>
        public static IReadOnlyList<string> SupportedSyncModes { get; } = new List<string>
        {
            "LiveLink",
            "Snapshot",
            "Prompted",
            "DoNotSync"
        };

        /// <summary>Returns the localized help text for the selected sync mode.</summary>
        public static string GetDescription(string syncMode)
        {
            // Input is normalized first; any mode not matched below, including LiveLink, gets the
            // LiveLink description.
            var normalized = CitationReportSyncModes.Normalize(syncMode);
            if (string.Equals(normalized, "Snapshot", StringComparison.OrdinalIgnoreCase))
                return Resources.SyncModeSnapshotDescription;

            if (string.Equals(normalized, "Prompted", StringComparison.OrdinalIgnoreCase))
                return Resources.SyncModePromptedDescription;

            if (string.Equals(normalized, "DoNotSync", StringComparison.OrdinalIgnoreCase))
                return Resources.SyncModeDoNotSyncDescription;

            return Resources.SyncModeLiveLinkDescription;
        }

        /// <summary>Returns a warning shown when a mode no longer keeps citations synchronized.</summary>
        public static string GetWarning(string syncMode)
        {
            // LiveLink and unmatched modes return an empty string, meaning no warning is shown;
            // the other three each carry one.
            var normalized = CitationReportSyncModes.Normalize(syncMode);
            if (string.Equals(normalized, "DoNotSync", StringComparison.OrdinalIgnoreCase))
                return Resources.SyncModeDoNotSyncWarning;

            if (string.Equals(normalized, "Snapshot", StringComparison.OrdinalIgnoreCase))
                return Resources.SyncModeSnapshotWarning;

            if (string.Equals(normalized, "Prompted", StringComparison.OrdinalIgnoreCase))
                return Resources.SyncModePromptedWarning;

            return string.Empty;
        }
    }
}
