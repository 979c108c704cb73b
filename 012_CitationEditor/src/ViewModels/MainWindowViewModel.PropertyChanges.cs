/*
 * Holds the main window's bindable status-bar, command, file, theme, font and AI-option
 * properties, and reacts to their changes. OnPropertyChanging saves the old recent-file and
 * loaded-file values before a change. OnPropertyChanged then passes those saved values into the
 * load requests it sends to reportLoadManager. For other properties it copies view settings into
 * the Word environment view model, switches between Word and PDF modes, opens docking panes, and
 * runs the status-bar timer and separators. PrepareForCitationFileSwitch clears per-file state
 * before another file loads. RefreshLinkedReportSaveOptionsFromFileData fills a save-options view
 * model from the loaded file data or from defaults.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using CitationEditor.Docking;
using CitationEditor.Helpers;
using CitationEditor.Models;
using CitationEditor.Properties;
using CitationEditor.Ribbon;
using CitationEditor.Utilities;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.IO.Diagnostics;
using SolreTro.Windows.Docking;
using SolreTro.Windows.Documents.Controls;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Reporting.ViewModels;
using SolreTro.Windows.Word.Citation;
using SolreTro.Windows.Word.FormatProviders;
using SolreTro.Windows.Word.ViewModels;
using Telerik.Windows.Controls.Docking;

namespace CitationEditor.ViewModels
{
    public partial class MainWindowViewModel : ViewModelBase, IReportLoadHost, IGlobalSupportingDocumentSearchContext, IUserOptionsHost, IReportSwitchHost
    {
        /// <summary>
        /// Changes to this text drive the status-bar timer in OnPropertyChanged: ready text leaves
        /// it alone, progress text stops it, and any other text restarts it.
        /// </summary>
        public string LeftStatus1
        {
            get { return leftStatus1; }
            set { this.ChangeProperty(ref leftStatus1, value); }
        }

        /// <summary>
        /// Setting this also sets LeftSeparatorShow1, which is true only when the text is not
        /// blank.
        /// </summary>
        public string LeftStatus2
        {
            get { return leftStatus2; }
            set { this.ChangeProperty(ref leftStatus2, value); }
        }

        public string LeftStatus3
        {
            get { return leftStatus3; }
            set { this.ChangeProperty(ref leftStatus3, value); }
        }

        public string RightStatus1
        {
            get { return rightStatus1; }
            set { this.ChangeProperty(ref rightStatus1, value); }
        }

        public string RightStatus2
        {
            get { return rightStatus2; }
            set { this.ChangeProperty(ref rightStatus2, value); }
        }

        public string RightStatus3
        {
            get { return rightStatus3; }
            set { this.ChangeProperty(ref rightStatus3, value); }
        }

        /// <summary>
        /// OnPropertyChanged sets the separator flags from their status texts, so a value set here
        /// directly is overwritten the next time the matching text changes.
        /// </summary>
        public bool LeftSeparatorShow1
        {
            get { return leftSeparatorShow1; }
            set { this.ChangeProperty(ref leftSeparatorShow1, value); }
        }

        public bool LeftSeparatorShow2
        {
            get { return leftSeparatorShow2; }
            set { this.ChangeProperty(ref leftSeparatorShow2, value); }
        }

        public bool RightSeparatorShow1
        {
            get { return rightSeparatorShow1; }
            set { this.ChangeProperty(ref rightSeparatorShow1, value); }
        }

        public bool RightSeparatorShow2
        {
            get { return rightSeparatorShow2; }
            set { this.ChangeProperty(ref rightSeparatorShow2, value); }
        }

        /// <summary>
        /// Each command property returns its backing field as it is, with no lazy creation, so a
        /// binding gets whatever the field holds when it reads it.
        /// </summary>
        public ICommand CiteCommand => citeCommand;
        public ICommand ViewCommand => viewCommand;
        public ICommand AddNewCommand => addNewCommand;
        public ICommand BulkImportCommand => bulkImportCommand;
        public ICommand CitationDeletingCommand => citationDeletingCommand;
        public ICommand CitationDeletedCommand => citationDeletedCommand;
        public ICommand ReplaceCommand => replaceCommand;
        public ICommand RefreshTimesCitedCommand => refreshTimesCitedCommand;
        public ICommand TagNameUpdatedCommand => tagNameUpdatedCommand;
        public ICommand CommandExecutingCommand => commandExecutingCommand;
        public ICommand ClosingCommand => closingCommand;
        public ICommand LoadedCommand => loadedCommand;
        public ICommand DocumentContentChangedCommand => documentContentChangedCommand;
        public ICommand SelectionChangedCommand => selectionChangedCommand;
        public ICommand CurrentEditingStyleChangedCommand => currentEditingStyleChangedCommand;

        /// <summary>
        /// Setting a non-blank name that differs from the opened file's location makes
        /// OnPropertyChanged send an automation load request, unless loads are suppressed at that
        /// moment.
        /// </summary>
        public virtual string LoadedFileName
        {
            get { return loadedFileName; }
            set { this.ChangeProperty(ref loadedFileName, value); }
        }

        public virtual BibliographicSourcesViewModel BibliographicSourcesViewModel
        {
            get { return bibliographicSourcesViewModel; }
            set { this.ChangeProperty(ref bibliographicSourcesViewModel, value); }
        }

        /// <summary>
        /// Reads and writes go through BibliographicSourcesViewModel. While that is null, the
        /// getter returns null and the setter drops the value without any notice.
        /// </summary>
        public ObservableCollection<BibliographicSourceViewModel> BibliographicSources
        {
            get { return BibliographicSourcesViewModel?.BibliographicSources; }
            set
            {
                if (BibliographicSourcesViewModel != null)
                {
                    BibliographicSourcesViewModel.BibliographicSources = value;
                }
            }
        }

        /// <summary>
        /// Explicit interface form of the same collection, so search callers can also get null
        /// here.
        /// </summary>
        IEnumerable<BibliographicSourceViewModel> IGlobalSupportingDocumentSearchContext.BibliographicSources =>
            BibliographicSources;

        /// <summary>
        /// Returns a dictionary mapping TagName -> UseLinkStyle from the bibliographic sources,
        /// or null if no sources are available.
        /// Attached files get UseLinkStyle = false; all other sources get UseLinkStyle = true.
        /// </summary>
        internal IReadOnlyDictionary<string, bool> GetTagNameToUseLinkStyleMap()
        {
            var sources = BibliographicSources;
            // Returning null rather than an empty map tells callers there were no sources at all.
            if (sources == null || sources.Count == 0)
                return null;

            var map = new System.Collections.Generic.Dictionary<string, bool>();
            foreach (var source in sources)
            {
                // Indexer assignment lets a later source with the same TagName overwrite an
                // earlier one. For example, an attached "X" followed by a non-attached "X" ends as
                // X:true. A null TagName makes the Dictionary indexer throw ArgumentNullException.
                map[source.TagName] = !source.IsAttachedFile();
            }
            return map;
        }

        public OpenedFileViewModel OpenedFile => openedFile;

        /// <summary>
        /// Every get builds a new collection from the style manager's theme names, so changes made
        /// to a returned collection are not kept, and the setter ignores its value. The getter
        /// returns an empty collection when the storage or its view model is missing.
        /// </summary>
        public ObservableCollection<ThemeDisplayItem> ThemeNames
        {
            get
            {
                if (styleManagerStorage == null || styleManagerStorage.StyleManagerViewModel == null)
                    return new ObservableCollection<ThemeDisplayItem>();
                return new ObservableCollection<ThemeDisplayItem>(
                    styleManagerStorage.StyleManagerViewModel.ThemeNames.Select(t => new ThemeDisplayItem { ThemeName = t }));
            }
            set { }
        }

        /// <summary>
        /// Installed fonts load on the first get. That assignment skips ChangeProperty, so the
        /// first load raises no change notification; only the setter raises one.
        /// </summary>
        public ObservableCollection<string> FontList
        {
            get
            {
                if (fontList == null)
                {
                    fontList = new ObservableCollection<string>(CitationReportUtility.GetInstalledFontCollection());
                }
                return fontList;
            }
            set { this.ChangeProperty(ref fontList, value); }
        }

        /// <summary>
        /// Runs before a value changes. If the base returns true, this returns true straight away
        /// and no snapshot is taken. Otherwise it saves the current recent file or loaded file
        /// name, which OnPropertyChanged later sends as the "previous" values of a load request.
        /// </summary>
        protected override bool OnPropertyChanging(string propertyName)
        {
            if (base.OnPropertyChanging(propertyName))
                return true;

            switch (propertyName)
            {
                case "SelectedRecentFile":
                    previousSelectedRecentFile = SelectedRecentFile;
                    break;
                case "LoadedFileName":
                    previousLoadedFileName = LoadedFileName;
                    break;
            }
            return false;
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            // The base handler runs before the cases below, so any handling it does comes first.
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case "MainDocument":
                    // While suppressFullDocumentLoadedReload is set, a new main document goes
                    // through the report-switch path instead of the full document-loaded handling.
                    if (suppressFullDocumentLoadedReload)
                    {
                        ApplySwitchedReportDocumentCore();
                    }
                    else
                    {
                        DocumentLoadedChanged();
                    }
                    // The BibliographicSources notification is raised on both paths, so bindings
                    // read the source list again.
                    RaisePropertyChanged("BibliographicSources");
                    // After a load that ran migrations, the file is saved once and the orphan
                    // source files are synchronised. The finally block clears
                    // pendingMigrationResult, so a second MainDocument change will not save again.
                    // Exceptions are swallowed, so a failed save leaves the document loaded but
                    // not saved.
                    if (pendingMigrationResult != null && pendingMigrationResult.MigrationsPerformed)
                    {
                        try
                        {
                            SaveLoadedFile();
                            TrySynchronizeKnownOrphanSourceFilesAfterLoad("post-migration save");
                        }
                        catch (Exception ex)
                        {
                            // Silently ignore
                        }
                        finally
                        {
                            pendingMigrationResult = null;
                        }
                    }
                    break;

                case "SelectedRecentFile":
                    // A null selection is ignored. Selecting the file that is already loaded is
                    // also ignored, because the comparison ignores case: "Report.docx" matches
                    // "report.DOCX" and no reload happens.
                    if (SelectedRecentFile == null) break;
                    OpenedFileViewModel selectedRecent = this.SelectedRecentFile;
                    if (string.Equals(selectedRecent.FileLocation, this.loadedFileName, StringComparison.OrdinalIgnoreCase))
                    {
                        break;
                    }
                    // If no previous name was saved, the current loadedFileName is used instead.
                    // Guid.Empty becomes null, so the request then carries no target report GUID.
                    ReportLoadRequest request = new ReportLoadRequest
                    {
                        Source = ReportLoadSource.RecentFile,
                        PreviousRecentFile = previousSelectedRecentFile,
                        PreviousLoadedFileName = previousLoadedFileName ?? this.loadedFileName,
                        TargetReportGuid = selectedRecent.FileGuid == Guid.Empty ? (Guid?)null : selectedRecent.FileGuid,
                        LoadBehavior = ResolveRequestedLoadBehavior()
                    };
                    // The correlation id is set before the request goes out, and the backstage
                    // closes before the load starts.
                    request.EnsureCorrelationId();
                    IsBackstageOpen = false;
                    reportLoadManager.RequestLoad(
                        selectedRecent.FileLocation,
                        request);
                    break;

                case "LoadedFileName":
                    // While suppressLoadedFileNameLoadRequest is set, assignments only update the
                    // name. Blank names never start a load.
                    if (suppressLoadedFileNameLoadRequest || string.IsNullOrWhiteSpace(loadedFileName))
                        break;

                    // This check uses ordinal, case-sensitive equality, unlike the
                    // case-insensitive recent-file check above. A name that differs only in case
                    // from the opened file therefore still sends a request.
                    if (string.Equals(loadedFileName, this.openedFile?.FileLocation))
                        break;

                    // Unlike the recent-file request, this one has no fallback for the previous
                    // name and no target GUID.
                    ReportLoadRequest loadFileNameRequest = new ReportLoadRequest
                    {
                        Source = ReportLoadSource.Automation,
                        PreviousRecentFile = previousSelectedRecentFile,
                        PreviousLoadedFileName = previousLoadedFileName,
                        LoadBehavior = ResolveRequestedLoadBehavior()
                    };
                    loadFileNameRequest.EnsureCorrelationId();
                    reportLoadManager.RequestLoad(loadedFileName, loadFileNameRequest);
                    break;

                case "CitationFileType":
                    switch (CitationFileType)
                    {
                        // Unknown file types are handled as Word. In each branch the flag being
                        // switched off is cleared before the other is set, so the switch never
                        // goes through a state where both are true.
                        case CitationFileType.Word:
                        case CitationFileType.Unknown:
                            PDFMode = false;
                            WordMode = true;
                            break;
                        case CitationFileType.Pdf:
                            WordMode = false;
                            PDFMode = true;
                            break;
                    }
                    break;

                case "ShowFormattingSymbols":
                    // There is no null check here, so WordEnvironmentManagerStorage and its
                    // environment view model must already exist when this flag changes. The same
                    // holds for the other mirrored view flags below.
                    this.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ShowFormattingSymbols = ShowFormattingSymbols;
                    break;

                case "ShowDocumentRuler":
                    this.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ShowDocumentRuler = ShowDocumentRuler;
                    break;

                case "IsSpellCheckingEnabled":
                    // The setting is stored in the report's environment only when file data with
                    // an environment exists. Otherwise the change stays on this view model alone.
                    if (CiteReportUtility.CitationReportFileData?.CitationReportEnvironment == null)
                        break;

                    CiteReportUtility.CitationReportFileData.CitationReportEnvironment.IsSpellCheckingEnabled = IsSpellCheckingEnabled;

                    break;
                case "RibbonMenuCollapsed":
                    this.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.RibbonMenuCollapsed = RibbonMenuCollapsed;
                    break;
                case "IsBackstageOpen":
                    // Opening the backstage closes open rich-text dialogs, then refreshes the
                    // recent files and citation templates. Closing it stops the template file
                    // watch.
                    if (IsBackstageOpen)
                    {
                        CloseRadRichTextBoxDialogsWhenBackstageOpens();
                        RefreshRecentFilesForBackstage();
                        RefreshBackstageCitationTemplates();
                    }
                    else
                    {
                        StopTemplateFileWatch();
                    }
                    break;
                case "ReadOnlyReport":

                    if (BibliographicSourcesViewModel == null)
                        break;

                    // The read-only state given to the sources view model comes from
                    // IsReadOnlySession, not from the ReadOnlyReport value that triggered this
                    // case.
                    var isReadOnly = IsReadOnlySession;
                    BibliographicSourcesViewModel.ReadOnly = isReadOnly;

                    break;

                case "ThemeName":
                    // The style manager storage and its view model must be non-null here, because
                    // this case does not check them.
                    styleManagerStorage.StyleManagerViewModel.ThemeName = ThemeName;
                    break;

                case "LeftStatus1":
                    // Ready text leaves the timer as it is. Save, load and insert progress texts
                    // stop it while their animation shows. Any other message restarts it.
                    if (LeftStatus1 == Resources.ReadyText)
                    {
                        // Do nothing for now
                    }
                    else if (IsSaveProgressStatus(LeftStatus1) || IsLoadProgressStatus(LeftStatus1) || IsInsertProgressStatus(LeftStatus1))
                    {
                        //to stop tick if showed animation.
                        this.dispatchTimerStatusBar.Stop();
                    }
                    else
                    {
                        // Stopping a running timer before Start restarts the interval, so a new
                        // message gets its full time instead of the time left over from the last
                        // one.
                        if (this.dispatchTimerStatusBar.IsEnabled)
                            this.dispatchTimerStatusBar.Stop();

                        this.dispatchTimerStatusBar.Start();
                    }
                    break;

                case "LeftStatus2":
                    // The separator shows only for text that is not blank. An empty string or all
                    // whitespace hides it.
                    LeftSeparatorShow1 = !string.IsNullOrWhiteSpace(LeftStatus2);
                    break;

                case "LeftStatus3":
                    LeftSeparatorShow2 = !string.IsNullOrWhiteSpace(LeftStatus3);
                    break;

                case "RightStatus2":
                    RightSeparatorShow1 = !string.IsNullOrWhiteSpace(RightStatus2);
                    break;

                case "RightStatus3":
                    RightSeparatorShow2 = !string.IsNullOrWhiteSpace(RightStatus3);
                    break;

                case "DocumentViewer":
                    // The viewer is initialised each time a non-null viewer is assigned, and null
                    // assignments are skipped.
                    if (this.DocumentViewer == null)
                        break;

                    InitializeDocumentViewer(this.DocumentViewer);

                    break;

                case "DocumentViewerReport":
                    if (this.DocumentViewerReport == null)
                        break;

                    InitializeDocumentViewerReport(this.DocumentViewerReport);

                    break;

                case "DocumentViewerMouseMode":
                    // Only Default mode turns on inserting the selected text. The four area and
                    // pan modes turn it off, and any other mode value leaves the option unchanged.
                    switch (DocumentViewerMouseMode)
                    {
                        case DocumentViewerMouseMode.Default:
                            this.InsertSelectedTextOption = true;
                            break;
                        case DocumentViewerMouseMode.AreaSelection:
                        case DocumentViewerMouseMode.AreaZooming:
                        case DocumentViewerMouseMode.AreaMagnifier:
                        case DocumentViewerMouseMode.Pan:
                            this.InsertSelectedTextOption = false;
                            break;
                    }
                    break;
                case "ShowReportNavigation":
                    // The flag is copied to the environment first. When true, the navigation pane
                    // is shown, or created docked on the left, as a vertical group that cannot go
                    // into the document host.
                    this.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ShowReportNavigation = ShowReportNavigation;
                    if (ShowReportNavigation)
                    {
                        radDocking?.ShowOrCreateRadPane(new RadPaneCreateOptions
                        {
                            ContainerInitialPosition = DockState.DockedLeft,
                            ContainerName = "radNavigation",
                            ContainerOrientation = System.Windows.Controls.Orientation.Vertical,
                            ContentResourceKey = NavigationPaneControlKey,
                            PaneGroupVerticalAlignment = VerticalAlignment.Stretch,
                            PaneHeader = NavigationPane,
                            CanDockInDocumentHost = false
                        });
                    }
                    else
                    {
                        radDocking?.SetPaneVisibility(NavigationPaneControlKey, true);
                    }
                    break;

                case "ShowFormatInspector":
                    this.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ShowFormatInspector = ShowFormatInspector;
                    if (ShowFormatInspector)
                    {
                        radDocking?.ShowOrCreateRadPane(new RadPaneCreateOptions
                        {
                            ContainerInitialPosition = DockState.DockedRight,
                            ContainerName = "radReport Inspector".Replace(" ", ""),
                            ContainerOrientation = System.Windows.Controls.Orientation.Vertical,
                            ContentResourceKey = FormatInspectorPaneControlKey,
                            PaneGroupVerticalAlignment = VerticalAlignment.Stretch,
                            PaneHeader = "Report Inspector",
                            CanDockInDocumentHost = false
                        });
                        // Pane headers are applied again after the pane may have been created. The
                        // inspection snapshot is refreshed only when a file is loaded, because
                        // there is nothing to inspect otherwise.
                        if (this.radDocking != null)
                        {
                            DockingPaneHeaderUtility.ApplyViewPaneHeaders(this.radDocking, this);
                        }
                        if (this.IsFileLoaded)
                        {
                            this.RequestPackageInspectionSnapshotRefresh(false);
                        }
                    }
                    else
                    {
                        radDocking?.SetPaneVisibility(FormatInspectorPaneControlKey, true);
                    }
                    break;

                case "ShowReportsManager":
                    // When shown, the reports pane is created on the left if it is missing, its
                    // headers are applied again, and the manager's items are refreshed if the
                    // manager exists.
                    this.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ShowReportsManager = ShowReportsManager;
                    if (ShowReportsManager)
                    {
                        radDocking?.ShowOrCreateRadPane(new RadPaneCreateOptions
                        {
                            ContainerInitialPosition = DockState.DockedLeft,
                            ContainerName = "radReports",
                            ContainerOrientation = System.Windows.Controls.Orientation.Vertical,
                            ContentResourceKey = ReportsManagerPaneControlKey,
                            PaneGroupVerticalAlignment = VerticalAlignment.Stretch,
                            PaneHeader = MainWindowViewModel.ReportsPaneTitle,
                            CanDockInDocumentHost = false
                        });
                        if (this.radDocking != null)
                        {
                            DockingPaneHeaderUtility.ApplyViewPaneHeaders(this.radDocking, this);
                        }
                        reportsManagerViewModel?.RefreshItems();
                    }
                    else
                    {
                        radDocking?.SetPaneVisibility(ReportsManagerPaneControlKey, true);
                    }
                    break;
            }
        }

        /// <summary>
        /// Clears per-file state before another citation file loads. File handles are released
        /// first, then the selected item and displayed source are cleared before the source
        /// collection is replaced. The replacement goes through BibliographicSources, so it is
        /// dropped if BibliographicSourcesViewModel is null.
        /// </summary>
        private void PrepareForCitationFileSwitch()
        {
            // The bibliographic sources, selected citation, and rendered document will be rebuilt
            // from the newly loaded file.
            isProcessingMigration = false;
            // Cached sources are cleared here so entries from the previous file are not reused.
            cachedBibliographicSources.Clear();
            CiteReportUtility?.ReleaseCitationReportFileHandles();
            if (BibliographicSourcesViewModel != null)
            {
                BibliographicSourcesViewModel.SelectedCitableItem = null;
            }
            BibliographicSourceViewModel_CurrentlyDisplayed = null;
            BibliographicSources = new ObservableCollection<BibliographicSourceViewModel>();
            ClearDocumentViewer();
            UpdateStatusBarSupportingDocuments();

            // Reset the package inspection snapshot.
            CurrentPackageInspectionSnapshot = ReportPackageInspectionSnapshot.Empty;
            // The notification is raised here so bindings pick up the empty snapshot.
            RaisePropertyChanged(nameof(CurrentPackageInspectionSnapshot));
        }

        public bool IsOpenAIRequestVisible
        {
            get { return isOpenAIRequestVisible; }
            set { this.ChangeProperty(ref isOpenAIRequestVisible, value); }
        }

        public bool IsOpenAIRequestAllowed
        {
            get { return isOpenAIRequestAllowed; }
            set { this.ChangeProperty(ref isOpenAIRequestAllowed, value); }
        }

        public bool IsAIRequestAllowed
        {
            get { return isAIRequestAllowed; }
            set
            {
                this.ChangeProperty(ref isAIRequestAllowed, value);          
            }
        }

        /// <summary>
        /// FilteredApiKeyNames depends on this flag, so its notification is raised only when
        /// ChangeProperty returns true.
        /// </summary>
        public bool IsAIRequestVisible
        {
            get { return isAIRequestVisible; }
            set
            {
                if (this.ChangeProperty(ref isAIRequestVisible, value))
                {
                    RaisePropertyChanged(nameof(FilteredApiKeyNames));
                }
            }
        }

        /// <summary>
        /// Builds a new collection on each get and returns an empty one when there are no key
        /// names. A missing ApiKeys list becomes an empty sequence of configured ids, so the helper
        /// still gets a value.
        /// </summary>
        public ObservableCollection<ApiKeyNameViewModel> FilteredApiKeyNames
        {
            get
            {
                if (this.WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel?.ApiKeyNames == null)
                    return new ObservableCollection<ApiKeyNameViewModel>();

                var apiKeyNames = WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ApiKeyNames;
                var configuredApiKeyNames = WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel?.ApiKeys?
                    .Select(k => k.ProgrammaticId)
                    ?? Enumerable.Empty<string>();

                return ApiKeyFilterHelper.GetFilteredApiKeyNames(apiKeyNames, configuredApiKeyNames, IsAIRequestVisible);
            }
        }

        public bool IsValidatingApiKeys
        {
            get { return isValidatingApiKeys; }
            // The private setter means only this class can mark validation as running.
            private set { this.ChangeProperty(ref isValidatingApiKeys, value); }
        }

        /// <summary>
        /// Uses the given view model, or the stored one if none is given, and does nothing if both
        /// are null. isRefreshingLinkedReportSaveOptions stays true for the whole fill. The finally
        /// block clears it and notifies the export bindings even if population throws.
        /// </summary>
        private void RefreshLinkedReportSaveOptionsFromFileData(LinkedReportSaveOptionsViewModel viewModel = null)
        {
            var target = viewModel ?? linkedReportSaveOptionsViewModel;
            if (target == null)
            {
                return;
            }

            isRefreshingLinkedReportSaveOptions = true;

            try
            {
                // When file data is loaded, the values come from it. Otherwise the hard-coded
                // defaults are applied.
                if (this.CitationReportFileData != null)
                {
                    SolreTro.Windows.Reporting.LinkedReportExportOptionsUtility.PopulateFromFileData(
                        target,
                        this.CitationReportFileData);
                }
                else
                {
                    SolreTro.Windows.Reporting.LinkedReportExportOptionsUtility.ApplyHardCodedDefaults(target);
                }

                // With no file data, citations are shown (false), and the logo path is null when
                // the environment is missing.
                target.CitationsHidden = this.CitationReportFileData?.CitationHide ?? false;
                target.LogoFilePath = this.WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel?.LogoFilePath;

                // EnsureExportSettings is called only when file data exists, and null is passed
                // otherwise. The environment's instruction file replaces the target's value only
                // if the path is not blank and the file exists on disk; otherwise the current
                // value is kept.
                if (SolreTro.Windows.Reporting.LinkedReportExportOptionsUtility.ShouldApplyEnvironmentDefaultInstructionFile(
                        this.CitationReportFileData != null
                            ? SolreTro.Windows.Reporting.LinkedReportExportOptionsUtility.EnsureExportSettings(this.CitationReportFileData)
                            : null))
                {
                    var instructionFilePath = this.WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel?.CustomInstructionFile;
                    if (!string.IsNullOrWhiteSpace(instructionFilePath)
                        && File.Exists(instructionFilePath))
                    {
                        target.CustomInstructionFile = instructionFilePath;
                    }
                }
            }
            finally
            {
                isRefreshingLinkedReportSaveOptions = false;
                target.NotifyExportOptionBindingProperties();
            }
        }
    }
}
