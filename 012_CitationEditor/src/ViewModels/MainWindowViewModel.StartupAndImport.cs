/*
 * Runs the editor's startup sequence and hosts the report-switching, citation-insertion and
 * bulk-import commands for the main window's view model. Startup reports progress to the splash
 * screen, resolves the AI request service, prepares local files and sets the title, timing each
 * step. The IReportSwitchHost members let the report-switching utility reload documents, rebuild
 * the investigation storage from the project view model, and sync live-link citations across
 * reports in one citation file. Bulk import runs an item-key settings dialog when needed, then a
 * file-import wizard. While the wizard is open, collection-change and import handlers name the
 * selected files and turn each import into a bibliographic source.
 */
using CitationEditor.Helpers;
using CitationEditor.Ribbon;
using CitationEditor.Utilities;
using CitationEditor.Services;
using System.Windows;
using System.Windows.Threading;
using Telerik.Windows.Controls.Docking;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Diagnostics;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Platform;
using SolreTro.IO;
using Telerik.Windows.Documents.Model;
using SolreTro.Windows.Diagnostics;
using SolreTro.Windows.Controls.Dialogs;
using SolreTro.Windows.Controls.ViewModels;
using SolreTro.Windows.Documents.Import;
using SolreTro.Windows.Documents.Import.Dialogs;
using SolreTro.Windows.Documents.Import.IO;
using SolreTro.Windows.Documents.Import.ViewModels;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Word.Citation;
using SolreTro.Windows.Word.ViewModels;
using SolreTro.OpenXml.Office.Word.TelerikExtension;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;

namespace CitationEditor.ViewModels
{
    public partial class MainWindowViewModel : ViewModelBase, IReportLoadHost, CitationEditor.Utilities.IGlobalSupportingDocumentSearchContext, IUserOptionsHost, IReportSwitchHost
    {

        internal void LoadWordCitationEditor()
        {
            // Every trace line reports elapsed milliseconds from viewModelStopwatch, or 0 when it
            // is null, so the startup phases can be compared in one log.
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Information, 0, $"LoadWordCitationEditor start: {viewModelStopwatch?.ElapsedMilliseconds ?? 0} ms");

            App.UpdateSplashScreenProgress("Initializing application services...");
            CurrentUser = WordEnvironmentManagerStorage.CitationUser;
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"After CurrentUser assignment: {viewModelStopwatch?.ElapsedMilliseconds ?? 0} ms");

