/*
 * Part of the main window's view model that handles file commands, the docking and ribbon hookup,
 * optional pane visibility, API key changes with the AI availability flags they drive, and the
 * licence state exposed to bindings. Most properties store into a backing field through
 * ChangeProperty, which raises change notification. Some properties are derived from other state
 * or delegate to a helper, so their notifications are raised by hand where that state changes. The
 * linked report option view models are built on first read and wired to their change handlers at
 * creation. Pane synchronisation depends on the docking control captured by
 * DockingLoadedCommandHandler, and does nothing before then.
 */
using CitationEditor.Helpers;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using CitationEditor.Docking;
using CitationEditor.Services;
using CitationEditor.Utilities;
using CitationEditor.Ribbon;
using SolreTro.AI.Framework;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DependencyInjection;
using SolreTro.IO;
using SolreTro.Licensing;
using SolreTro.Platform.ViewModel;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.Reports.ViewModel;
using SolreTro.Windows.Collections.ObjectModel;
using SolreTro.Windows.Dialogs;
using SolreTro.Windows.Documents.Controls;
using SolreTro.Windows.Docking;
using SolreTro.Windows.Reporting;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Reporting.ViewModels;
using SolreTro.Windows.StyleManager;
using SolreTro.Windows.Word.Citation;
using SolreTro.Windows.Word.ViewModels;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Model;

namespace CitationEditor.ViewModels
{
    public partial class MainWindowViewModel
    {
        #region Private Methods
        /// <summary>
        /// A read-only session is stopped with an alert before anything is logged or written. On a
        /// successful Save As, the backing fields are assigned directly rather than through their
        /// setters, so the two notifications are raised by hand afterwards. UpdateMruFileCount
        /// reads LoadedFileName and OpenedFile, so it must run after both are assigned. The file is
        /// saved once the title and MRU count reflect the new name.
        /// </summary>
        private void SaveAsCommandHandler(object obj)
        {
            if (IsReadOnlySession)
            {
                WrappedRadWindow.Alert(Properties.Resources.ReadOnlySaveBlockedText);
                return;
            }

            saveDiagnosticsUtility?.LogSaveRequested("SaveAsCommand", LoadedFileName, GetActiveReportGuid(), isAutoSave: false);
            var (isSaved, saveAsFileName) = CiteReportUtility.SaveLoadedReportAs();
            if (isSaved)
            {
                // If the storage or its environment view model is null, openedFile becomes null,
                // and so do openedFile and SelectedRecentFile, while loadedFileName still takes
                // the new name.
                var openedFile = WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel?.OpenFile(saveAsFileName, CitationFileType, !CiteReportUtility.TestIsNewDefaultFilePath(saveAsFileName));
                this.openedFile = openedFile;
                loadedFileName = saveAsFileName;
                SelectedRecentFile = openedFile;
                CiteReportUtility.LoadCitationFile(saveAsFileName);
                RaisePropertyChanged(nameof(OpenedFile));
                RaisePropertyChanged(nameof(LoadedFileName));
                UpdateMruFileCount();
                SetRibbonTitleToFileName();
                SaveLoadedFile();
            }
        }

        /// <summary>
        /// Only when CheckPendingChanges returns false is a new temporary document created; a true
        /// result leaves the current document in place.
        /// </summary>
        private void CloseFileCommandHandler(object obj)
        {
            if (!CiteReportUtility.CheckPendingChanges())
            {
                CiteReportUtility.CreateNewDocumentTempFile(false);
            }
        }

        /// <summary>
        /// Each call with a RibbonUserControl builds a new helper that replaces the previous one;
        /// any other argument is ignored.
        /// </summary>
        private void RibbonControlCommandHandler(object obj)
        {
            if (obj is RibbonUserControl ribbonControl)
            {
                ribbonUserControlHelper = new RibbonUserControlHelper(ribbonControl);
            }
        }

        /// <summary>
        /// The stored docking control is what SynchronizeOptionalViewPanesAfterLayoutLoaded needs
        /// before it does anything. Help data is loaded only if UseHelpManager is already true when
        /// the docking control loads.
        /// </summary>
        private void DockingLoadedCommandHandler(object obj)
        {
            if (obj is RadDocking radDocking)
            {
                this.radDocking = radDocking;
                if (UseHelpManager)
                {
                    UserHelpUtility = new UserHelpUtility(this, radDocking);
                    UserHelpUtility.LoadHelpData();
                }
                radDocking.PreviewClose += RadDocking_PreviewClose;
            }
        }

