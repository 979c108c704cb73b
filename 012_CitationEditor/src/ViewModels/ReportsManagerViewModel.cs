/*
 * Keeps the observable list of report rows, rebuilding it from IReportSwitchUtility and sending
 * each row's edits back to that utility through a PropertyChanged handler. RefreshItems is the one
 * rebuild path: it unhooks the old rows, loads and hooks the new ones, carries over per-report
 * title baselines and reselects the active row, while isRefreshing makes the handler ignore
 * changes the code makes itself. Title commits use those baselines as the old title for
 * propagation, and a refresh asked for during a commit is deferred to the dispatcher. An
 * add-report mode switches the panel between the list and template picking, forwarding the
 * template coordinator's notifications. Bulk citation sync runs on a worker task and is tracked by
 * a counter that gates the commands.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Telerik.Windows.Controls;

using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Dialogs;
using SolreTro.Windows.Input;
using SolreTro.Windows.Reporting.ViewModels;
using SolreTro.Windows.Word.ViewModels;

using CitationEditor.Properties;
using CitationEditor.Utilities;

namespace CitationEditor.ViewModels {
    /// <summary>
    /// ViewModel for the Reports Manager panel.
    /// Manages the collection of <see cref="ReportListItemViewModel"/> rows and exposes commands.
    /// </summary>
    public class ReportsManagerViewModel : ViewModelBase {

        /// <summary>
        /// Does all report-level work (switching, creating, removing, syncing, metadata updates);
        /// this class only drives it and mirrors the results.
        /// </summary>
        private readonly IReportSwitchUtility reportSwitchUtility;
        /// <summary>
        /// Owns the template choice in add mode; its property changes are re-raised under the same
        /// names by TemplateSelection_PropertyChanged.
        /// </summary>
        private readonly CitationTemplateSelectionCoordinator templateSelection = new CitationTemplateSelectionCoordinator();

        /// <summary>
        /// True while RefreshItems rebuilds the rows and while an IsFinalized edit is being
        /// reverted, so that ReportRow_PropertyChanged and CommitReportTitleEdit ignore those
        /// changes.
        /// </summary>
        private bool isRefreshing;
        /// <summary>
        /// True only while PropagateReportTitleChange runs; it blocks a nested commit and makes
        /// RefreshItems defer itself.
        /// </summary>
        private bool isCommittingReportTitle;
        /// <summary>
        /// Last title committed per report, used as the old title for the next rename. Example:
        /// with a baseline of "Draft", renaming to "Final" propagates ("Draft", "Final") and stores
        /// "Final" as the new baseline.
        /// </summary>
        private readonly Dictionary<Guid, string> committedReportTitlesById = new Dictionary<Guid, string>();
        /// <summary>
        /// Ensures at most one deferred refresh is waiting on the dispatcher.
        /// </summary>
        private bool refreshItemsQueued;
        private bool isAddReportMode;
        private bool hasOutOfSyncReports;
        /// <summary>
        /// Counts nested bulk-sync operations; IsSyncingReports is true while the count is above
        /// zero.
        /// </summary>
        private int reportsSyncOperationCount;
        private ReportTemplateManagementViewModel citationTemplateManagement;
        private ReportListItemViewModel selectedReportRow;

        public ReportsManagerViewModel(IReportSwitchUtility reportSwitchUtility) {
            this.reportSwitchUtility = reportSwitchUtility ?? throw new ArgumentNullException(nameof(reportSwitchUtility));
            this.ReportRows = new ObservableCollection<ReportListItemViewModel>();
            this.SyncModeOptions = CitationReportSyncModeCatalog.SupportedSyncModes;

            templateSelection.PropertyChanged += TemplateSelection_PropertyChanged;

            // Add and duplicate are offered only in list mode, while cancel and the two create
            // commands are offered only in add mode; create-from-template also needs the
            // coordinator to accept the current selection.
            this.AddReportCommand = new RelayCommand(ExecuteAddReport, _ => !IsAddReportMode);
            this.DuplicateReportCommand = new RelayCommand(ExecuteDuplicateReport, _ => !IsAddReportMode);
            this.RemoveReportCommand = new RelayCommand(ExecuteRemoveReport, CanExecuteRemoveReport);
            this.ActivateReportCommand = new RelayCommand(ExecuteActivateReport, _ => true);
            this.SyncReportCitationsCommand = new RelayCommand(ExecuteSyncReportCitations, CanExecuteSyncReportCitations);
            this.SyncAllOutOfSyncReportsCommand = new RelayCommand(ExecuteSyncAllOutOfSyncReports, CanExecuteSyncAllOutOfSyncReports);
            this.CancelAddReportCommand = new RelayCommand(ExecuteCancelAddReport, _ => IsAddReportMode);
            this.CreateBlankReportCommand = new RelayCommand(ExecuteCreateBlankReport, _ => IsAddReportMode);
            this.CreateFromTemplateCommand = new RelayCommand(ExecuteCreateFromTemplate, _ => IsAddReportMode && CanCreateFromSelectedCitationTemplate);
        }

        /// <summary>Observable list of report rows bound to the grid.</summary>
        public ObservableCollection<ReportListItemViewModel> ReportRows { get; }

        /// <summary>Citation sync-mode values allowed for reports.</summary>
        public IReadOnlyList<string> SyncModeOptions { get; }

        public bool IsAddReportMode {
            get => isAddReportMode;
            private set {
                // IsListMode is derived from this flag, so it has to be raised alongside it.
                if (ChangeProperty(ref isAddReportMode, value, nameof(IsAddReportMode))) {
                    RaisePropertyChanged(nameof(IsListMode));
                }
            }
        }

        public bool IsListMode => !IsAddReportMode;

        public ReportTemplateManagementViewModel CitationTemplateManagement {
            get => citationTemplateManagement;
            set {
                // Returning early when the same instance is set again keeps the coordinator from
                // being attached a second time.
                if (!ChangeProperty(ref citationTemplateManagement, value, nameof(CitationTemplateManagement))) {
                    return;
                }

                // The coordinator is rebound to the new template tree, and HasCitationTemplates is
                // raised because it reads that tree.
                templateSelection.Attach(value);
                RaisePropertyChanged(nameof(HasCitationTemplates));
            }
        }

        public string SelectedCitationTemplateDisplay => templateSelection.SelectedCitationTemplateDisplay;

        public bool CanCreateFromSelectedCitationTemplate => templateSelection.CanCreateFromSelectedCitationTemplate;

        public string CreateFromTemplateButtonText => templateSelection.CreateFromTemplateButtonText;

        public bool AllowMultipleTemplateSelection {
            get => templateSelection.AllowMultipleTemplateSelection;
            set => templateSelection.AllowMultipleTemplateSelection = value;
        }

        /// <summary>
        /// A null management object or tree gives a null count, and null &gt; 0 is false, so the
        /// result is false rather than an exception.
        /// </summary>
        public bool HasCitationTemplates => CitationTemplateManagement?.ReportTemplateTreeItems?.Count > 0;

        public string SelectedSyncModeDescription =>
            CitationReportSyncModeCatalog.GetDescription(SelectedReportRow?.SyncMode);

        public string SelectedSyncModeWarning =>
            CitationReportSyncModeCatalog.GetWarning(SelectedReportRow?.SyncMode);

        /// <summary>
        /// A warning that is null, empty or whitespace counts as no warning.
        /// </summary>
        public bool HasSelectedSyncModeWarning => !string.IsNullOrWhiteSpace(SelectedSyncModeWarning);

        public ICommand AddReportCommand { get; }
        public ICommand CancelAddReportCommand { get; }
        public ICommand CreateBlankReportCommand { get; }
        public ICommand CreateFromTemplateCommand { get; }
        public ICommand DuplicateReportCommand { get; }
        public ICommand RemoveReportCommand { get; }
        public ICommand ActivateReportCommand { get; }
        public ICommand SyncReportCitationsCommand { get; }
        public ICommand SyncAllOutOfSyncReportsCommand { get; }

        public bool HasOutOfSyncReports {
            // Has no setter; RefreshItems writes the backing field and raises the change itself.
            get => hasOutOfSyncReports;
        }

        public bool IsSyncingReports {
            get => reportsSyncOperationCount > 0;
        }

        internal void BeginReportsSync() {
            reportsSyncOperationCount++;
            // Only the step from 0 to 1 notifies. Example: two Begin calls followed by one End
            // leave the count at 1 with no further notification. InvalidateRequerySuggested makes
            // WPF re-evaluate CanExecute, so the sync-all command is disabled at once.
            if (reportsSyncOperationCount == 1) {
                RaisePropertyChanged(nameof(IsSyncingReports));
                CommandManager.InvalidateRequerySuggested();
            }
        }

        internal void EndReportsSync() {
            // An End call without a matching Begin is ignored, so the count cannot go below zero.
            if (reportsSyncOperationCount == 0) {
                return;
            }

            reportsSyncOperationCount--;
            if (reportsSyncOperationCount == 0) {
                RaisePropertyChanged(nameof(IsSyncingReports));
                CommandManager.InvalidateRequerySuggested();
            }
        }

        public ReportListItemViewModel SelectedReportRow {
            get => selectedReportRow;
            set {
                // The three sync-mode help properties read SelectedReportRow, so they are
                // re-raised when the selection changes.
                if (ChangeProperty(ref selectedReportRow, value, nameof(SelectedReportRow))) {
                    RaiseSelectedSyncModeHelpChanged();
                }
            }
        }

        /// <summary>
        /// Commits a user-edited report title from the management list and propagates the change.
        /// </summary>
        public void CommitReportTitleEdit(ReportListItemViewModel row, string previousTitleFromGrid) {
            // Skipped during a rebuild, where the rows are being replaced, and during an ongoing
            // commit, where propagation could raise Title changes again.
            if (row is null || isCommittingReportTitle || isRefreshing) {
                return;
            }

            var oldTitle = previousTitleFromGrid;

            // A stored non-blank baseline takes precedence over the grid's previous value; the
            // grid value is used only when no baseline exists.
            if (committedReportTitlesById.TryGetValue(row.ReportId, out var storedOldTitle)
                && !string.IsNullOrWhiteSpace(storedOldTitle)) {
                oldTitle = storedOldTitle;
            }

            // When there is no usable old title, or the titles differ only in case, the new title
            // becomes the baseline and nothing is propagated. Example: "Report A" renamed to
            // "report a" only updates the baseline.
            if (string.IsNullOrWhiteSpace(oldTitle)
                || string.Equals(oldTitle, row.Title, StringComparison.OrdinalIgnoreCase)) {
                committedReportTitlesById[row.ReportId] = row.Title;
                return;
            }

            // The flag is cleared in the finally block, so a propagation that throws does not
            // leave later commits and refreshes blocked.
            isCommittingReportTitle = true;

            try {
                // The baseline is stored before propagation, so the new title is kept as the
                // baseline even if propagation throws.
                committedReportTitlesById[row.ReportId] = row.Title;
                reportSwitchUtility.PropagateReportTitleChange(oldTitle, row.Title);
            }
            finally {
                isCommittingReportTitle = false;
            }
        }

        public void RefreshItems() {
            // Rebuilding the rows while a title is still being propagated is avoided by moving the
            // refresh onto the dispatcher queue.
            if (isCommittingReportTitle) {
                QueueRefreshItemsAfterTitleCommit();
                return;
            }

            isRefreshing = true;

            try {
                // Unhooking before Clear stops removed rows from driving the handler if they are
                // changed later.
                foreach (var row in ReportRows) {
                    row.PropertyChanged -= ReportRow_PropertyChanged;
                }

                ReportRows.Clear();

                var items = reportSwitchUtility.BuildReportListItems();
                // New baselines keep the previously committed title where one exists and otherwise
                // take the freshly loaded title. Example: baseline "Old" for a report now loaded
                // as "New" keeps "Old". Reports no longer listed get no entry.
                var preservedTitleBaselines = new Dictionary<Guid, string>();

                foreach (var item in items) {
                    item.PropertyChanged += ReportRow_PropertyChanged;
                    ReportRows.Add(item);

                    if (committedReportTitlesById.TryGetValue(item.ReportId, out var previousCommittedTitle)
                        && !string.IsNullOrWhiteSpace(previousCommittedTitle)) {
                        preservedTitleBaselines[item.ReportId] = previousCommittedTitle;
                    }
                    else {
                        preservedTitleBaselines[item.ReportId] = item.Title;
                    }
                }

                // Clearing and then copying drops baselines for reports that are no longer in the
                // list.
                committedReportTitlesById.Clear();

                foreach (var pair in preservedTitleBaselines) {
                    committedReportTitlesById[pair.Key] = pair.Value;
                }

                // Selects the active report's row, or null when no row is active.
                SelectedReportRow = ReportRows.FirstOrDefault(row => row.IsActive);

                // The field is written directly, bypassing a setter, so the change notification is
                // raised by hand.
                hasOutOfSyncReports = ReportRows.Any(row => row.IsCitationSyncRefreshEnabled);
                RaisePropertyChanged(nameof(HasOutOfSyncReports));
            }
            finally {
                isRefreshing = false;
            }
        }

        private void QueueRefreshItemsAfterTitleCommit() {
            // A refresh that is already queued covers this request as well.
            if (refreshItemsQueued) {
                return;
            }

            // Uses the dispatcher of the calling thread, and nothing is queued once that
            // dispatcher is shutting down.
            var dispatcher = System.Windows.Threading.Dispatcher.CurrentDispatcher;

            if (dispatcher is null || dispatcher.HasShutdownStarted) {
                return;
            }

            // The flag is set only after the checks pass, so a skipped queue does not block later
            // requests.
            refreshItemsQueued = true;

            dispatcher.BeginInvoke(
                System.Windows.Threading.DispatcherPriority.Background,
                new Action(() => {
                    // Cleared first so that a refresh requested from inside this callback can
                    // queue again; if a commit is still running at this point, this callback does
                    // not refresh.
                    refreshItemsQueued = false;

                    if (!isCommittingReportTitle) {
                        RefreshItems();
                    }
                }));
        }

        private void TemplateSelection_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            // These four names match this class's wrapper properties, so re-raising e.PropertyName
            // updates bindings to the wrappers.
            switch (e.PropertyName) {
                case nameof(CitationTemplateSelectionCoordinator.SelectedCitationTemplateDisplay):
                case nameof(CitationTemplateSelectionCoordinator.CanCreateFromSelectedCitationTemplate):
                case nameof(CitationTemplateSelectionCoordinator.CreateFromTemplateButtonText):
                case nameof(CitationTemplateSelectionCoordinator.AllowMultipleTemplateSelection):
                    RaisePropertyChanged(e.PropertyName);
                    break;
            }
        }

        private void ReportRow_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Changes made by RefreshItems or by the IsFinalized revert must not be sent back to
            // the utility.
            if (isRefreshing) {
                return;
            }

            if (!(sender is ReportListItemViewModel row)) {
                return;
            }

            switch (e.PropertyName) {
                case nameof(ReportListItemViewModel.IsActive):
                    // A switch is attempted only when a row becomes active, without asking about
                    // pending changes; if it fails, the rebuild reloads the true active state from
                    // the utility.
                    if (row.IsActive && !reportSwitchUtility.TrySwitchToReport(row.ReportId, confirmPendingChanges: false)) {
                        RefreshItems();
                    }
                    break;

                case nameof(ReportListItemViewModel.Title):
                    // After updating the utility, the commit is given a null grid title, so the
                    // old title comes only from the stored baseline.
                    reportSwitchUtility.UpdateReportTitle(row.ReportId, row.Title);
                    reportSwitchUtility.MarkReportMetadataChanged();
                    CommitReportTitleEdit(row, previousTitleFromGrid: null);
                    break;

                case nameof(ReportListItemViewModel.IsFinalized):
                    // Only finalizing asks for confirmation; clearing the flag goes straight to
                    // the update.
                    if (row.IsFinalized) {
                        var confirmed = WrappedRadWindow.ConfirmWithResult(new DialogParameters {
                            Header = Resources.FinalizeReportConfirmationTitle,
                            Content = Resources.FinalizeReportConfirmationText,
                            OkButtonContent = Resources.YesText,
                            CancelButtonContent = Resources.NoText
                        });

                        if (!confirmed) {
                            // The revert runs under isRefreshing so it does not re-enter this
                            // handler, and the utility is never told about the declined change.
                            isRefreshing = true;
                            row.IsFinalized = false;
                            isRefreshing = false;
                            return;
                        }
                    }

                    reportSwitchUtility.UpdateReportFinalized(row.ReportId, row.IsFinalized);
                    reportSwitchUtility.MarkReportMetadataChanged();
                    // The rows are rebuilt so that every row's values are reloaded from the
                    // utility after the finalize change.
                    RefreshItems();
                    break;

                case nameof(ReportListItemViewModel.IsReadOnly):
                    reportSwitchUtility.UpdateReportReadOnly(row.ReportId, row.IsReadOnly);
                    reportSwitchUtility.MarkReportMetadataChanged();
                    break;

                case nameof(ReportListItemViewModel.SyncMode):
                    reportSwitchUtility.UpdateReportSyncMode(row.ReportId, row.SyncMode);
                    reportSwitchUtility.MarkReportMetadataChanged();

                    // Only the selected row's sync mode feeds the panel's help text, so other
                    // rows' changes are not re-raised.
                    if (ReferenceEquals(row, SelectedReportRow)) {
                        RaiseSelectedSyncModeHelpChanged();
                    }

                    break;
            }
        }

        private void RaiseSelectedSyncModeHelpChanged() {
            RaisePropertyChanged(nameof(SelectedSyncModeDescription));
            RaisePropertyChanged(nameof(SelectedSyncModeWarning));
            RaisePropertyChanged(nameof(HasSelectedSyncModeWarning));
        }

        private void ExecuteAddReport(object parameter) {
            // The template tree is reloaded and the coordinator reattached each time add mode is
            // entered, so the picker shows the current catalog.
            CitationTemplateCatalogUtility.RefreshCitationTemplateTree(citationTemplateManagement);
            templateSelection.Attach(citationTemplateManagement);
            IsAddReportMode = true;
        }

        private void ExecuteCancelAddReport(object parameter) {
            ExitAddReportMode();
        }

        private void ExecuteCreateBlankReport(object parameter) {
            // On failure TryCreateReport has already shown an alert, and the panel stays in add
            // mode.
            if (!TryCreateReport(title: null, duplicateActive: false, templatePath: null, autoSavePendingChanges: false)) {
                return;
            }

            ExitAddReportMode();
            RefreshItems();
        }

        private void ExecuteCreateFromTemplate(object parameter) {
            var selectedTemplates = templateSelection.GetSelectedTemplates();
            if (selectedTemplates.Count == 0) {
                return;
            }

            // Templates are created in order, switching only to the last one, and the loop stops
            // at the first failure. Example: with three selected and the second failing, one is
            // created, the failure alert is shown, add mode is left and the list rebuilt; if none
            // was created, add mode stays.
            if (AllowMultipleTemplateSelection) {
                var created = 0;

                for (var i = 0; i < selectedTemplates.Count; i++) {
                    var template = selectedTemplates[i];
                    var isLastTemplate = (i == selectedTemplates.Count - 1);

                    if (!TryCreateReport(template.FileName, duplicateActive: false, template.FilePath, autoSavePendingChanges: true, switchToNewReport: isLastTemplate)) {
                        break;
                    }

                    created++;
                }

                if (created == 0) {
                    return;
                }

                if (created < selectedTemplates.Count) {
                    WrappedRadWindow.Alert(Resources.CreateReportFailedText);
                }

                ExitAddReportMode();
                RefreshItems();
                return;
            }

            // With single selection only the first selected template is used.
            var selectedTemplate = selectedTemplates[0];
            if (!TryCreateReport(selectedTemplate.FileName, duplicateActive: false, selectedTemplate.FilePath, autoSavePendingChanges: true, switchToNewReport: true)) {
                return;
            }

            ExitAddReportMode();
            RefreshItems();
        }

        private void ExecuteDuplicateReport(object parameter) {
            var duplicateTitle = Resources.DuplicateReportDefaultTitle;
            // The row marked active is taken as the one being duplicated.
            var activeReportRow = ReportRows.FirstOrDefault(row => row.IsActive);

            if (activeReportRow != null) {
                // The active report is the one duplicated, so the title is its title plus the
                // suffix; the default title is used when no row is active.
                duplicateTitle = activeReportRow.Title + " " + Resources.DuplicateReportSuffix;
            }

            if (!TryCreateReport(duplicateTitle, duplicateActive: true, templatePath: null, autoSavePendingChanges: false)) {
                return;
            }

            RefreshItems();
        }

        /// <summary>
        /// The utility signals failure with Guid.Empty; the alert is shown here, so callers only
        /// need to stop.
        /// </summary>
        private bool TryCreateReport(string title, bool duplicateActive, string templatePath, bool autoSavePendingChanges = false, bool switchToNewReport = true) {
            var newReportId = reportSwitchUtility.TryCreateReport(title, duplicateActive, templatePath, autoSavePendingChanges, switchToNewReport);

            if (newReportId == Guid.Empty) {
                WrappedRadWindow.Alert(Resources.CreateReportFailedText);
                return false;
            }

            return true;
        }

        private void ExecuteRemoveReport(object parameter) {
            // The row comes from the command parameter when one is given, otherwise from the
            // current selection.
            var row = parameter as ReportListItemViewModel ?? SelectedReportRow;
            if (row is null) {
                return;
            }

            var confirmed = WrappedRadWindow.ConfirmWithResult(new DialogParameters {
                Header = Resources.RemoveReportConfirmationTitle,
                Content = row.IsReadOnly ? Resources.RemoveReadOnlyReportConfirmationText : Resources.RemoveReportConfirmationText,
                OkButtonContent = Resources.YesText,
                CancelButtonContent = Resources.NoText
            });

            if (!confirmed) {
                return;
            }

            var removed = reportSwitchUtility.TryRemoveReport(row.ReportId);

            // The list is rebuilt only when the utility reports that the report was removed.
            if (removed) {
                RefreshItems();
            }
        }

        private bool CanExecuteRemoveReport(object parameter) {
            if (IsAddReportMode) {
                return false;
            }

            // Resolves the row the same way as ExecuteRemoveReport, so availability matches what
            // would be removed.
            var row = parameter as ReportListItemViewModel ?? SelectedReportRow;
            return (row != null) && row.IsRemoveEnabled;
        }

        private void ExecuteActivateReport(object parameter) {
            if (parameter is ReportListItemViewModel row) {
                // Setting IsActive goes through ReportRow_PropertyChanged, which performs the
                // actual switch.
                row.IsActive = true;
            }
        }

        private bool CanExecuteSyncReportCitations(object parameter) {
            // Availability is per row and comes from the row's own refresh flag.
            return (parameter is ReportListItemViewModel row) && row.IsCitationSyncRefreshEnabled;
        }

        private void ExecuteSyncReportCitations(object parameter) {
            if (parameter is ReportListItemViewModel row) {
                // The result is not used and the list is not rebuilt here.
                reportSwitchUtility.TrySyncReportCitations(row.ReportId);
            }
        }

        private bool CanExecuteSyncAllOutOfSyncReports(object parameter) {
            // Offered only in list mode, with at least one out-of-sync row and no bulk sync
            // already running.
            return IsListMode && HasOutOfSyncReports && !IsSyncingReports;
        }

        private async void ExecuteSyncAllOutOfSyncReports(object parameter) {
            // Guards against a second invocation arriving before the command has been requeried
            // and disabled.
            if (IsSyncingReports) {
                return;
            }

            // The counter is raised before the yield, so the disabled state is painted before work
            // starts.
            BeginReportsSync();

            try {
                // Let WPF repaint the report panel before the sync work begins.
                await System.Windows.Threading.Dispatcher.Yield(System.Windows.Threading.DispatcherPriority.Render);

                // The utility runs on a thread-pool thread; the await resumes on the UI context,
                // so RefreshItems runs there, and only when at least one report was synced.
                var syncedAnyReport = await Task.Run(() => reportSwitchUtility.TrySyncAllOutOfSyncReports());

                if (!syncedAnyReport) {
                    return;
                }

                RefreshItems();
            }
            finally {
                // The counter is lowered even on an early return or an exception, so the command
                // becomes available again.
                EndReportsSync();
            }
        }

        private void ExitAddReportMode() {
            // Leaving add mode also resets the coordinator, so the next add starts with no
            // template selected.
            IsAddReportMode = false;
            templateSelection.Reset();
        }
    }
}
