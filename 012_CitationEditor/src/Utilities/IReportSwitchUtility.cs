using CitationEditor.ViewModels;
using System;
using System.Collections.Generic;

namespace CitationEditor.Utilities
{
    /// <summary>
    /// Centralized report lifecycle utility responsible for report creation,
    /// activation switching, and metadata synchronization.
    /// </summary>
    public interface IReportSwitchUtility
    {
        #region Methods

        /// <summary>
        /// Attaches the mediator to its host ViewModel context.
        /// </summary>
        void Attach(IReportSwitchHost host);

        /// <summary>
        /// Builds normalized report selectors for active and inactive reports
        /// in the current package, including attached report status.
        /// </summary>
        IList<ReportListItemViewModel> BuildReportListItems();

        /// <summary>
        /// Flags report metadata as changed so it is persisted on the next save.
        /// </summary>
        void MarkReportMetadataChanged();

        /// <summary>
        /// Switches activation to an existing report in the current package.
        /// </summary>
        /// <param name="targetReportId">Target report container id.</param>
        /// <param name="confirmPendingChanges">
        /// If true, prompts whether active report metadata changes should be saved before switching.
        /// </param>
        bool TrySwitchToReport(Guid targetReportId, bool confirmPendingChanges = true);

        /// <summary>
        /// Creates a new report in the current package using active-report-duplication or empty-report mode,
        /// then switches to it and syncs metadata infrastructure.
        /// </summary>
        /// <param name="title">Optional title used for new report container metadata.</param>
        /// <param name="duplicateActive">
        /// If true, duplicate from the currently active in-memory report state and create
        /// a non-volatile, unattached clone.
        /// </param>
        Guid TryCreateReport(string title, bool duplicateActive, string templatePath = null, bool autoSavePendingChanges = false, bool switchToNewReport = true);

        /// <summary>
        /// Detaches a report and removes its linked UI/resources so it no longer
        /// participates in the package. If the report is currently active and another
        /// attached report exists, selection falls back to the first attached report
        /// in ViewModel order.
        /// </summary>
        bool TryRemoveReport(Guid reportId);

        /// <summary>
        /// Updates a report's user-facing title and persists metadata.
        /// </summary>
        void UpdateReportTitle(Guid reportId, string title);

        /// <summary>
        /// Passes a title change on to reports that refer to the old title.
        /// </summary>
        void PropagateReportTitleChange(string previousTitle, string newTitle);

        void UpdateReportFinalized(Guid reportId, bool isFinalized);

        void UpdateReportReadOnly(Guid reportId, bool isReadOnly);

        /// <summary>
        /// The sync mode is passed as a string.
        /// </summary>
        void UpdateReportSyncMode(Guid reportId, string syncMode);

        /// <summary>
        /// Returns false when the sync did not take place.
        /// </summary>
        bool TrySyncReportCitations(Guid reportId);

        bool TrySyncAllOutOfSyncReports();

        /// <summary>
        /// Replaces report titles that are GUID values with readable titles.
        /// </summary>
        void NormalizeGuidReportTitles();

        #endregion
    }
}