        /// <summary>
        /// Returns without effect until a docking control has been captured. Headers are applied
        /// first, and then each of the three optional panes is brought in line with its Show flag.
        /// </summary>
        internal void SynchronizeOptionalViewPanesAfterLayoutLoaded()
        {
            if (radDocking == null)
            {
                return;
            }

            DockingPaneHeaderUtility.ApplyViewPaneHeaders(radDocking, this);

            SynchronizeOptionalViewPane(NavigationPaneControlKey, ShowReportNavigation, () => OnPropertyChanged(nameof(ShowReportNavigation)));
            SynchronizeOptionalViewPane(FormatInspectorPaneControlKey, ShowFormatInspector, () => OnPropertyChanged(nameof(ShowFormatInspector)));
            SynchronizeOptionalViewPane(ReportsManagerPaneControlKey, ShowReportsManager, () => OnPropertyChanged(nameof(ShowReportsManager)));
        }

        /// <summary>
        /// There are four outcomes. Flag false with a visible pane: the pane is hidden. Flag false
        /// with the pane missing or already hidden: nothing happens. Flag true with no pane: the
        /// callback runs. Flag true with a hidden pane: the pane is unhidden. For example,
        /// ShowReportsManager true with its pane present but hidden leads to SetPaneVisibility with
        /// hidden false.
        /// </summary>
        private void SynchronizeOptionalViewPane(string contentResourceKey, bool shouldShow, Action showPane)
        {
            var pane = radDocking.GetRadPane(contentResourceKey);
            if (!shouldShow)
            {
                if (pane != null && !pane.IsHidden)
                {
                    radDocking.SetPaneVisibility(contentResourceKey, hidden: true);
                }

                return;
            }

            if (pane == null)
            {
                // The Show property is already true, so setting it again would raise nothing; the
                // callback runs the property's change handling directly, which creates the pane.
                showPane();
            }
            else if (pane.IsHidden)
            {
                radDocking.SetPaneVisibility(contentResourceKey, hidden: false);
            }
        }

        /// <summary>
        /// Reacts only to collection changes (keys added, removed or reset) or to a change of a
        /// key's Key property. Changes to any other property of a key are ignored. After the flags
        /// are recomputed, the storage is saved and the AI providers and the resolved request
        /// service are refreshed. The service refresh is skipped if Resolve returns null.
        /// </summary>
        private void ApiKeys_AnyChange(object sender, AnyChangedEventArgs e)
        {
            if (e.EventsArgs is NotifyCollectionChangedEventArgs ||
                e.EventsArgs is PropertyChangedEventArgs propertyChanged && propertyChanged.PropertyName == nameof(ApiKeyViewModel.Key))
            {
                SetApiKeyCalls();
                WordEnvironmentManagerStorage.Save();
                WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.UpdateAvailableAIProviders();
                DependencyContainerBootstrapper.DependencyContainer.Resolve<AIRequestHandlerService>()?.RefreshAIAvailabilityStatus();
            }
        }

        /// <summary>
        /// All three flags require licensed features. IsOpenAIRequestAllowed needs an OpenAI key,
        /// but does not check the global AI switch. A null featureGate counts as not disabled.
        /// Example: licensed, only a Gemini key, AI not disabled gives IsOpenAIRequestAllowed
        /// false, IsAIRequestVisible true and IsAIRequestAllowed true. Unlicensed makes all three
        /// false.
        /// </summary>
        private void SetApiKeyCalls()
        {
            bool licensed = CanUseLicensedFeatures;
            IsOpenAIRequestAllowed = licensed && WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ApiKeys.Any(o => o.ProgrammaticId == "OpenAI");
            bool hasApiKey = WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ApiKeys.Any(o => o.ProgrammaticId == "OpenAI" || o.ProgrammaticId == "Gemini");
            bool aiGloballyDisabled = featureGate?.IsAiGloballyDisabled == true;
            IsAIRequestVisible = licensed && !aiGloballyDisabled;
            IsAIRequestAllowed = hasApiKey && !aiGloballyDisabled && licensed;
        }

        /// <summary>
        /// Recomputes the flags, then copies the visibility flag to the environment view model when
        /// one exists. FilteredApiKeyNames is then re-announced so its bindings re-read it.
        /// </summary>
        public void RefreshApiKeyVisibility()
        {
            SetApiKeyCalls();
            if (WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel != null)
            {
                WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ShowAIApiKeys = IsAIRequestVisible;
            }

            RefreshFilteredApiKeyNames();
        }

