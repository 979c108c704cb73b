/*
 * Records rename events for bibliographic tags and report titles in the citation report data, then
 * writes each returned audit entry as one debug line. Both public methods work the same way. They
 * reject a missing data object or a blank old or new value, let the data object build and store
 * the entry, and pass that entry to LogAuditEntry with the triggering report id. Logging is
 * optional: without a diagnostics utility the entry is still recorded but no line is written.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using SolreTro.Windows.Reporting.CitationReport;

namespace CitationEditor.Utilities
{
    /// <summary>
    /// Registreert expliciete wijzigingen in CitationReportFileData zodat audit- en debugmeldingen
    /// centraal afgehandeld kunnen worden.
    /// </summary>
    public class CitationSyncAuditRecorder : ICitationSyncAuditRecorder
    {
        /// <summary>
        /// May be null; its only use goes through ?., so a recorder built without it records
        /// entries silently.
        /// </summary>
        private readonly ICitationSyncDiagnosticsUtility citationSyncDiagnostics;

        public CitationSyncAuditRecorder(ICitationSyncDiagnosticsUtility citationSyncDiagnostics = null)
        {
            this.citationSyncDiagnostics = citationSyncDiagnostics;
        }

        public void RecordBibliographicTagRename(
            CitationReportFileData citationReportFileData,
            string previousTagName,
            string newTagName,
            Guid? bibliographicSourceId,
            Guid triggerReportId,
            string syncMode,
            string outcome,
            IEnumerable<Guid> affectedReportIds,
            IEnumerable<Guid> skippedReportIds = null,
            string details = null)
        {
            // A blank previous or new value means there is nothing to audit, so no entry is
            // recorded and nothing is logged; whitespace-only names count as blank.
            if (citationReportFileData == null
                || string.IsNullOrWhiteSpace(previousTagName)
                || string.IsNullOrWhiteSpace(newTagName))
            {
                return;
            }

            var entry = citationReportFileData.RecordBibliographicTagRenameAudit(
                previousTagName,
                newTagName,
                bibliographicSourceId,
                triggerReportId,
                syncMode,
                outcome,
                affectedReportIds,
                skippedReportIds,
                details);

            // The entry returned by the data object is logged, not the arguments, so the line
            // carries the entry's own sequence number and rollback flag.
            LogAuditEntry(entry, triggerReportId);
        }

        public void RecordReportTitleRename(
            CitationReportFileData citationReportFileData,
            string previousTitle,
            string newTitle,
            Guid triggerReportId,
            string syncMode,
            string outcome,
            IEnumerable<Guid> affectedReportIds,
            IEnumerable<Guid> skippedReportIds = null,
            string details = null)
        {
            if (citationReportFileData == null
                || string.IsNullOrWhiteSpace(previousTitle)
                || string.IsNullOrWhiteSpace(newTitle))
            {
                return;
            }

            var entry = citationReportFileData.RecordReportTitleRenameAudit(
                previousTitle,
                newTitle,
                triggerReportId,
                syncMode,
                outcome,
                affectedReportIds,
                skippedReportIds,
                details);

            LogAuditEntry(entry, triggerReportId);
        }

        /// <summary>
        /// Flattens an entry into one key=value debug line. Ids are written as 32 hex digits
        /// without hyphens and separated by commas, and a null list becomes empty brackets: two
        /// affected ids and no skipped list give affected=[id1,id2] skipped=[]. A null entry is
        /// ignored.
        /// </summary>
        private void LogAuditEntry(CitationSyncAuditEntry entry, Guid triggerReportId)
        {
            if (entry == null)
            {
                return;
            }

            string affected = string.Join(",",
                entry.AffectedReportIds?.Select(reportId => reportId.ToString("N"))
                ?? Enumerable.Empty<string>());

            string skipped = string.Join(",",
                entry.SkippedReportIds?.Select(reportId => reportId.ToString("N"))
                ?? Enumerable.Empty<string>());

            citationSyncDiagnostics?.LogDebug(string.Format(
                CultureInfo.InvariantCulture,
                "AuditEntry seq={0} kind={1} previous='{2}' new='{3}' outcome={4} affected=[{5}] skipped=[{6}] rollback={7}",
                entry.Sequence,
                entry.ChangeKind,
                entry.PreviousValue,
                entry.NewValue,
                entry.Outcome,
                affected,
                skipped,
                entry.IsRollbackSupported),
                triggerReportId);
        }
    }
}
