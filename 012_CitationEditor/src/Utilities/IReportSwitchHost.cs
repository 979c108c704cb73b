/*
 * Defines what report switching needs from its view model: the dispatcher, the main document, the
 * investigation project, the report view models and the current report, and services for
 * citations, links and the user. It also offers operations to load a document, apply bibliographic
 * sources, sync storage and citations, refresh the reports manager and propagate title changes.
 */
using CitationEditor.Helpers;
using Telerik.Windows.Documents.Model;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.Platform;
using SolreTro.Reports.ViewModel;
using System.Collections.ObjectModel;
using System.Windows.Threading;

namespace CitationEditor.Utilities
{
    /// <summary>
    /// Provides the ViewModel boundary required by report switch operations.
    /// </summary>
    public interface IReportSwitchHost
    {
        #region Properties

        Dispatcher Dispatcher { get; }
        RadDocument MainDocument { get; }
        InvestigationProjectViewModel InvestigationProjectViewModel { get; }
        ObservableCollection<ReportViewModel> ReportViewModels { get; }
        /// <summary>
        /// Settable, so the switch logic can change the current report directly.
        /// </summary>
        ReportViewModel ReportViewModelCurrent { get; set; }
        CiteReportUtility CiteReportUtility { get; }
        SolreTro.DataTypes.ILinkBuilder LinkBuilder { get; }
        IUser UserViewModel { get; }
        bool HasOpenCitationReport { get; }

        #endregion

        #region Methods

        void LoadReportDocument(RadDocument document);
        void ApplyBibliographicSourcesToDocument(RadDocument document);
        void SyncInvestigationStorage();
        void RefreshReportsManager();
        void EnsureReportViewModelsInitialized();
        void MarkReportMetadataChanged();
        void ApplyActiveReportEditProtection();
        /// <summary>
        /// Both sync operations return a bool; one targets a single report id and the other every
        /// out-of-sync report.
        /// </summary>
        bool TrySyncReportCitations(System.Guid reportId);
        bool TrySyncAllOutOfSyncReports();
        void PropagateReportTitleChange(string previousTitle, string newTitle);

        #endregion
    }
}