        public void RefreshFilteredApiKeyNames()
        {
            RaisePropertyChanged(nameof(FilteredApiKeyNames));
        }

        /// <summary>
        /// Does nothing when there is no licence manager. If the refreshed information is null, the
        /// log line reports false for all three values. The ribbon title is refreshed because it
        /// may reflect the licence state.
        /// </summary>
        public void RefreshLicenseInformation()
        {
            if (licenseManager != null)
            {
                licenseManager.RefreshLocalLicenseInformation();
                var info = licenseManager.LocalLicenseInformation;
                LicenseDiagnosticsUtility.LogVerbose(
                    $"RefreshLicenseInformation: hasLicense={info?.HasLicense ?? false} isValid={info?.IsValid ?? false} isTrial={info?.IsTrial ?? false}");
                SetRibbonTitleToFileName();
            }
        }
        #endregion Private Methods

        #region Public Properties

        public RadDocument MainDocument
        {
            get => mainDocument;
            set => ChangeProperty(ref mainDocument, value);
        }

        public RadDocumentEditor MainDocumentEditor => mainDocumentEditor;

        /// <summary>
        /// InvestigationName is read through the project, so its notification is raised only when
        /// the project instance actually changes.
        /// </summary>
        public InvestigationProjectViewModel InvestigationProjectViewModel
        {
            get => investigationProjectViewModel;
            set
            {
                if (ChangeProperty(ref investigationProjectViewModel, value))
                {
                    RaisePropertyChanged(nameof(InvestigationName));
                }
            }
        }

