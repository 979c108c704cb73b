/*
 * Defines what a report load needs from its owning view model: the UI dispatcher, environment
 * storage, load behavior, recent files, the opened file and status text. It also offers callbacks
 * for progress, the load itself, success, failure and restoring an earlier selection.
 */
using CitationEditor.ViewModels;
using Telerik.Windows.Documents.Model;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes;
using SolreTro.IO.Diagnostics;
using SolreTro.Platform;
using SolreTro.Reports.ViewModel;
using System.Collections.ObjectModel;
using System.Windows.Threading;
using SolreTro.Windows.Word.ViewModels;

namespace CitationEditor.Utilities
{
    #region Public Interfaces

    /// <summary>
    /// Provides the ViewModel boundary required to load a CITE report.
    /// </summary>
    public interface IReportLoadHost
    {
        #region Properties

        Dispatcher Dispatcher { get; }
        IWordEnvironmentManagerStorage WordEnvironmentManagerStorage { get; }
        ReportLoadBehavior LoadBehavior { get; set; }
        ObservableCollection<OpenedFileViewModel> RecentFiles { get; }
        OpenedFileViewModel OpenedFile { get; }
        string LeftStatus1 { get; set; }

        #endregion

        #region Methods

        void ReportLoadProgress(string status);
        /// <summary>
        /// A property even though it sits among the methods; it is settable, so the busy state can
        /// be toggled from outside the host.
        /// </summary>
        bool IsBusyMainWindow { get; set; }
        ReportLoadResult LoadReport(string filePath);
        void NotifyReportLoadSuccess();
        void EnforceCitationPackageEditProtectionIfRequired();
        /// <summary>
        /// The two restore methods receive the value to reinstate rather than reading it back from
        /// the host.
        /// </summary>
        void RestoreSelectedRecentFile(OpenedFileViewModel value);
        void RestoreLoadedFileName(string value);
        void NotifyReportLoadFailure(ReportLoadFailureContext context);

        #endregion
    }

    #endregion
}
