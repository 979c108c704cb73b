/*
 * Keeps a save audit trail inside the citation report data across the three phases of a save.
 * BeginSaveAudit takes the current trail length, records any failure entries queued by earlier
 * aborted saves, records a Success entry and returns the length it took. The caller passes that
 * number back to CompleteSaveAudit, which stamps the duration on every entry from that index on,
 * or to AbortSaveAudit, which cuts those entries off and queues a Failure entry. The queue belongs
 * to the recorder instance, so failures carry over only when the same recorder is reused.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.IO.Diagnostics;

namespace CitationEditor.Utilities
{
    /// <summary>
    /// Caller-supplied description of one save; a null Operation or Trigger becomes SaveLoadedFile
    /// or unknown, and a blank Details is replaced by the masked file path.
    /// </summary>
    public sealed class ReportSaveAuditContext
    {
        public string Operation { get; set; }

        public string Trigger { get; set; }

        public string FilePath { get; set; }

        public Guid? ReportId { get; set; }

        public Guid? UserId { get; set; }

        public bool IsAutoSave { get; set; }

        public string Details { get; set; }
    }

    public class ReportSaveAuditRecorder : IReportSaveAuditRecorder
    {
        private readonly ISaveDiagnosticsUtility saveDiagnosticsUtility;
        /// <summary>
        /// Failure entries from aborted saves wait here and are recorded into the data passed to
        /// the next BeginSaveAudit on this instance.
        /// </summary>
        private readonly List<ReportSaveAuditEntry> pendingFailureEntries = new List<ReportSaveAuditEntry>();

        public ReportSaveAuditRecorder(ISaveDiagnosticsUtility saveDiagnosticsUtility = null)
        {
            this.saveDiagnosticsUtility = saveDiagnosticsUtility;
        }

        public int BeginSaveAudit(CitationReportFileData citationReportFileData, ReportSaveAuditContext context)
        {
            // With logging off, nothing is recorded, queued failures stay queued and 0 is
            // returned.
            if (!IsLoggingEnabled() || citationReportFileData == null || context == null)
            {
                return 0;
            }

            // Example: with 3 entries in the trail and one queued failure, 3 is returned, and the
            // failure and Success entries recorded below are the ones later addressed from index 3
            // on.
            int entriesBefore = citationReportFileData.ReportSaveAuditTrail?.Entries?.Count ?? 0;

            foreach (var pendingFailureEntry in pendingFailureEntries)
            {
                citationReportFileData.RecordReportSaveAuditEntry(pendingFailureEntry);
            }

            pendingFailureEntries.Clear();

            // The save is recorded as Success up front; AbortSaveAudit removes that entry again if
            // the save fails.
            var entry = CreateEntry(context, "Success");
            citationReportFileData.RecordReportSaveAuditEntry(entry);
            LogAuditEntry(entry);

            return entriesBefore;
        }

        public void CompleteSaveAudit(CitationReportFileData citationReportFileData, int entriesBefore, double durationMs)
        {
            if (!IsLoggingEnabled() || citationReportFileData == null || entriesBefore < 0)
            {
                return;
            }

            var trail = citationReportFileData.ReportSaveAuditTrail;
            // Nothing is stamped when no entry was added since the snapshot; otherwise every later
            // entry gets the same duration, which in the example above means indexes 3 and 4.
            if (trail?.Entries == null || trail.Entries.Count <= entriesBefore)
            {
                return;
            }

            for (int index = entriesBefore; index < trail.Entries.Count; index++)
            {
                trail.Entries[index].DurationMs = durationMs;
            }
        }

        public void AbortSaveAudit(CitationReportFileData citationReportFileData, int entriesBefore, ReportSaveAuditContext context, Exception exception = null, string failureDetails = null)
        {
            if (!IsLoggingEnabled() || citationReportFileData == null || context == null)
            {
                return;
            }

            var trail = citationReportFileData.ReportSaveAuditTrail;
            // Cuts the trail back to the snapshot, dropping the Success entry and any queued
            // failures recorded with it; in the example, 5 entries go back to 3.
            if (trail?.Entries != null && trail.Entries.Count > entriesBefore)
            {
                trail.Entries.RemoveRange(entriesBefore, trail.Entries.Count - entriesBefore);
            }

            var failureEntry = CreateEntry(context, "Failure");
            failureEntry.ExceptionType = exception?.GetType().FullName;
            // Explicit failure details take precedence over the exception message; either is cut
            // to 500 characters, and blank text becomes empty.
            failureEntry.Details = TruncateDetails(failureDetails ?? (exception != null ? exception.Message : null));
            pendingFailureEntries.Add(failureEntry);
        }

        private ReportSaveAuditEntry CreateEntry(ReportSaveAuditContext context, string outcome)
        {
            var reportId = context.ReportId;
            // The file path reaches the entry only in masked form, and only when no Details were
            // given.
            string maskedPath = SaveDiagnosticsUtility.MaskPathForDiagnostics(context.FilePath, reportId);

            return new ReportSaveAuditEntry
            {
                Operation = context.Operation ?? "SaveLoadedFile",
                Trigger = context.Trigger ?? "unknown",
                Outcome = outcome,
                IsAutoSave = context.IsAutoSave,
                ReportId = reportId,
                UserId = context.UserId,
                MachineName = Environment.MachineName,
                AppVersion = GetAppVersion(),
                Details = TruncateDetails(string.IsNullOrWhiteSpace(context.Details) ? maskedPath : context.Details)
            };
        }

        private static string GetAppVersion()
        {
            try
            {
                // Uses the executing assembly's version; a missing version or any failure gives an
                // empty string.
                return Assembly.GetExecutingAssembly().GetName().Version?.ToString() ?? string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }

        private string TruncateDetails(string details)
        {
            if (string.IsNullOrWhiteSpace(details))
            {
                return string.Empty;
            }

            // A 750-character text keeps its first 500 characters; shorter text is returned
            // unchanged.
            return details.Length > 500 ? details.Substring(0, 500) : details;
        }

        private bool IsLoggingEnabled()
        {
            // Follows the save diagnostics switch, so these audit entries are turned on and off
            // together with the save log.
            return SaveDiagnosticsUtility.IsLoggingEnabledForTesting();
        }

        /// <summary>
        /// Only Success entries reach this log, at BeginSaveAudit; failure entries are queued
        /// without a log line.
        /// </summary>
        private void LogAuditEntry(ReportSaveAuditEntry entry)
        {
            if (entry == null)
            {
                return;
            }

            saveDiagnosticsUtility?.LogDebug(string.Format(
                CultureInfo.InvariantCulture,
                "SaveAudit seq={0} operation={1} trigger={2} outcome={3} autoSave={4}",
                entry.Sequence,
                entry.Operation,
                entry.Trigger,
                entry.Outcome,
                entry.IsAutoSave),
                entry.ReportId);
        }
    }
}