        /// <summary>
        /// The setter ignores a null project and any name that is ordinally equal to the current
        /// one, so "Case" to "case" is a change but "Case" to "Case" is not.
        /// </summary>
        public string InvestigationName
        {
            get => ((ProjectViewModel)InvestigationProjectViewModel)?.Name;
            set
            {
                if (InvestigationProjectViewModel == null || string.Equals(InvestigationProjectViewModel.Name, value, StringComparison.Ordinal))
                {
                    return;
                }

                InvestigationProjectViewModel.Name = value;
                RaisePropertyChanged(nameof(InvestigationName));
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<SolreTro.Reports.ViewModel.ReportViewModel> ReportViewModels
        {
            get => reportViewModels;
            set => ChangeProperty(ref reportViewModels, value);
        }

        public SolreTro.Reports.ViewModel.ReportViewModel ReportViewModelCurrent
        {
            get => reportViewModelCurrent;
            set => ChangeProperty(ref reportViewModelCurrent, value);
        }

        public ILocalLicenseInformation LocalLicenseInformation => licenseManager?.LocalLicenseInformation;
        /// <summary>
        /// With no licence manager the state is Validating. Validation then looks as if it is still in
        /// progress, and licensed features stay unavailable.
        /// </summary>
        public LicenseValidationState LicenseState => licenseManager?.CurrentState ?? LicenseValidationState.Validating;
        /// <summary>
        /// Exactly one of these two is true for any state, because both compare against Validating.
        /// </summary>
        public bool IsLicenseValidationInProgress => LicenseState == LicenseValidationState.Validating;
        public bool HasLicenseValidationCompleted => LicenseState != LicenseValidationState.Validating;
        /// <summary>
        /// Offline counts as valid. Invalid does not, and puts the editor into read-only mode.
        /// </summary>
        public bool IsLicenseValid => LicenseState == LicenseValidationState.Valid ||
                                       LicenseState == LicenseValidationState.Offline;
        /// <summary>
        /// A NullReferenceException thrown while reading the licence state is reported as not
        /// licensed instead of being propagated.
        /// </summary>
        public bool CanUseLicensedFeatures
        {
            get
            {
                try
                {
                    return IsLicenseValid;
                }
                catch (NullReferenceException)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Only Invalid means read-only. Validating gives neither read-only mode nor valid licensed
        /// features.
        /// </summary>
        public bool IsReadOnlyMode => LicenseState == LicenseValidationState.Invalid;
        /// <summary>
        /// Empty string, not null, when no licence manager exists.
        /// </summary>
        public string LicenseStatusMessage => licenseManager?.StatusMessage ?? string.Empty;

        /// <summary>
        /// With no licence manager, an already completed task is returned, so awaiting callers
        /// continue at once.
        /// </summary>
        public Task WaitForLicenseValidationAsync()
        {
            return licenseManager?.WhenIdleAsync() ?? Task.CompletedTask;
        }


        public bool UseHelpManager
        {
            get => useHelpManager;
            set => ChangeProperty(ref useHelpManager, value);
        }

        public string DocumentTitle
        {
            get => documentTitle;
            set => ChangeProperty(ref documentTitle, value);
        }

        public bool ShowEditorComments
        {
            get => showEditorComments;
            set => ChangeProperty(ref showEditorComments, value);
        }

        public bool ShowFormattingSymbols
        {
            get => showFormattingSymbols;
            set => ChangeProperty(ref showFormattingSymbols, value);
        }

        public bool ShowDocumentRuler
        {
            get => showDocumentRuler;
            set => ChangeProperty(ref showDocumentRuler, value);
        }
        /// <summary>
        /// Application.Current is null when no WPF application is running. The fallback then uses
        /// the calling thread's dispatcher, which Dispatcher.CurrentDispatcher creates for that
        /// thread if needed.
        /// </summary>
        public Dispatcher Dispatcher => Application.Current?.Dispatcher ??
                                        Dispatcher.CurrentDispatcher;

        /// <summary>
        /// This flag and the next two are the shouldShow values read by
        /// SynchronizeOptionalViewPanesAfterLayoutLoaded for the navigation, format inspector and
        /// reports manager panes.
        /// </summary>
        public bool ShowReportNavigation
        {
            get => showReportNavigation;
            set => ChangeProperty(ref showReportNavigation, value);
        }

        public bool ShowFormatInspector
        {
            get => showFormatInspector;
            set => ChangeProperty(ref showFormatInspector, value);
        }

        public bool ShowReportsManager
        {
            get => showReportsManager;
            set => ChangeProperty(ref showReportsManager, value);
        }

        public ReportsManagerViewModel ReportsManagerViewModel => reportsManagerViewModel;

        /// <summary>
        /// The handler is detached from the outgoing instance first. When ChangeProperty reports a
        /// change, the handler is attached to the new instance, the template selection helper is
        /// pointed at it, and HasCitationTemplates is re-announced because it depends on the new
        /// tree items.
        /// </summary>
        public ReportTemplateManagementViewModel CitationTemplateManagement
        {
            get => backstageCitationTemplateManagement;
            set
            {
                if (backstageCitationTemplateManagement != null)
                {
                    backstageCitationTemplateManagement.PropertyChanged -= BackstageCitationTemplateManagement_PropertyChanged;
                }

                if (!ChangeProperty(ref backstageCitationTemplateManagement, value))
                {
                    return;
                }

                if (backstageCitationTemplateManagement != null)
                {
                    backstageCitationTemplateManagement.PropertyChanged += BackstageCitationTemplateManagement_PropertyChanged;
                }

                backstageTemplateSelection.Attach(value);
                RaisePropertyChanged(nameof(HasCitationTemplates));
            }
        }

        /// <summary>
        /// This property and the next three forward to the template selection helper. Their
        /// notifications are not raised in this setter chain.
        /// </summary>
        public string SelectedCitationTemplateDisplay => backstageTemplateSelection.SelectedCitationTemplateDisplay;

        public bool CanCreateFromSelectedCitationTemplate => backstageTemplateSelection.CanCreateFromSelectedCitationTemplate;

        public string CreateFromTemplateButtonText => backstageTemplateSelection.CreateFromTemplateButtonText;

        public bool AllowMultipleTemplateSelection
        {
            get => backstageTemplateSelection.AllowMultipleTemplateSelection;
            set => backstageTemplateSelection.AllowMultipleTemplateSelection = value;
        }

        /// <summary>
        /// False when the management object or its tree item list is null, because a lifted
        /// comparison with null is false. Also false when the list is empty.
        /// </summary>
        public bool HasCitationTemplates => CitationTemplateManagement?.ReportTemplateTreeItems?.Count > 0;


        public bool RibbonMenuCollapsed
        {
            get => ribbonMenuCollapsed;
            set => ChangeProperty(ref ribbonMenuCollapsed, value);
        }

        public bool IsBackstageOpen
        {
            get => isBackstageOpen;
            set => ChangeProperty(ref isBackstageOpen, value);
        }

        public bool IsPasteOptionsPopupEnabled
        {
            get => isPasteOptionsPopupEnabled;
            set => ChangeProperty(ref isPasteOptionsPopupEnabled, value);
        }

        public bool IsSpellCheckingEnabled
        {
            get => isSpellCheckingEnabled;
            set => ChangeProperty(ref isSpellCheckingEnabled, value);
        }

        public bool InsertSelectedTextOption
        {
            get => insertSelectedTextOption;
            set => ChangeProperty(ref insertSelectedTextOption, value);
        }

        public bool IsBusyMainWindow
        {
            get => isBusyMainWindow;
            set => ChangeProperty(ref isBusyMainWindow, value);
        }
        public bool ShowCitationGrid
        {
            get => showCitationGrid;
            set => ChangeProperty(ref showCitationGrid, value);
        }
        public bool ShowAddCitation
        {
            get => showAddCitation;
            set => ChangeProperty(ref showAddCitation, value);
        }

        public string ProgressStatusMainWindow
        {
            get => progressStatusMainWindow;
            set => ChangeProperty(ref progressStatusMainWindow, value);
        }

        /// <summary>
        /// A plain internal slot with no change notification.
        /// </summary>
        internal ICitationReportLoadUpgradeProgressReporter LoadUpgradeProgressReporter
        {
            get => loadUpgradeProgressReporter;
            set => loadUpgradeProgressReporter = value;
        }

        public int ProgressValueMainWindow
        {
            get => progressValueMainWindow;
            set => ChangeProperty(ref progressValueMainWindow, value);
        }

        public bool IsBusyCitationEditor
        {
            get => isBusyCitationEditor;
            set => ChangeProperty(ref isBusyCitationEditor, value);
        }

        public bool AskForPdfConverstion
        {
            get => askForPdfConverstion;
            set => ChangeProperty(ref askForPdfConverstion, value);
        }
        public bool AllowCitationFile
        {
            get => allowCitationFile;
            set => ChangeProperty(ref allowCitationFile, value);
        }

        /// <summary>
        /// While citationPackageEditsBlocked is set, attempts to clear read-only are silently
        /// dropped. Setting read-only to true is still allowed.
        /// </summary>
        public bool ReadOnlyReport
        {
            get => readOnlyReport;
            set
            {
                if (!value && citationPackageEditsBlocked)
                {
                    return;
                }
                ChangeProperty(ref readOnlyReport, value);
            }
        }

        public bool IsTrackChangesEnabled
        {
            get => isTrackChangesEnabled;
            set => ChangeProperty(ref isTrackChangesEnabled, value);
        }

        public DocumentViewerMouseMode DocumentViewerMouseMode
        {
            get => documentViewerMouseMode;
            set => ChangeProperty(ref documentViewerMouseMode, value);
        }

        /// <summary>
        /// Null when the environment view model is null. WordEnvironmentManagerStorage itself is
        /// dereferenced without a null check.
        /// </summary>
        public ObservableCollection<OpenedFileViewModel> RecentFiles => WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel?.RecentFiles;

        /// <summary>
        /// Needs both the recent file list and a loaded file name. The current citation file count
        /// is copied to the opened file and to the MRU entry whose location matches LoadedFileName
        /// ignoring case, so "Report.cite" matches "REPORT.CITE". With no match, only the opened
        /// file is updated.
        /// </summary>
        internal void UpdateMruFileCount()
        {
            if (RecentFiles == null || string.IsNullOrEmpty(LoadedFileName))
            {
                return;
            }

            if (OpenedFile != null)
            {
                OpenedFile.CitationFileCount = BibliographicSourcesViewModel.NumberOfCitationFiles;
            }

            var mruEntry = RecentFiles?.FirstOrDefault(f => string.Equals(f.FileLocation, LoadedFileName, StringComparison.OrdinalIgnoreCase));
            if (mruEntry != null)
            {
                mruEntry.CitationFileCount = BibliographicSourcesViewModel.NumberOfCitationFiles;
            }
        }

        public OpenedFileViewModel SelectedRecentFile
        {
            get => selectedRecentFile;
            set => ChangeProperty(ref selectedRecentFile, value);
        }

        public bool IsFileLoaded
        {
            get => isFileLoaded;
            set => ChangeProperty(ref isFileLoaded, value);
        }

        public bool FormatTagToTitle
        {
            get => formatTagToTitle;
            set => ChangeProperty(ref formatTagToTitle, value);
        }

        public string DocumentViewerHeader
        {
            get => documentViewerHeader;
            set => ChangeProperty(ref documentViewerHeader, value);
        }

        public string SupportingDocumentsHeader
        {
            get => supportingDocumentsHeader;
            set => ChangeProperty(ref supportingDocumentsHeader, value);
        }

        /// <summary>
        /// Fixed text, unlike the other headers, which are settable or come from ReportsPaneTitle.
        /// </summary>
        public string ReportInspectorHeader => "Report Inspector";

        public string ReportsManagerHeader => ReportsPaneTitle;

        public string SupportingDocumentsDetailHeader
        {
            get => supportingDocumentsDetailHeader;
            set => ChangeProperty(ref supportingDocumentsDetailHeader, value);
        }

        /// <summary>
        /// Only code inside this class can replace the snapshot, but bindings still receive its
        /// change notification.
        /// </summary>
        public ReportPackageInspectionSnapshot CurrentPackageInspectionSnapshot
        {
            get => currentPackageInspectionSnapshot;
            private set => ChangeProperty(ref currentPackageInspectionSnapshot, value);
        }

        /// <summary>
        /// Created on first read without raising a notification. The setter can later swap in
        /// another instance.
        /// </summary>
        public LinkedReportGeneratorViewModel LinkedReportGeneratorViewModel
        {
            get
            {
                if (linkedReportGeneratorViewModel == null)
                {
                    linkedReportGeneratorViewModel = new LinkedReportGeneratorViewModel();
                }
                return linkedReportGeneratorViewModel;
            }
            set => ChangeProperty(ref linkedReportGeneratorViewModel, value);
        }

        /// <summary>
        /// The lazily created instance is subscribed to NewCitationSelected. An instance assigned
        /// through the setter is not subscribed here.
        /// </summary>
        public AddCitationViewModel AddCitationViewModel
        {
            get
            {
                if (addCitationViewModel == null)
                {
                    addCitationViewModel = new AddCitationViewModel();
                    addCitationViewModel.NewCitationSelected += AddCitationViewModel_NewCitationSelected;
                }

                return addCitationViewModel;
            }
            set => ChangeProperty(ref addCitationViewModel, value);
        }

        public IAIService CurrentAIService
        {
            get => _currentAIService;
            set => ChangeProperty(ref _currentAIService, value);
        }

        public DocumentViewer DocumentViewer
        {
            get => documentViewer;
            set => ChangeProperty(ref documentViewer, value);
        }

        /// <summary>
        /// A null viewer is ignored.
        /// </summary>
        public void AttachDocumentViewer(DocumentViewer documentViewer)
        {
            if (documentViewer == null)
            {
                return;
            }

            // A different viewer is stored through the property, whose change notification
            // initializes it; the viewer already held is initialized again here.
            if (!ReferenceEquals(this.documentViewer, documentViewer))
            {
                DocumentViewer = documentViewer;
                return;
            }

            InitializeDocumentViewer(documentViewer);
        }

        public DocumentViewer DocumentViewerReport
        {
            get => documentViewerReport;
            set => ChangeProperty(ref documentViewerReport, value);
        }

        public CitationFileType CitationFileType
        {
            get => citationFileType;
            set => ChangeProperty(ref citationFileType, value);
        }


        public bool WordMode
        {
            get => wordMode;
            set => ChangeProperty(ref wordMode, value);
        }

        public bool PDFMode
        {
            get => pdfMode;
            set => ChangeProperty(ref pdfMode, value);
        }

        public ThemeName ThemeName
        {
            get => themeName;
            set => ChangeProperty(ref themeName, value);
        }

        /// <summary>
        /// CitationReportFile dereferences CiteReportUtility directly, while CitationReportFileData
        /// returns null when the utility is null.
        /// </summary>
        public CitationReportFile CitationReportFile => CiteReportUtility.CitationReportFile;
        public CitationReportFileData CitationReportFileData => CiteReportUtility?.CitationReportFileData;

        public CitationUser CurrentUser
        {
            get => currentUser;
            set => ChangeProperty(ref currentUser, value);
        }

        /// <summary>
        /// The first read builds the instance, and that build raises this property's notification
        /// from inside the getter.
        /// </summary>
        public LinkedReportOptionsViewModel LinkedReportOptionsViewModel
        {
            get
            {
                if (linkedReportOptionsViewModel == null)
                {
                    EnsureLinkedReportOptionsViewModel();
                }

                return linkedReportOptionsViewModel;
            }
            set => ChangeProperty(ref linkedReportOptionsViewModel, value);
        }

        /// <summary>
        /// The storage serves as the style provider, and adding template files or picking a
        /// starting file is turned off. The field is assigned before the name is synced, because
        /// SyncInvestigationNameToLinkedReportOptions returns early while the field is null.
        /// Current file data is applied only when it exists.
        /// </summary>
        private void EnsureLinkedReportOptionsViewModel()
        {
            if (linkedReportOptionsViewModel != null)
            {
                return;
            }

            ICitationStyleProvider selectionSource = WordEnvironmentManagerStorage;
            var viewModel = new LinkedReportOptionsViewModel(StorageApplicationName, selectionSource)
            {
                AllowAddTemplateFile = false,
                AllowSelectStartingFile = false,
            };
            viewModel.PropertyChanging += LinkedReportOptionsViewModel_PropertyChanging;
            viewModel.PropertyChanged += LinkedReportOptionsViewModel_PropertyChanged;

            if (CitationReportFileData != null)
            {
                viewModel.SetCurrentInfo(CitationReportFileData);
            }

            linkedReportOptionsViewModel = viewModel;
            SyncInvestigationNameToLinkedReportOptions();
            RaisePropertyChanged(nameof(LinkedReportOptionsViewModel));
        }

        /// <summary>
        /// isSyncingInvestigationName is true only for the duration of this assignment and is reset
        /// in finally, even if the setter throws. A null investigation name is passed on as an
        /// empty string.
        /// </summary>
        private void SyncInvestigationNameToLinkedReportOptions()
        {
            if (linkedReportOptionsViewModel == null)
            {
                return;
            }

            isSyncingInvestigationName = true;
            try
            {
                linkedReportOptionsViewModel.InvestigationName = InvestigationName ?? string.Empty;
            }
            finally
            {
                isSyncingInvestigationName = false;
            }
        }

        /// <summary>
        /// Read-only property; the instance is created on first read and is discarded only by
        /// ResetLinkedReportSaveOptionsViewModel.
        /// </summary>
        public LinkedReportSaveOptionsViewModel LinkedReportSaveOptionsViewModel
        {
            get
            {
                if (linkedReportSaveOptionsViewModel == null)
                {
                    EnsureLinkedReportSaveOptionsViewModel();
                }

                return linkedReportSaveOptionsViewModel;
            }
        }

        /// <summary>
        /// The instance gets the default instruction file, hides statistics, and is subscribed
        /// before being stored. The field is set before the refresh from file data runs, and the
        /// notification is raised last, so bindings read a filled-in instance.
        /// </summary>
        private void EnsureLinkedReportSaveOptionsViewModel()
        {
            if (linkedReportSaveOptionsViewModel != null)
            {
                return;
            }

            var viewModel = new LinkedReportSaveOptionsViewModel
            {
                DefaultInstructionFile = GetInstructionFile(),
                StatsVisible = false
            };
            viewModel.PropertyChanged += LinkedReportSaveOptionsViewModel_PropertyChanged;

            linkedReportSaveOptionsViewModel = viewModel;
            RefreshLinkedReportSaveOptionsFromFileData(viewModel);
            RaisePropertyChanged(nameof(LinkedReportSaveOptionsViewModel));
        }

        /// <summary>
        /// Unsubscribes and clears the instance. The notification makes bindings read the getter
        /// again, which builds a fresh instance from the current file data.
        /// </summary>
        private void ResetLinkedReportSaveOptionsViewModel()
        {
            if (linkedReportSaveOptionsViewModel == null)
            {
                return;
            }

            linkedReportSaveOptionsViewModel.PropertyChanged -= LinkedReportSaveOptionsViewModel_PropertyChanged;
            linkedReportSaveOptionsViewModel = null;
            RaisePropertyChanged(nameof(LinkedReportSaveOptionsViewModel));
        }

        /// <summary>
        /// Guarantees the save options view model exists before the file data refresh, which is
        /// then called with a null argument instead of the instance.
        /// </summary>
        public void RefreshLinkedReportExportOptionsForBackstage()
        {
            EnsureLinkedReportSaveOptionsViewModel();
            RefreshLinkedReportSaveOptionsFromFileData(null);
        }
        #endregion Public Properties
    }
}
