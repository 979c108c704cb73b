using System;

namespace CitationEditor.Utilities
{
    #region Public Interfaces

    /// <summary>
    /// Centralized logging for tag-change detection, propagation decisions, and sync diagnostics.
    /// </summary>
    public interface ICitationSyncDiagnosticsUtility
    {
        #region Methods

        /// <summary>
        /// Logs a :TAG name change detection event.
        /// </summary>
        void LogTagNameChanged(string previousTagName, string newTagName, Guid? sourceId,
            bool registeredRename, string skipReason = null);

        /// <summary>
        /// Logs a sync mode decision for a report.
        /// </summary>
        void LogSyncDecision(Guid reportId, string reportTitle, string syncMode, string action, string reason = null);

        /// <summary>
        /// Logs the result of applying a rename pass to a synced report.
        /// </summary>
        void LogRenameApplied(Guid? reportId, string oldTagName, string newTagName,
            bool sourceNameRenamed, bool tagPageRenamed, bool displayRefreshed, string skipReason = null);

        /// <summary>
        /// Logs propagation outcome for a sync attempt.
        /// </summary>
        void LogPropagation(Guid reportId, string outcome, string reason = null);

        /// <summary>
        /// Logs document citation field values as stored in the Word document (diagnostic only).
        /// </summary>
        void LogDocumentCitationFields(Guid? reportId, string citationFieldSummary);

        /// <summary>
        /// Logs a general diagnostic message.
        /// </summary>
        void LogDebug(string message, Guid? reportId = null);

        #endregion
    }

    #endregion
}
