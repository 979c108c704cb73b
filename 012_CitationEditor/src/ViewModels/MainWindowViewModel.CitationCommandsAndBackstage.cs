/*
 * Connects the investigation project to the main window and carries out the citation, Backstage
 * and status-bar commands. Reports are taken from the investigation project into ReportViewModels,
 * with one report chosen as current. The investigation name is kept in step with the loaded file
 * name and the linked report options. The isApplyingInvestigationNameDefault flag marks name
 * changes made by code, so the Name handler does not treat them as user edits. Long work is
 * wrapped in begin/end pairs: BeginWaitStatus with EndInsertWait, and BeginSaveStatus with
 * EndSaveWaitCursor. These pairs set the wait cursor and force the status text to draw while the
 * UI thread is busy.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using CitationEditor.Helpers;
using CitationEditor.Properties;
using CitationEditor.Ribbon;
using CitationEditor.Utilities;
using SolreTro.DataTypes.ViewModel;
using SolreTro.OpenXml.Office.Word.TelerikExtension;
using SolreTro.Reports.ViewModel;
using SolreTro.Windows.Docking;
using SolreTro.Windows.Documents.Controls;
using SolreTro.Windows.GridView;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Reporting.ViewModels;
using SolreTro.Windows.StyleManager;
using SolreTro.Windows.Word;
using SolreTro.Windows.Word.Citation;
using SolreTro.Windows.Word.FormatProviders;
using SolreTro.Windows.Word.ViewModels;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Styles;

namespace CitationEditor.ViewModels
{
    public partial class MainWindowViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase, IReportLoadHost, IGlobalSupportingDocumentSearchContext, IUserOptionsHost, IReportSwitchHost
    {
        /// <summary>
        /// Points ReportViewModels at the project's report collection and picks the current report.
        /// Handlers are first removed from the old collection and the old current report, so
        /// running this again never leaves subscriptions on objects that are no longer shown.
        /// </summary>
        private void InitializeReportViewModelsFromInvestigation()
        {
            // With no project nothing changes, and the old collection and its handlers stay
            // attached.
            if (InvestigationProjectViewModel == null)
            {
                return;
            }

            if (ReportViewModels != null)
            {
                ReportViewModels.CollectionChanged -= ReportViewModels_CollectionChanged;
            }

            if (ReportViewModelCurrent != null)
            {
                ReportViewModelCurrent.PropertyChanged -= ReportViewModelCurrent_PropertyChanged;
            }

            // When Reports is not already an ObservableCollection, it is copied into one, with
            // null becoming an empty collection. The copy is written back so that the project and
            // this view model share one instance and see the same additions and removals.
            ObservableCollection<ReportViewModel> reports = InvestigationProjectViewModel.Reports as ObservableCollection<ReportViewModel>;
            if (reports == null)
            {
                reports = new ObservableCollection<ReportViewModel>(InvestigationProjectViewModel.Reports ?? Array.Empty<ReportViewModel>());
                InvestigationProjectViewModel.Reports = reports;
            }

            ReportViewModels = reports;
            ReportViewModels.CollectionChanged += ReportViewModels_CollectionChanged;
            EnsureInvestigationNameDefaultsFromFileName();
            // Removing the handler before adding it means repeated calls on the same project leave
            // only one subscription.
            InvestigationProjectViewModel.PropertyChanged -= InvestigationProjectViewModel_PropertyChanged;
            InvestigationProjectViewModel.PropertyChanged += InvestigationProjectViewModel_PropertyChanged;

            // With no file data the lookup uses Guid.Empty, so only a report whose Id is empty
            // could match.
            Guid activeReportId = CiteReportUtility?.CitationReportFileData?.ReportIdLastUsed ?? Guid.Empty;
            ReportViewModelCurrent = ReportViewModels.FirstOrDefault(report => report.Id == activeReportId);
            // The last-used id wins; otherwise a single report is chosen by default. With three
            // reports and no id match, no report becomes current.
            if (ReportViewModelCurrent == null && ReportViewModels.Count == 1)
            {
                ReportViewModelCurrent = ReportViewModels[0];
            }

            if (ReportViewModelCurrent != null)
            {
                // The current report is only watched, and its id only stamped as FileGuid and
                // ReportIdLastUsed, when file data exists. Without file data a current report can
                // be set but its changes are not handled.
                if (CiteReportUtility?.CitationReportFileData != null)
                {
                    ReportViewModelCurrent.PropertyChanged += ReportViewModelCurrent_PropertyChanged;
                    CiteReportUtility.CitationReportFileData.FileGuid = ReportViewModelCurrent.Id;
                    CiteReportUtility.CitationReportFileData.ReportIdLastUsed = ReportViewModelCurrent.Id;
                }
            }
        }

        /// <summary>
        /// Fills in the investigation name from the loaded file name without its extension. An
        /// empty name always takes the default. On save-as, a name that still equals the old file's
        /// default (ignoring case) follows the new file. Example: name "Draft",
        /// previousFileNameForSaveAs "Draft.x", new file "Final.x" gives "Final"; a name such as
        /// "Case A" is kept.
        /// </summary>
        private void EnsureInvestigationNameDefaultsFromFileName(string previousFileNameForSaveAs = null)
        {
            if (InvestigationProjectViewModel == null || String.IsNullOrWhiteSpace(LoadedFileName))
            {
                return;
            }

            string fileNameDefault = Path.GetFileNameWithoutExtension(LoadedFileName);
            if (String.IsNullOrWhiteSpace(fileNameDefault))
            {
                return;
            }

            string currentName = InvestigationProjectViewModel.Name;
            string nextName = null;

            if (String.IsNullOrWhiteSpace(currentName))
            {
                nextName = fileNameDefault;
            }
            else if (!String.IsNullOrWhiteSpace(previousFileNameForSaveAs))
            {
                string previousDefault = Path.GetFileNameWithoutExtension(previousFileNameForSaveAs);
                if (String.Equals(currentName, previousDefault, StringComparison.OrdinalIgnoreCase))
                {
                    nextName = fileNameDefault;
                }
            }

            if (String.IsNullOrWhiteSpace(nextName))
            {
                return;
            }

            // While the flag is set, the Name change handler skips MarkReportMetadataChanged,
            // because a name filled in by code is not a user edit. The finally block clears the
            // flag even if the setter throws.
            isApplyingInvestigationNameDefault = true;
            try
            {
                InvestigationProjectViewModel.Name = nextName;
            }
            finally
            {
                isApplyingInvestigationNameDefault = false;
            }

            // Storage is synced only when file data and the environment's user view model both
            // exist.
            if (CitationReportFileData != null && WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel?.UserViewModel != null)
            {
                SyncInvestigationStorageFromProject();
            }

            RaisePropertyChanged(nameof(InvestigationName));
            SyncInvestigationNameToLinkedReportOptions();
        }

        /// <summary>
        /// Applies a name that comes from the linked report options. It does nothing while either
        /// name flag is set or no project is loaded. The flag stops the Name handler from marking
        /// metadata changed, so it is marked once, explicitly, below.
        /// </summary>
        private void ApplyInvestigationNameFromLinkedReportOptions(string investigationName)
        {
            if (isSyncingInvestigationName || isApplyingInvestigationNameDefault || InvestigationProjectViewModel == null)
            {
                return;
            }

            isApplyingInvestigationNameDefault = true;
            try
            {
                InvestigationProjectViewModel.Name = investigationName;
            }
            finally
            {
                isApplyingInvestigationNameDefault = false;
            }

            RaisePropertyChanged(nameof(InvestigationName));
            reportSwitchUtility.MarkReportMetadataChanged();
        }

        /// <summary>
        /// Storage is synced on every project property change, not only Name. For Name, the change
        /// is also shown and pushed to the linked options, and it counts as a metadata change only
        /// when no code-driven name change is in progress.
        /// </summary>
        private void InvestigationProjectViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            SyncInvestigationStorageFromProject();

            if (String.Equals(e.PropertyName, nameof(InvestigationProjectViewModel.Name), StringComparison.Ordinal))
            {
                RaisePropertyChanged(nameof(InvestigationName));
                SyncInvestigationNameToLinkedReportOptions();
                if (isApplyingInvestigationNameDefault)
                {
                    return;
                }
                reportSwitchUtility.MarkReportMetadataChanged();
            }
        }

        /// <summary>
        /// Inserts a citation field for a bibliographic source at the editor selection. It refuses
        /// while editing of the active report is blocked or track changes is on, and it warns when
        /// the parameter is not a bibliographic source.
        /// </summary>
        private void ExecuteCiteCommand(object obj)
        {
            if (TryBlockActiveReportDocumentEdit())
            {
                return;
            }

            if (IsTrackChangesEnabled)
            {
                MessageBox.Show(Resources.CantCiteInTrackChangesMessage, string.Empty,
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            if (obj is BibliographicSourceViewModel source)
            {
                using CiteOperationPhaseTiming.Scope phase = CiteOperationPhaseTiming.Begin(DisplayApplicationName, source.TagName);
                // The wait status is shown and drawn before any document work, and EndInsertWait
                // in the finally block clears it whether insertion succeeds, is skipped or throws.
                // The phase names record timing for each step.
                BeginWaitStatus(Resources.InsertingCitationText);
                phase.Phase("WaitStatus");
                // This counter is raised for the whole insertion and lowered in finally, so it
                // stays balanced even when an insertion fails.
                suppressBibliographyAcknowledgementCount++;
                try
                {
                    string selectedSourceText = ActiveDocumentEditor.Document.Selection.GetSelectedPlainText();
                    // Selected text becomes the short title only when the source has none; an
                    // existing short title is never overwritten.
                    if (!String.IsNullOrWhiteSpace(selectedSourceText) && String.IsNullOrWhiteSpace(source.ShortTitle))
                    {
                        source.ShortTitle = selectedSourceText;
                    }

                    // The source and both styles are placed in the document before the field is
                    // inserted, because InsertCitationField is given these styles.
                    EnsureBibliographicSourceInDocument(source);
                    phase.Phase("EnsureSource");

                    StyleDefinition styleLinked = CitationReportFileData.GetLinkedStyleDefinition(MainDocument);
                    StyleDefinition styleAttached = CitationReportFileData.GetAttachedStyleDefinition(MainDocument);

                    MainDocument.EnsureStyleInDocument(styleLinked);
                    MainDocument.EnsureStyleInDocument(styleAttached);
                    phase.Phase("EnsureStyles");

                    InsertCitationResult citeResult = ActiveDocumentEditor.InsertCitationField(source.TagName, source.GetCitationFileType(), styleLinked, styleAttached);
                    phase.Phase(citeResult.Inserted ? "InsertField" : "InsertField-skipped");

                    // TimesCited and the selected item change only when a field was actually
                    // inserted.
                    if (citeResult.Inserted)
                    {
                        source.TimesCited++;
                        SetSelectedItem(new CitationField { SourceName = source.TagName });
                    }

                    // These values are copied into locals so the queued callback does not keep
                    // citeResult.
                    DocumentPosition caretToRestore = citeResult.CaretPosition;
                    bool citationInserted = citeResult.Inserted;

                    // Queued at Input priority, so focus and caret are restored after this handler
                    // and the wait teardown finish. With no Application or dispatcher, this step
                    // does not happen. The caret is moved only after a successful insertion.
                    Application.Current?.Dispatcher?.BeginInvoke(DispatcherPriority.Input, (Action)(() =>
                    {
                        RadRichTextBox editor = Commands?.AssociatedRichTextBox;
                        if (editor != null)
                        {
                            editor.Focus();
                            if (citationInserted && caretToRestore != null)
                            {
                                editor.Document?.CaretPosition.MoveToPosition(caretToRestore);
                            }
                        }
                    }));
                }
                finally
                {
                    suppressBibliographyAcknowledgementCount--;
                    EndInsertWait();
                    phase.Phase("EndWait");
                }
            }
            else
            {
                MessageBox.Show(Resources.NonBibliographicSource, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void ExecuteViewCommand(object obj)
        {
            if (obj is BibliographicSourceViewModel source)
            {
                DisplaySourceURL(source);
            }
            else
            {
                MessageBox.Show(Resources.NonBibliographicSource, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Adds a source from a URL. Other add actions only close the add panel and show the grid.
        /// IsBusyCitationEditor is cleared on every normal return path.
        /// </summary>
        private void ExecuteAddNewCitationCommand(object obj)
        {
            IsBusyCitationEditor = true;
            if (AddCitationViewModel.AddCitationAction == AddCitationAction.URL)
            {
                if (String.IsNullOrWhiteSpace(AddCitationViewModel.UrlAddress))
                {
                    IsBusyCitationEditor = false;
                    return;
                }
                // Duplicates are found by exact, case-sensitive string equality of the URL, so
                // URLs that differ only in case or a trailing slash both get added.
                BibliographicSourceViewModel existingSourceViewModel = bibliographicSourcesViewModel.BibliographicSources.FirstOrDefault(o => o.URL == AddCitationViewModel.UrlAddress);
                if (existingSourceViewModel != null)
                {
                    MessageBox.Show(Resources.SourceAlreadyInCitationSourcesAsText + " '" + existingSourceViewModel.TagName + "'",
                        Resources.AlreadyPresentText, MessageBoxButton.OK, MessageBoxImage.Warning);
                    IsBusyCitationEditor = false;
                    return;
                }
                // The new source gets a temporary tag name and the URL as its description. The
                // local folder is set before CreateBibloSourceDocument receives it.
                BibliographicSourceViewModel newSourceViewModel = BibliographicSourceViewModel.CreateWithDefaults();
                newSourceViewModel.URL = AddCitationViewModel.UrlAddress;
                newSourceViewModel.SourceType = SolreTro.OpenXml.Office.Word.BibliographicReferences.BibliographicSourceType.InternetSite;
                newSourceViewModel.CitationSource = SolreTro.Windows.Word.CitationSource.WebAddress;
                newSourceViewModel.TagName = CitationReportFileData.GetTempTagName();
                newSourceViewModel.Description = AddCitationViewModel.UrlAddress;
                newSourceViewModel.SetLocalFolder(LocalFolder);
                supportingDocumentUtility.CreateBibloSourceDocument(newSourceViewModel);
            }

            UpdateStatusBarBatch();
            ShowAddCitation = false;
            ShowCitationGrid = true;
            IsBusyCitationEditor = false;
        }

        /// <summary>
        /// Acts only when invoked with mouse event args while Alt is held; any other invocation is
        /// ignored. Switching to Full mode also turns off the document index.
        /// </summary>
        private void ExecuteToggleViewerCommand(object obj)
        {
            if (obj is MouseButtonEventArgs && Keyboard.Modifiers.HasFlag(ModifierKeys.Alt))
            {
                if (DocumentViewer.DocumentViewerMode == DocumentViewerMode.ViewerOnly)
                {
                    DocumentViewer.SetDocumentViewerMode(DocumentViewerMode.Full);
                    DocumentViewer.AllowViewDocumentIndex = false;
                }
                else
                {
                    DocumentViewer.SetDocumentViewerMode(DocumentViewerMode.ViewerOnly);
                }
            }
        }
    
        /// <summary>
        /// The saving status is shown first so it is visible while edits are committed and the file
        /// is written. Grid edits are committed before saving so pending cell edits are included.
        /// The wait cursor is left on here; EndSaveWaitCursor clears it.
        /// </summary>
        internal void SaveLoadedFile()
        {
            BeginSaveStatus();
            GridViewEditStateUtility.CommitMainWindowEdits();
            CiteReportUtility.SaveLoadedFile(nameof(SaveLoadedFile));
        }

        /// <summary>
        /// Runs on the UI thread. It stops dispatchTimerStatusBar before writing the text, then
        /// forces a draw so the text appears before the synchronous save blocks the thread.
        /// </summary>
        private void BeginSaveStatus()
        {
            InvokeOnUiThread(() =>
            {
                dispatchTimerStatusBar?.Stop();
                LeftStatus1 = Resources.SavingFileText + "...";
                Mouse.OverrideCursor = Cursors.Wait;
                FlushStatusBarToScreen();
            });
        }

        /// <summary>
        /// Unlike BeginSaveStatus, this runs on the calling thread without marshalling. From
        /// another thread the status is still set, but FlushStatusBarToScreen returns without
        /// drawing. Blank statuses are ignored.
        /// </summary>
        public void ReportLoadProgress(string status)
        {
            if (String.IsNullOrWhiteSpace(status))
            {
                return;
            }

            dispatchTimerStatusBar?.Stop();
            LeftStatus1 = status;
            FlushStatusBarToScreen();
        }

        /// <summary>
        /// Draws pending UI changes at once by running a nested message loop. A Loaded-priority
        /// callback is queued and PushFrame pumps messages until that callback ends the frame.
        /// Higher-priority work such as rendering runs first, so the new status text is drawn. Any
        /// other queued dispatcher work of that priority can also run inside this call.
        /// </summary>
        private void FlushStatusBarToScreen()
        {
            using CiteOperationPhaseTiming.Scope phase = CiteOperationPhaseTiming.Begin("FlushStatusBar", null);
            var dispatcher = Application.Current?.Dispatcher ?? System.Windows.Threading.Dispatcher.CurrentDispatcher;
            // A nested frame can only be pushed on the dispatcher's own thread, so calls from
            // other threads do nothing.
            if (dispatcher == null || !dispatcher.CheckAccess())
            {
                return;
            }

            System.Windows.Threading.DispatcherFrame frame = new System.Windows.Threading.DispatcherFrame();
            dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, new Action(() =>
            {
                Application.Current?.MainWindow?.UpdateLayout();
                frame.Continue = false;
            }));
            System.Windows.Threading.Dispatcher.PushFrame(frame);
            phase.Phase("PushedFrame");
        }

        /// <summary>
        /// Clears the wait cursor set by BeginSaveStatus or BeginWaitStatus, on the UI thread.
        /// </summary>
        internal void EndSaveWaitCursor()
        {
            InvokeOnUiThread(EndSaveWaitCursorCore);
        }

        private void EndSaveWaitCursorCore()
        {
            Mouse.OverrideCursor = null;
        }

        /// <summary>
        /// Same as BeginSaveStatus, but with a caller-supplied status text; it pairs with
        /// EndInsertWait.
        /// </summary>
        private void BeginWaitStatus(string status)
        {
            InvokeOnUiThread(() =>
            {
                dispatchTimerStatusBar?.Stop();
                LeftStatus1 = status;
                Mouse.OverrideCursor = Cursors.Wait;
                FlushStatusBarToScreen();
            });
        }

        /// <summary>
        /// Clears the cursor and resets the status to the ready text. It does not restart
        /// dispatchTimerStatusBar.
        /// </summary>
        private void EndInsertWait()
        {
            InvokeOnUiThread(() =>
            {
                Mouse.OverrideCursor = null;
                LeftStatus1 = Resources.ReadyText;
            });
        }

        /// <summary>
        /// Runs the action inline when already on the UI thread or when there is no application
        /// dispatcher. Otherwise it uses a synchronous Invoke, which blocks the caller until the
        /// action has run.
        /// </summary>
        private void InvokeOnUiThread(Action action)
        {
            if (action == null)
            {
                return;
            }

            System.Windows.Threading.Dispatcher dispatcher = Application.Current?.Dispatcher;
            if (dispatcher == null || dispatcher.CheckAccess())
            {
                action();
                return;
            }

            dispatcher.Invoke(action);
        }

        /// <summary>
        /// Matches only the two exact insert texts (ordinal comparison); any variation returns
        /// false.
        /// </summary>
        private bool IsInsertProgressStatus(string status)
        {
            return !String.IsNullOrWhiteSpace(status) &&
                   (status.Equals(Resources.InsertingCitationText, StringComparison.Ordinal) ||
                    status.Equals(Resources.InsertingTextText, StringComparison.Ordinal));
        }

        /// <summary>
        /// Uses a prefix match because BeginSaveStatus appends "..." to the saving text.
        /// </summary>
        private bool IsSaveProgressStatus(string status)
        {
            return !String.IsNullOrWhiteSpace(status) &&
                   status.StartsWith(Resources.SavingFileText, StringComparison.Ordinal);
        }

        /// <summary>
        /// Reports whether a status is one of the load or upgrade step texts (exact ordinal match),
        /// or is a filled-in LoadingFileNameFormat.
        /// </summary>
        private bool IsLoadProgressStatus(string status)
        {
            if (String.IsNullOrWhiteSpace(status))
            {
                return false;
            }

            if (status.Equals(Resources.LoadingSupportingDocumentsText, StringComparison.Ordinal) ||
                status.Equals(Resources.PreparingEditorText, StringComparison.Ordinal) ||
                status.Equals(Resources.FinishingLoadText, StringComparison.Ordinal) ||
                status.Equals(Resources.CitationReportUpgradeStepBackupText, StringComparison.Ordinal) ||
                status.Equals(Resources.CitationReportUpgradeStepOpeningArchiveText, StringComparison.Ordinal) ||
                status.Equals(Resources.CitationReportUpgradeStepLegacyDataText, StringComparison.Ordinal) ||
                status.Equals(Resources.CitationReportUpgradeStepModularDataText, StringComparison.Ordinal) ||
                status.Equals(Resources.CitationReportUpgradeStepDocumentText, StringComparison.Ordinal) ||
                status.Equals(Resources.CitationReportUpgradeStepCitationMigrationText, StringComparison.Ordinal) ||
                status.Equals(Resources.CitationReportUpgradeStepInvestigationText, StringComparison.Ordinal) ||
                status.Equals(Resources.CitationReportUpgradeStepFinalizeText, StringComparison.Ordinal) ||
                status.Equals(Resources.CitationReportUpgradeStepOrphanRegistryText, StringComparison.Ordinal))
            {
                return true;
            }

            // The format is split around its first "{0}", and the status must start with the text
            // before it and end with the text after it. For a format "Loading {0}" the prefix is
            // "Loading " and the suffix is empty, so any status starting with "Loading " matches.
            // A format without "{0}" never matches.
            string loadingFormat = Resources.LoadingFileNameFormat;
            int placeholderIndex = loadingFormat.IndexOf("{0}", StringComparison.Ordinal);
            if (placeholderIndex < 0)
            {
                return false;
            }

            string prefix = loadingFormat[..placeholderIndex];
            // Adding 3 skips the three characters of "{0}".
            string suffix = loadingFormat[(placeholderIndex + 3)..];
            return status.StartsWith(prefix, StringComparison.Ordinal) &&
                   status.EndsWith(suffix, StringComparison.Ordinal);
        }

        /// <summary>
        /// Prefers the current report's non-empty id, then a non-empty FileGuid, and returns null
        /// when both are empty or missing.
        /// </summary>
        private Guid? GetActiveReportGuid()
        {
            if (ReportViewModelCurrent != null && ReportViewModelCurrent.Id != Guid.Empty)
            {
                return ReportViewModelCurrent.Id;
            }

            Guid fileGuid = CiteReportUtility?.CitationReportFileData?.FileGuid ?? Guid.Empty;
            return fileGuid == Guid.Empty ? null : fileGuid;
        }

        /// <summary>
        /// Theme storage is cleared and the default theme applied only when styleManagerStorage
        /// exists. The docking, grid and viewer resets run in every case, and the cursor is
        /// restored in finally even if a reset throws.
        /// </summary>
        private void ExecuteResetSavedEnvironmentCommand(object obj)
        {
            Mouse.SetCursor(Cursors.Wait);
            try
            {
                if (styleManagerStorage != null)
                {
                    styleManagerStorage.ClearStorage();
                    ThemeName = StyleManagerViewModel.DefaultTheme;
                }

                radDocking?.ResetToDefaultLayoutTemplate();
                GridViewPersistenceProvider.Instance.ResetAllGridLayouts();
                DocumentViewer.ResetSettings();
            }
            finally
            {
                Mouse.SetCursor(null);
            }
        }

        private void ExecuteTabControlSelectionChanged(object obj)
        {
            userOptionsTemplateTabWatcher.HandleSelectionChanged(obj, WordEnvironmentManagerStorage);
        }

        /// <summary>
        /// Closes RadRichTextBox modal dialogs when Backstage opens so their overlay does not block the Backstage face.
        /// </summary>
        private void CloseRadRichTextBoxDialogsWhenBackstageOpens()
        {
            // Dialogs exposed as editor properties are tried first; the title search then covers
            // windows reached through the window managers.
            CloseRadRichTextBoxDialogIfOpen("InsertSymbolDialog");
            CloseRadRichTextBoxDialogIfOpen("InsertSymbolWindow");
            CloseRadRichTextBoxDialogIfOpen("FindReplaceDialog");
            CloseRadWindowsByTitle("Insert Symbol");
            CloseRadWindowsByTitle("Find and Replace");
        }

        /// <summary>
        /// Uses reflection: it reads the named property from the editor and calls a parameterless
        /// Close only when the object's IsOpen is true. A missing property or method results in no
        /// action, and any exception, including an ambiguous Close overload, is swallowed.
        /// </summary>
        private void CloseRadRichTextBoxDialogIfOpen(string dialogPropertyName)
        {
            RadRichTextBox editor = Commands?.AssociatedRichTextBox;
            if (editor == null)
            {
                return;
            }

            try
            {
                object dialog = editor.GetType().GetProperty(dialogPropertyName)?.GetValue(editor);
                if (dialog is { } d)
                {
                    object isOpen = d.GetType().GetProperty("IsOpen")?.GetValue(d);
                    if (isOpen is true)
                    {
                        d.GetType().GetMethod("Close")?.Invoke(d, null);
                    }
                }
            }
            catch
            {
                // Ignore dialog API differences between Telerik versions.
            }
        }

        /// <summary>
        /// Closes at most one window per call: the first RadWindow whose string Header contains the
        /// text (ignoring case). Only when none matches does it check application windows by Title.
        /// A non-string header counts as empty, and all exceptions are swallowed.
        /// </summary>
        private void CloseRadWindowsByTitle(string titleSubstring)
        {
            try
            {
                IList<WindowBase> windows = RadWindowManager.Current?.GetWindows();
                if (windows != null)
                {
                    foreach (RadWindow window in windows.OfType<RadWindow>())
                    {
                        string header = window.Header as string ?? string.Empty;
                        if (header.IndexOf(titleSubstring, StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            window.Close();
                            return;
                        }
                    }
                }

                foreach (Window window in Application.Current.Windows.OfType<Window>())
                {
                    string title = window.Title ?? string.Empty;
                    if (title.IndexOf(titleSubstring, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        window.Close();
                        return;
                    }
                }
            }
            catch
            {
                // Ignore window manager API differences between Telerik versions.
            }
        }

        private void StopTemplateFileWatch()
        {
            userOptionsTemplateTabWatcher.StopWatching(WordEnvironmentManagerStorage);
        }

        /// <summary>
        /// The management object may be null when any link in the chain is missing. The same
        /// instance is given to this view model and to reportsManagerViewModel so both show one
        /// template tree.
        /// </summary>
        private void RefreshBackstageCitationTemplates()
        {
            ReportTemplateManagementViewModel management =
                WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel?.ReportTemplateManagementViewModelCitation;
            CitationTemplateCatalogUtility.RefreshCitationTemplateTree(management);
            CitationTemplateManagement = management;
            reportsManagerViewModel.CitationTemplateManagement = management;
        }

        private void RefreshCitationTemplateCatalog()
        {
            RefreshBackstageCitationTemplates();
        }

        /// <summary>
        /// Reloads the citation template catalog and selects the Backstage Templates tab.
        /// </summary>
        private void ExecuteNavigateToBackstageTemplates(object parameter)
        {
            RefreshBackstageCitationTemplates();
            ribbonUserControlHelper?.SelectBackstageTemplatesTab();
        }

        /// <summary>
        /// Requests, or ends, the management of the citation template folders on the Backstage
        /// Templates tab; when it ends, the template tree is rebuilt from the folders.
        /// </summary>
        private void ExecuteCitationTemplateManagement(object parameter)
        {
            // Requires CitationTemplateManagement to be set already, for example by
            // RefreshBackstageCitationTemplates.
            CitationTemplateManagement.RequestTemplateManagement = !CitationTemplateManagement.RequestTemplateManagement;
            if (!CitationTemplateManagement.RequestTemplateManagement)
            {
                RefreshBackstageCitationTemplates();
            }
        }

        private void ExecuteBackstageNewDocument(object parameter)
        {
            // The named argument selects the single-path overload; a bare null would match both
            // overloads.
            StartBackstageNewCitationDocument(templatePath: null);
        }

        private void ExecuteBackstageCreateFromTemplate(object parameter)
        {
            // Only templates whose path is non-blank and exists on disk are used. When none
            // remain, nothing happens and no message is shown.
            IList<FileTemplateViewModel> selectedTemplates = backstageTemplateSelection.GetSelectedTemplates();
            if (selectedTemplates == null || selectedTemplates.Count == 0)
            {
                return;
            }

            List<string> paths = selectedTemplates
                .Select(template => template.FilePath)
                .Where(path => !String.IsNullOrWhiteSpace(path) && File.Exists(path))
                .ToList();

            if (paths.Count == 0)
            {
                return;
            }

            StartBackstageNewCitationDocument(paths);
        }

        /// <summary>
        /// Starts a new Word citation document, with optional starting templates. It stops if
        /// CheckPendingChanges returns true; fileClosed reports whether a file was closed along the
        /// way. Templates are recorded before NewDocument runs, and the Backstage is closed first.
        /// </summary>
        private void StartBackstageNewCitationDocument(IReadOnlyList<string> templatePaths)
        {
            if (CiteReportUtility == null)
            {
                return;
            }

            if (CiteReportUtility.CheckPendingChanges(out bool fileClosed))
            {
                return;
            }

            CitationFileType = CitationFileType.Word;
            if (templatePaths != null && templatePaths.Count > 0)
            {
                CiteReportUtility.SetPendingStartupStartingTemplates(templatePaths);
            }
            IsBackstageOpen = false;

            // After a file was closed, NewDocument waits 1500 ms on a one-shot DispatcherTimer
            // that stops on its first tick, so it runs once; otherwise it runs at once.
            if (fileClosed)
            {
                var newDocumentDelayTimer = new System.Windows.Threading.DispatcherTimer
                {
                    Interval = TimeSpan.FromMilliseconds(1500)
                };

                newDocumentDelayTimer.Tick += (sender, args) =>
                {
                    newDocumentDelayTimer.Stop();
                    CiteReportUtility.NewDocument(false);
                };

                newDocumentDelayTimer.Start();
            }
            else
            {
                CiteReportUtility.NewDocument(false);
            }
        }

        /// <summary>
        /// A blank path means no template, so the other overload receives null.
        /// </summary>
        private void StartBackstageNewCitationDocument(string templatePath)
        {
            StartBackstageNewCitationDocument(
                String.IsNullOrWhiteSpace(templatePath) ? null : new[] { templatePath });
        }

        private void BackstageCitationTemplateManagement_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // HasCitationTemplates depends on the tree items, so it is raised again whenever that
            // collection property changes.
            if (e.PropertyName == nameof(ReportTemplateManagementViewModel.ReportTemplateTreeItems))
            {
                RaisePropertyChanged(nameof(HasCitationTemplates));
            }
        }

        /// <summary>
        /// Forwards four selection coordinator property changes as changes of the same-named
        /// properties here; other names are ignored.
        /// </summary>
        private void BackstageTemplateSelection_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CitationTemplateSelectionCoordinator.SelectedCitationTemplateDisplay):
                    RaisePropertyChanged(nameof(SelectedCitationTemplateDisplay));
                    break;
                case nameof(CitationTemplateSelectionCoordinator.CanCreateFromSelectedCitationTemplate):
                    RaisePropertyChanged(nameof(CanCreateFromSelectedCitationTemplate));
                    break;
                case nameof(CitationTemplateSelectionCoordinator.CreateFromTemplateButtonText):
                    RaisePropertyChanged(nameof(CreateFromTemplateButtonText));
                    break;
                case nameof(CitationTemplateSelectionCoordinator.AllowMultipleTemplateSelection):
                    RaisePropertyChanged(nameof(AllowMultipleTemplateSelection));
                    break;
            }
        }

        /// <summary>
        /// Asynchronous command entry point; ConfigureAwait(true) resumes on the UI context.
        /// </summary>
        private async void ExecuteValidateApiKeysCommand(object obj)
        {
            await ValidateApiKeysAsync().ConfigureAwait(true);
        }

        /// <summary>
        /// Sets the key to Validating, then reports Failed for a null or empty key. Whitespace-only
        /// keys go on to be validated. Only AI providers are checked online; other keys get a
        /// warning that validation is not set up. Any exception, including cancellation, becomes a
        /// Warning with a UI or unknown-error text plus its detail. ConfigureAwait(true) keeps
        /// these updates on the UI context.
        /// </summary>
        private async Task ValidateApiKeyAsync(ApiKeyViewModel apiKey, CancellationToken cancellationToken)
        {
            if (apiKey == null)
            {
                return;
            }

            try
            {
                ApiKeyValidationMessageHelper.ApplyResult(apiKey, ApiKeyValidationStatus.Validating, Resources.ApiKeyStatusValidatingText);

                if (string.IsNullOrEmpty(apiKey.Key))
                {
                    ApiKeyValidationMessageHelper.ApplyResult(apiKey, ApiKeyValidationStatus.Failed, Resources.ApiKeyMissingText);
                    return;
                }

                if (IsAIProvider(apiKey.ProgrammaticId))
                {
                    await ValidateAIApiKeyAsync(apiKey, cancellationToken).ConfigureAwait(true);
                    return;
                }

                ApiKeyValidationMessageHelper.ApplyResult(apiKey, ApiKeyValidationStatus.Warning, Resources.ApiKeySystemNotSetupToValidate);
            }
            catch (Exception ex)
            {
                string message = ApiKeyValidationMessageHelper.IsLikelyUiException(ex)
                    ? Resources.ApiKeyValidationUiErrorText
                    : Resources.AIServiceUnknownErrorText;

                ApiKeyValidationMessageHelper.ApplyResult(
                    apiKey,
                    ApiKeyValidationStatus.Warning,
                    message,
                    ApiKeyValidationMessageHelper.GetExceptionDetail(ex));
            }
        }
    }
}
