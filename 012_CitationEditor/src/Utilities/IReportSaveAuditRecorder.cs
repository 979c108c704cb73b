using SolreTro.Windows.Reporting.CitationReport;
using System;

namespace CitationEditor.Utilities
{
    /// <summary>
    /// Writes save-operation telemetry into the in-document citation reporting audit stream.
    /// </summary>
    public interface IReportSaveAuditRecorder
    {
        #region Methods

        /// <summary>
        /// Records the start of a save operation and returns the baseline entry count.
        /// </summary>
        int BeginSaveAudit(CitationReportFileData citationReportFileData, ReportSaveAuditContext context);

        /// <summary>
        /// Records successful completion of a save operation.
        /// </summary>
        void CompleteSaveAudit(CitationReportFileData citationReportFileData, int entriesBefore, double durationMs);

        /// <summary>
        /// Records a failed or aborted save operation, including exception diagnostics when available.
        /// </summary>
        void AbortSaveAudit(CitationReportFileData citationReportFileData, int entriesBefore,
            ReportSaveAuditContext context, Exception exception = null, string failureDetails = null);

        #endregion
    }
}
