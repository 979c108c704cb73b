/*
 * Holds the state of one report row as bindable properties, and each setter passes its value
 * through ChangeProperty so that a change is reported under that property's name. SyncMode also
 * re-raises the two text properties that are worked out from it, because they have no backing
 * field of their own. ReportsManagerViewModel listens to PropertyChanged on these rows and sends
 * edits to IsActive, Title, IsFinalized, IsReadOnly and SyncMode on to its report utility. The
 * citation sync status properties have internal setters, so bindings outside this assembly can
 * read them but cannot write them.
 */
using System;

using SolreTro.DataTypes.ViewModel;

namespace CitationEditor.ViewModels {
    /// <summary>
    /// Represents a single row in the report list displayed by the Reports Manager panel.
    /// </summary>
    public class ReportListItemViewModel : ViewModelBase {

        /// <summary>
        /// Backing fields for the notifying properties below; a field is only read back, with no
        /// checks on its value.
        /// </summary>
        private bool isActive;
        private string title;
        private bool isFinalized;
        private bool isReadOnly;
        private string syncMode;
        private bool isReadOnlyCheckboxEnabled;
        private bool isRemoveEnabled;
        private string citationSyncStatusDisplay;
        private string citationSyncStatusToolTip;
        private bool isCitationOutOfSync;
        private bool isCitationSyncNotTracked;
        private bool isCitationSyncRefreshEnabled;

        /// <summary>
        /// Key that the manager uses to address this report in its utility and in its title
        /// baseline dictionary.
        /// </summary>
        public Guid ReportId { get; internal set; }

        public bool IsActive {
            get => isActive;
            // When this turns true, the manager asks its utility to switch to this report, and it
            // rebuilds the list if the switch fails.
            set => ChangeProperty(ref isActive, value, nameof(IsActive));
        }

        public string Title {
            get => title;
            set => ChangeProperty(ref title, value, nameof(Title));
        }

        public bool IsFinalized {
            get => isFinalized;
            set => ChangeProperty(ref isFinalized, value, nameof(IsFinalized));
        }

        public bool IsReadOnly {
            get => isReadOnly;
            // The manager passes this on as the report's read-only flag and uses it to choose the
            // removal confirmation text.
            set => ChangeProperty(ref isReadOnly, value, nameof(IsReadOnly));
        }

        public string SyncMode {
            get => syncMode;
            set {
                // The description and warning are read from the catalog on demand, so they are
                // re-raised only when ChangeProperty reports a real change; without this, bound
                // text would keep showing the old mode's help.
                if (ChangeProperty(ref syncMode, value, nameof(SyncMode))) {
                    RaisePropertyChanged(nameof(SyncModeDescription));
                    RaisePropertyChanged(nameof(SyncModeWarning));
                }
            }
        }

        /// <summary>
        /// Computed on every read from the current syncMode field, so it always follows the last
        /// value that was set.
        /// </summary>
        public string SyncModeDescription => Utilities.CitationReportSyncModeCatalog.GetDescription(syncMode);

        public string SyncModeWarning => Utilities.CitationReportSyncModeCatalog.GetWarning(syncMode);

        public string CitationSyncStatusDisplay {
            get => citationSyncStatusDisplay;
            internal set => ChangeProperty(ref citationSyncStatusDisplay, value, nameof(CitationSyncStatusDisplay));
        }

        public string CitationSyncStatusToolTip {
            get => citationSyncStatusToolTip;
            internal set => ChangeProperty(ref citationSyncStatusToolTip, value, nameof(CitationSyncStatusToolTip));
        }

        public bool IsCitationOutOfSync {
            get => isCitationOutOfSync;
            internal set => ChangeProperty(ref isCitationOutOfSync, value, nameof(IsCitationOutOfSync));
        }

        public bool IsCitationSyncNotTracked {
            get => isCitationSyncNotTracked;
            internal set => ChangeProperty(ref isCitationSyncNotTracked, value, nameof(IsCitationSyncNotTracked));
        }

        public bool IsCitationSyncRefreshEnabled {
            get => isCitationSyncRefreshEnabled;
            // Read by the manager both as the CanExecute of the per-row sync command and, across
            // all rows, to decide HasOutOfSyncReports.
            internal set => ChangeProperty(ref isCitationSyncRefreshEnabled, value, nameof(IsCitationSyncRefreshEnabled));
        }

        /// <summary>Controls whether the read-only checkbox is interactive.</summary>
        public bool IsReadOnlyCheckboxEnabled {
            get => isReadOnlyCheckboxEnabled;
            set => ChangeProperty(ref isReadOnlyCheckboxEnabled, value, nameof(IsReadOnlyCheckboxEnabled));
        }

        /// <summary>Controls whether the Remove button is enabled for this row.</summary>
        public bool IsRemoveEnabled {
            // The manager's CanExecuteRemoveReport returns this value for the row being resolved,
            // so it decides whether removal is offered.
            get => isRemoveEnabled;
            set => ChangeProperty(ref isRemoveEnabled, value, nameof(IsRemoveEnabled));
        }
    }
}