            // The resolved instance is not kept; only the resolution matters here. Any exception
            // is downgraded to a warning, so startup continues without the AI service.
            try
            {
                StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Before AIRequestHandlerService resolution: {viewModelStopwatch?.ElapsedMilliseconds ?? 0} ms");
                App.UpdateSplashScreenProgress("Loading AI services...");
                DependencyContainerBootstrapper.DependencyContainer.Resolve<Services.AIRequestHandlerService>();
                StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"After AIRequestHandlerService resolution: {viewModelStopwatch?.ElapsedMilliseconds ?? 0} ms");
            }
            catch (Exception ex)
            {
                StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Warning, 0, "Failed to initialize AIRequestHandlerService: " + ex.Message);
            }

            // LocalFilesHelper.StartHelper() creates directories and loads local files from disk
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Before LocalFilesHelper.StartHelper(): {viewModelStopwatch?.ElapsedMilliseconds ?? 0} ms");
            App.UpdateSplashScreenProgress("Preparing file system...");
            // Unlike the AI service step, this call has no try block, so an exception here ends
            // LoadWordCitationEditor before the title is set.
            LocalFilesHelper.StartHelper();
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"After LocalFilesHelper.StartHelper(): {viewModelStopwatch?.ElapsedMilliseconds ?? 0} ms");

            SetDocumentTitle(null);
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Information, 0, $"LoadWordCitationEditor complete: {viewModelStopwatch?.ElapsedMilliseconds ?? 0} ms");
        }

        private void RadDocking_PreviewClose(object sender, StateChangeEventArgs e)
        {
            if (e.Panes != null)
            {
                // Each of the three checks is independent, so one close event carrying several
                // panes can clear several flags. The navigation pane is matched by header text;
                // the other two are matched by content resource key. SingleOrDefault throws if two
                // panes match the same test.
                if (e.Panes.ToList().SingleOrDefault(o => o.Header?.ToString() == NavigationPane) != null)
                {
                    ShowReportNavigation = false;
                }
                if (e.Panes.ToList().SingleOrDefault(o => SolreTro.Windows.Docking.Behaviors.DockingPanePersistence.GetContentResourceKey(o) == FormatInspectorPaneControlKey) != null)
                {
                    ShowFormatInspector = false;
                }
                if (e.Panes.ToList().SingleOrDefault(o => SolreTro.Windows.Docking.Behaviors.DockingPanePersistence.GetContentResourceKey(o) == ReportsManagerPaneControlKey) != null)
                {
                    ShowReportsManager = false;
                }
            }
        }

        /// <summary>
        /// The explicit IReportSwitchHost members expose this view model's state and operations to
        /// the report-switching utility without making them public on the class.
        /// </summary>
        ILinkBuilder IReportSwitchHost.LinkBuilder => linkBuilder;

        bool IReportSwitchHost.HasOpenCitationReport => CiteReportUtility?.CitationReportFile != null;

        IUser IReportSwitchHost.UserViewModel => WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel?.UserViewModel;

        void IReportSwitchHost.LoadReportDocument(RadDocument document)
        {
            // The flag is raised only for the duration of Load and is cleared in finally, so it
            // cannot stay set if Load throws.
            suppressFullDocumentLoadedReload = true;
            try
            {
                Load(document);
            }
            finally
            {
                suppressFullDocumentLoadedReload = false;
            }
        }

        void IReportSwitchHost.ApplyBibliographicSourcesToDocument(RadDocument document)
        {
            ApplyBibliographicSourcesToDocument(document);
        }

        void IReportSwitchHost.SyncInvestigationStorage()
        {
            // Without a project view model or open file data there is nothing to convert, so the
            // sync is skipped.
            if (InvestigationProjectViewModel == null || CitationReportFileData == null)
            {
                return;
            }

            SyncInvestigationStorageFromProject();
        }

        private void SyncInvestigationStorageFromProject()
        {
            if (InvestigationProjectViewModel == null || CitationReportFileData == null)
            {
                return;
            }

            // The stored investigation is rebuilt from the project view model on every call and
            // replaces the previous InvestigationStorage. The PersonBusiness of each source is
            // passed along with null entries dropped; if BibliographicSources is null, null is
            // passed.
            CitationReportFileData.InvestigationStorage =
                SolreTro.Windows.Reporting.CitationReport.InvestigationProjectUtility.ConvertToStorageUsingExtensions(
                    InvestigationProjectViewModel,
                    linkBuilder,
                    WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel?.UserViewModel,
                    BibliographicSources?
                        .Select(source => source.PersonBusiness)
                        .Where(personBusiness => personBusiness != null));

            SolreTro.Windows.Reporting.PersonBusinessPersistenceDiagnostics.LogStorage(
                "SyncInvestigationStorage",
                CitationReportFileData.InvestigationStorage,
                BibliographicSources);
        }

        internal void SyncPersonBusinessPersistenceSnapshot(string phase)
        {
            // Syncs first so the logged snapshot matches the current project. When
            // CitationReportFileData is null, the sync returns early and null storages are logged
            // under the phase label, which defaults to "Snapshot".
            SyncInvestigationStorageFromProject();
            SolreTro.Windows.Reporting.PersonBusinessPersistenceDiagnostics.LogStorages(
                phase ?? "Snapshot",
                CitationReportFileData?.InvestigationStorage,
                CitationReportFileData?.BibliographicSourceStorages);
        }

        void IReportSwitchHost.RefreshReportsManager()
        {
            reportsManagerViewModel?.RefreshItems();
        }

        private void ScheduleReportsManagerRefreshAfterOpen()
        {
            // With no WPF application there is no dispatcher, so the refresh runs at once,
            // synchronously and without timing.
            Dispatcher dispatcher = System.Windows.Application.Current?.Dispatcher;
            if (dispatcher == null)
            {
                ((IReportSwitchHost)this).RefreshReportsManager();
                return;
            }

            // Background priority queues the refresh behind input and rendering work, so opening a
            // report is not held up by it. Its duration is logged as a deferred phase; the
            // returned operation is discarded on purpose.
            _ = dispatcher.InvokeAsync(() =>
            {
                System.Diagnostics.Stopwatch stopwatch = System.Diagnostics.Stopwatch.StartNew();
                ((IReportSwitchHost)this).RefreshReportsManager();
                stopwatch.Stop();
                ReportLoadPhaseTiming.LogDeferredPhase("RefreshReportsManager", stopwatch.ElapsedMilliseconds);
            }, DispatcherPriority.Background);
        }

        /// <summary>
        /// Creates additional reports from the selected template(s) documents after the primary report has been opened.
        /// This is used when multiple templates are selected: the first template opens normally, and the remaining
        /// templates are created as new reports in the same citation file/selector.
        /// </summary>
        public void CreateAdditionalReportsFromStartupTemplates(System.Collections.Generic.IReadOnlyList<string> templatePaths)
        {
            // Returns without doing anything for a null or empty list, or when no report-switch
            // utility exists.
            if (templatePaths == null || templatePaths.Count == 0 || reportSwitchUtility == null)
            {
                return;
            }

            for (int i = 0; i < templatePaths.Count; i++)
            {
                string templatePath = templatePaths[i];
                // Blank or nonexistent paths are skipped silently and create no report.
                if (string.IsNullOrWhiteSpace(templatePath) || !System.IO.File.Exists(templatePath))
                {
                    continue;
                }

                // The new report takes the template's file name without its extension; for
                // example, a template at C:\T\Memo.docx creates a report named "Memo".
                string reportName = System.IO.Path.GetFileNameWithoutExtension(templatePath);
                // Only the last existing template path switches to its new report; pending
                // changes are saved without a prompt before each creation. If the last path is
                // blank or missing, no report is switched to, and only SaveLoadedFile below
                // persists the result.
                bool isActiveReport = i == templatePaths.Count - 1;
                reportSwitchUtility.TryCreateReport(reportName, duplicateActive: false, templatePath: templatePath, autoSavePendingChanges: true, switchToNewReport: isActiveReport);
            }

            // The reports manager is refreshed once, after all reports are created, rather than
            // once per report.
            reportsManagerViewModel?.RefreshItems();
            try
            {
                // The single save after the loop passes this method's name as its argument.
                CiteReportUtility?.SaveLoadedFile(nameof(CreateAdditionalReportsFromStartupTemplates));
            }
            catch
            {
                // Optional startup template reports are best-effort and never block report loading.
            }
        }

        void IReportSwitchHost.EnsureReportViewModelsInitialized()
        {
            // Initialization is lazy: an existing ReportViewModels collection is left as it is.
            if (ReportViewModels == null)
            {
                InitializeReportViewModelsFromInvestigation();
            }
        }

        void IReportSwitchHost.MarkReportMetadataChanged()
        {
            // Marks the loaded file as changed so the report metadata edit is treated as unsaved.
            CiteReportUtility?.TrySetDocumentChanged(true);
        }

        void IReportSwitchHost.ApplyActiveReportEditProtection()
        {
            ApplyReadOnlySessionState();
        }

        bool IReportSwitchHost.TrySyncReportCitations(Guid reportId)
        {
            // An empty report id, or no open citation file, returns false at once; nothing is
            // synced and the reports manager is not refreshed.
            if (reportId == Guid.Empty || CiteReportUtility?.CitationReportFile == null)
            {
                return false;
            }

            // The active id is captured before syncing. For example, syncing report A while A is
            // active refreshes the citation display, marks the file changed and refreshes the
            // manager. Syncing B while A is active skips the display refresh. The manager is
            // refreshed even when the sync fails.
            Guid activeReportId = CitationReportFileData?.FileGuid ?? Guid.Empty;
            bool synced = bibliographicSourceSyncUtility.TrySyncLiveLinkReportCitations(reportId);
            if (synced && activeReportId == reportId)
            {
                RefreshCitationDisplayAfterLinkedReportChange();
            }

            if (synced)
            {
                CiteReportUtility?.TrySetDocumentChanged(true);
            }

            reportsManagerViewModel?.RefreshItems();
            return synced;
        }

        bool IReportSwitchHost.TrySyncAllOutOfSyncReports()
        {
            if (CiteReportUtility?.CitationReportFile == null)
            {
                return false;
            }

            Guid activeReportId = CitationReportFileData?.FileGuid ?? Guid.Empty;
            // If the bulk sync reports nothing synced, the method returns false without marking
            // changes or refreshing anything.
            if (!bibliographicSourceSyncUtility.SyncAllOutOfSyncLiveLinkReports())
            {
                return false;
            }

            Dispatcher dispatcher = System.Windows.Application.Current?.Dispatcher;
            // After a bulk sync the active report is synced again through TrySyncReportCitations,
            // so its displayed citations refresh. That call refreshes the manager a second time
            // and marks the file changed only if its own sync succeeds.
            void refreshAfterSync()
            {
                CiteReportUtility?.TrySetDocumentChanged(true);
                reportsManagerViewModel?.RefreshItems();
                if (activeReportId != Guid.Empty)
                {
                    ((IReportSwitchHost)this).TrySyncReportCitations(activeReportId);
                }
            }

            // Runs inline on the UI thread or when no dispatcher exists. Otherwise Invoke blocks
            // until the refresh has run on the UI thread, so true is returned only after it
            // finishes.
            if (dispatcher == null || dispatcher.CheckAccess())
            {
                refreshAfterSync();
            }
            else
            {
                dispatcher.Invoke(refreshAfterSync);
            }

            return true;
        }

        void IReportSwitchHost.PropagateReportTitleChange(string previousTitle, string newTitle)
        {
            // The citation display is refreshed only when the propagation reports that something
            // changed.
            if (bibliographicSourceSyncUtility.PropagateReportTitleChange(previousTitle, newTitle))
            {
                RefreshCitationDisplayAfterLinkedReportChange();
            }
        }

        /// <summary>
        /// Pushes live-link citation metadata from the active report to other reports that share the same selector row.
        /// </summary>
        internal void PropagateLiveLinkChangesToOtherReports()
        {
            // With no open file data, or a file whose GUID is empty, there is no active report to
            // propagate from, so nothing is pushed.
            Guid activeReportId = CitationReportFileData?.FileGuid ?? Guid.Empty;
            if (activeReportId == Guid.Empty)
            {
                return;
            }

            bibliographicSourceSyncUtility.PropagateLiveLinkChangesToAllReports(activeReportId);
        }

        internal void StartUpVideoOption()
        {
            // Only call ShowStartupVideo when this parameter is false.  It is
            // set to false when the "Do not show this dialog box again" is not checked.
            // Once it is checked the method is no longer called.
            if (!WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.HideIntroductionVideo && UserHelpUtility!= null)
            {
                // The value the video dialog returns becomes the stored flag, so a true result
                // stops this call on later starts.
                WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.HideIntroductionVideo = UserHelpUtility.ShowStartupVideo();
            }
        }

        private void MyMenuItemCommandHandler(object obj)
        {
            // Shows the document viewer's selected text in an information message box.
            MessageBox.Show(DocumentViewer.GetSelectedText(), string.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        private void CiteFromDocumentCommandHandler(object obj)
        {
            // Page, displayed source and path are captured before the menus close. The deferred
            // action then cites the location as it was when the command was invoked.
            int pageNumber = DocumentViewer.CurrentPageNumber;
            BibliographicSourceViewModel displayedSource = BibliographicSourceViewModel_CurrentlyDisplayed;
            string sourcePath = DocumentViewer.SourcePath;
            ContextMenuCloseUtility.CloseMenusAndDefer(() =>
            {
                // The edit-protection check runs before the loaded-file check; either one stops
                // the insertion.
                if (TryBlockActiveReportDocumentEdit())
                {
                    return;
                }
                if (!LoadedFileUICheck()) return;

                // With no displayed source view model, the citation is built from the viewer's
                // file path. The empty string inserts a citation with no quoted text.
                if (displayedSource == null)
                {
                    InsertText(sourcePath, pageNumber, string.Empty, true);
                }
                else
                {
                    InsertText(displayedSource, string.Empty, pageNumber, true);
                }
            });
        }

        private void InsertandCiteTextFromDocumentCommandHandler(object obj)
        {
            int pageNumber = DocumentViewer.CurrentPageNumber;
            // The selected text is captured with the other values; a blank or whitespace-only
            // selection shows a warning instead of inserting anything.
            string insertText = DocumentViewer.GetSelectedText();
            BibliographicSourceViewModel displayedSource = BibliographicSourceViewModel_CurrentlyDisplayed;
            string sourcePath = DocumentViewer.SourcePath;
            ContextMenuCloseUtility.CloseMenusAndDefer(() =>
            {
                if (TryBlockActiveReportDocumentEdit())
                {
                    return;
                }
                if (!LoadedFileUICheck()) return;
                if (string.IsNullOrWhiteSpace(insertText))
                {
                    MessageBox.Show(Properties.Resources.NoSelectedTextText, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    if (displayedSource == null)
                    {
                        InsertText(sourcePath, pageNumber, insertText, true);
                    }
                    else
                    {
                        InsertText(displayedSource, insertText, pageNumber, true);
                    }
                }
            });
        }

        private bool CanInsertCiteTextFromDocumentCommandHandler()
        {
            // The command is enabled only outside any format-only range, and only while report
            // citations are visible.
            return !MainDocumentEditor.IsInAnyFormatOnlyRange() && IsReportCitationsVisible();
        }

        private void OpenAiCommandHandler(object obj)
        {
            RewriteOpenAIText();
        }


        private void AddCitationCancelCommandHandler(object obj)
        {
            // Cancelling swaps the add-citation panel back for the citation grid.
            ShowCitationGrid = true;
            ShowAddCitation = false;
        }

        private void AddCitationCommandHandler(object obj)
        {
            // Protected or unloaded documents stop the command before the add-citation form is
            // reset and shown in place of the grid.
            if (TryBlockActiveReportDocumentEdit())
            {
                return;
            }

            if (!LoadedFileUICheck()) return;
            AddCitationViewModel.Reset();
            ShowCitationGrid = false;
            ShowAddCitation = true;
        }

        private void BulkImportCommandHandler(object obj)
        {
            if (!LoadedFileUICheck()) return;

            // Import needs both a project document manager and open file data; otherwise the user
            // is told to save the file first.
            if (InvestigationProjectViewModel?.DocumentManager == null
                || CitationReportFileData == null)
            {
                MessageBox.Show(Properties.Resources.MustSaveFileText, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // Settings that are missing, or that have a blank prefix, must be set through the
            // dialog before importing.
            if (InvestigationProjectViewModel.DocumentManager.ItemKeySettings == null
                || string.IsNullOrWhiteSpace(InvestigationProjectViewModel.DocumentManager.ItemKeySettings.Prefix))
            {
                ItemKeySettingsDialog dialog = new ItemKeySettingsDialog()
                {
                    WindowStartupLocation = WindowStartupLocation.CenterOwner,
                    Owner = System.Windows.Application.Current?.MainWindow
                };
                // If the dialog's DataContext is not the expected view model, the dialog is never
                // shown and the flow continues to the wizard without syncing settings.
                if (dialog.DataContext is ItemKeySettingsDialogViewModel viewModel)
                {
                    if (InvestigationProjectViewModel.DocumentManager.ItemKeySettings == null)
                    {
                        // Missing settings are created with four digits and a starting number of
                        // 1, so the dialog opens on defaults rather than empty values.
                        InvestigationProjectViewModel.DocumentManager.ItemKeySettings = new SolreTro.Documents.ViewModel.ItemKeySettingsViewModel
                        {
                            NumberOfDigits = 4,
                            StartingNumber = 1,
                        };
                    }
                    if (InvestigationProjectViewModel.DocumentManager.ItemKeySettings is SolreTro.Documents.ViewModel.ItemKeySettingsViewModel itemKeySettingsViewModel)
                    {
                        viewModel.ItemSource = itemKeySettingsViewModel;
                    }
                    // A null storage list compares as false here, so the dialog sees no existing
                    // supporting documents.
                    viewModel.HasExistingSupportingDocuments = CitationReportFileData?.BibliographicSourceStorages?.Count > 0;

                    // Closing or cancelling the settings dialog abandons the whole import.
                    if (dialog.ShowDialog() != true)
                    {
                        return;
                    }
                    SyncImportWizardItemKeySettingsToStorage();
                }
            }
            else
            {
                SyncImportWizardItemKeySettingsToStorage();
            }
            if (!TryGetImportWizardPreExistingFileUrls(out IList<string> preExistingFileUrls))
                return;
            FileImportWizardDialog wizard = new FileImportWizardDialog()
            {
                Owner = System.Windows.Application.Current?.MainWindow,
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            };
            // The import handler is attached before the wizard opens and detached in finally, so
            // it never outlives this dialog.
            wizard.FileImported += OnFileImported;
            try
            {
                if (wizard.DataContext is FileImportWizardViewModel viewModel)
                {
                    viewModel.PreExistingFiles = preExistingFileUrls;
                    // Files with the .cit extension cannot be imported as supporting documents.
                    viewModel.ExcludeFileTypes = new List<string>() { ".cit" };
                    viewModel.FileFilter = new SupportingDocumentFileFilter();
                    viewModel.FileFactory = new SupportingDocumentFileFactory();
                    viewModel.DisplayNameHeader = SolreTro.Windows.Reporting.Properties.Resources.CitationNameText;
                    if (viewModel.SelectedFiles is ObservableCollection<IFile> selectedFilesCollection)
                    {
                        // FilesCollectionChangedHandler renumbers display names whenever the
                        // wizard's selection changes.
                        selectedFilesCollection.CollectionChanged += FilesCollectionChangedHandler;
                    }
                }
                // The backup timer is paused while the modal wizard is open and restarted in
                // finally, even if the wizard throws.
                CiteReportUtility.StopBackupTimer();
                wizard.ShowDialog();
            }
            finally
            {
                wizard.FileImported -= OnFileImported;
                if (wizard.DataContext is FileImportWizardViewModel viewModel)
                {
                    if (viewModel.SelectedFiles is ObservableCollection<IFile> selectedFilesCollection)
                    {
                        selectedFilesCollection.CollectionChanged -= FilesCollectionChangedHandler;
                        // For each extracted embedded PDF, the parent and embedded sources are
                        // found by tag name, taking the first match of each. The parent link is
                        // set only when both are found.
                        foreach (IFile file in selectedFilesCollection)
                        {
                            if (file is FileViewModel fileViewModel && fileViewModel.IsExtractedPdfEmbeddedFile)
                            {
                                BibliographicSourceViewModel parentSourceViewModel = bibliographicSourcesViewModel.BibliographicSources.FirstOrDefault(o => o.TagName == fileViewModel.ParentFileDisplayName);
                                BibliographicSourceViewModel embeddedSourceViewModel = bibliographicSourcesViewModel.BibliographicSources.FirstOrDefault(o => o.TagName == fileViewModel.DisplayName);
                                if (parentSourceViewModel != null && embeddedSourceViewModel != null)
                                {
                                    embeddedSourceViewModel.ParentBibliographicSourceId = parentSourceViewModel.Id;
                                }
                            }
                        }
                        // Temporary files are cleaned up only when SelectedFiles is an
                        // ObservableCollection, the same condition as the handler hookup.
                        viewModel.CleanUpTempFiles();
                    }
                }
                CiteReportUtility.RestartBackupTimer();
            }

            // Runs whether or not anything was imported, but only when the finally block completes
            // without an exception.
            UpdateStatusBarSupportingDocuments();
        }

        private bool IsReportCitationsVisible()
        {
            // Without open file data, citations count as not visible; otherwise they are visible
            // unless CitationHide is set.
            if (CiteReportUtility?.CitationReportFileData == null) return false;
            return !this.CitationReportFileData.CitationHide;
        }

        private bool CanExecuteBulkImportCommandHandler()
        {
            // Bulk import is disabled only when the sources view model is read-only; a null view
            // model leaves it enabled.
            if (this.BibliographicSourcesViewModel?.ReadOnly ?? false) return false;
            return true;
        }
        
        private void OnFileImported(object sender, EventArgs eventArgs)
        {
            // Events of any other type are ignored. The cast of ImportResult below is a direct
            // cast and throws for a result that is not an IPdfImportResult.
            FileImportedEventArgs? eventArgsTyped = eventArgs as FileImportedEventArgs;
            if (eventArgsTyped == null) return;
            IPdfImportResult? importResult = (IPdfImportResult)eventArgsTyped.ImportResult;
            // The MRU count is updated only when a source was created. Article citation files are
            // also saved after each such import.
            if (supportingDocumentUtility.CreateBibliographicSourceFromImport(importResult))
            {
                UpdateMruFileCount();
                if (this.CitationFileType == CitationFileType.ArticleCitationFile)
                {
                    SaveLoadedFile();
                }
            }
        }

        private void FilesCollectionChangedHandler(object? sender, NotifyCollectionChangedEventArgs e)
        {
            // Handle ObservableCollection<IFile> changes and update DisplayName through ViewModels
            if (!(sender is ObservableCollection<IFile> files))
                return;

            try
            {
                // Settings are synced first so numbering uses the current prefix settings. Without
                // stored settings the handler stops, and the display names are left unchanged.
                SyncImportWizardItemKeySettingsToStorage();
                if (CitationReportFileData?.InvestigationStorage?.ItemKeySettings == null)
                    return;

                // The existing non-empty tag names are handed to the name generator along with the
                // count needed.
                List<string> existingKeyNames = BibliographicSourcesViewModel?.BibliographicSources?
                    .Select(b => b.TagName)
                    .Where(name => !string.IsNullOrEmpty(name))
                    .ToList() ?? [];
                // Plain IFile entries always count; a FileViewModel counts only when WillImport is
                // set. For example, with three files where the middle one is excluded, two names
                // are generated: the first goes to file one, the middle name is cleared and the
                // second goes to file three.
                int willImportCount = files.Count(f => !(f is FileViewModel fv) || fv.WillImport);
                List<string> generatedNames = CitationReportFileDataExtensions.GetNextDefaultTagNumbers(
                    CitationReportFileData,
                    willImportCount,
                    existingKeyNames);

                int nameIndex = 0;
                foreach (IFile file in files)
                {
                    if (file is FileViewModel fileViewModel && !fileViewModel.WillImport)
                    {
                        // WillImport false: clear display name so it doesn't take up a key number
                        fileViewModel.DisplayName = string.Empty;
                        continue;
                    }
                    // WillImport true (or plain IFile): apply generated name
                    file.DisplayName = generatedNames[nameIndex];
                    nameIndex++;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including an index error if fewer names come back than files need,
                // is written only to debug output, and the names stay as they were.
                Debug.WriteLine($"Error handling collection change in Citation Editor: {ex.Message}");
            }
        }

        private void SyncImportWizardItemKeySettingsToStorage()
        {
            // Does nothing without project settings or open file data; a missing
            // InvestigationStorage is created so the settings have somewhere to go.
            if (InvestigationProjectViewModel?.DocumentManager?.ItemKeySettings == null || CitationReportFileData == null)
                return;

            if (CitationReportFileData.InvestigationStorage == null)
            {
                CitationReportFileData.InvestigationStorage = new SolreTro.Windows.Reporting.CitationReport.InvestigationStorage();
            }

            SolreTro.Documents.Dto.ItemKeySettings? itemKeySettings = SolreTro.Windows.Reporting.CitationReport.InvestigationProjectUtility.ConvertItemKeySettingsToStorageUsingExtensions(InvestigationProjectViewModel);
            // The stored settings are overwritten only when the conversion returns a value, so
            // existing ones survive a null result.
            if (itemKeySettings != null)
            {
                CitationReportFileData.InvestigationStorage.ItemKeySettings = itemKeySettings;
            }
        }

        private bool TryGetImportWizardPreExistingFileUrls(out IList<string> preExistingFileUrls)
        {
            // Collects the non-blank URLs of existing sources, or an empty list when there are
            // none, so the wizard knows which files are already present. The method returns true
            // in every case.
            preExistingFileUrls = BibliographicSourcesViewModel?.BibliographicSources?
                .Select(b => b.URL)
                .Where(url => !string.IsNullOrWhiteSpace(url))
                .ToList() ?? new List<string>();
            return true;
        }
    }
}
