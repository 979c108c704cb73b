/*
 * Handles events from the main window and its rich text editor for the citation report view model.
 * Before the editor runs a command, it enforces read-only rules, routes delete, save, new and open
 * through CiteReportUtility, keeps copy and cut aligned to whole format-only ranges, and checks
 * pasted citations. It also reacts to the window closing and loading, and builds the title bar
 * text. When a document becomes loaded, it runs version migration, rebuilds the investigation and
 * report view models, maps bibliographic sources, and applies the read-only state. These steps
 * share mainDocument, mainDocumentEditor, isProcessingMigration and expectedCitationFieldCount.
 */
using CitationEditor.Helpers;
using CitationEditor.Models;
using CitationEditor.Properties;
using CitationEditor.Services;
using CitationEditor.Ribbon;
using CitationEditor.Utilities;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.Annotations;
using SolreTro.Entities;
using SolreTro.Extensions;
using DataTypes = SolreTro.DataTypes;
using SolreTro.IO;
using SolreTro.IO.Diagnostics;
using SolreTro.Windows.Dialogs;
using SolreTro.Licensing;
using SolreTro.Windows.Diagnostics;
using SolreTro.Windows.Licensing;
using SolreTro.Windows.Reporting.ViewModels;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.StyleManager;
using SolreTro.Windows.Word;
using SolreTro.Windows.Word.BibliographicReferenceStyles;
using SolreTro.Windows.Word.Citation;
using SolreTro.Windows.Word.ViewModels;
using SolreTro.OpenXml.Office.Word.Annotations;
using SolreTro.OpenXml.Office.Word.TelerikExtension;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Windows;
using System.Windows.Threading;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.CustomProperties;
using DocumentFormat.OpenXml.VariantTypes;
using Microsoft.Win32;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.RichTextBoxUI;
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.BibliographicReferences;
using Telerik.Windows.Documents.Model.Styles;
using Telerik.Windows.Documents.RichTextBoxCommands;
using Telerik.Windows.Documents.UI;
using System.Security.Cryptography;
using SolidColorBrush = System.Windows.Media.SolidColorBrush;
using SourceType = SolreTro.Windows.Word.SourceType;
using Telerik.Windows.Data;
using System.Windows.Media;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Documents.Spreadsheet.Model;
using SolreTro.Windows.Documents.Import;

namespace CitationEditor.ViewModels
{
    public partial class MainWindowViewModel : DataTypes.ViewModel.ViewModelBase, IReportLoadHost, IGlobalSupportingDocumentSearchContext, IUserOptionsHost, IReportSwitchHost
    {
        #region Methods

        /// <summary>
        /// Runs before the rich text box executes a command and receives its
        /// CommandExecutingEventArgs; any other object is ignored. Each command type has its own
        /// branch that returns. Setting Cancel stops the editor's default action, and a branch that
        /// cancels either shows a message or does the work itself.
        /// </summary>
        private void ExecuteCommandExecutingCommand(object obj)
        {
            if (obj is CommandExecutingEventArgs executingEventArgs)
            {
                // If an earlier handler already cancelled the command, no later branch shows a
                // dialog or marks the document changed.
                if (executingEventArgs.Cancel)
                    return;

                // This first gate checks only ReadOnlyReport and lets
                // ShouldCancelCommandForReadOnlyReport choose which commands it blocks. Later
                // branches add their own read-only checks, such as IsReadOnlySession.
                if (ReadOnlyReport && ShouldCancelCommandForReadOnlyReport(executingEventArgs.Command))
                {
                    executingEventArgs.Cancel = true;
                    MessageBox.Show(Properties.Resources.ReadOnlyEditBlockedText,
                        string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // Typing is allowed to run and only flags the report as changed, which later shows
                // as the asterisk in the title.
                if (executingEventArgs.Command is InsertTextCommand)
                {
                    CiteReportUtility.TrySetDocumentChanged(true);
                    return;
                }

                // If the selection holds report citation fields, the deletion is taken over by
                // DeleteCitationFieldsFromSelection. Otherwise the editor's own delete runs once
                // the optional confirmation is passed.
                if (executingEventArgs.Command is DeleteCommand)
                {
                    RadDocumentEditor editor = MainDocumentEditor;
                    IReadOnlyList<FieldRangeStart> reportCitationFields =
                        editor?.GetReportCitationFieldsInSelection();
                    if (reportCitationFields is { Count: > 0 })
                    {
                        // Citation fields can't be removed in a read-only session, even when the
                        // report itself is editable.
                        if (IsReadOnlySession || ReadOnlyReport)
                        {
                            executingEventArgs.Cancel = true;
                            MessageBox.Show(Properties.Resources.ReadOnlyEditBlockedText,
                                string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }

                        // Choosing No in the confirmation cancels the delete and leaves the
                        // citation fields untouched.
                        if (ShouldWarnBeforeDeletingHiddenCitations())
                        {
                            var confirmResult = WrappedRadWindow.ConfirmWithResult(new DialogParameters
                            {
                                Content = Properties.Resources.DeleteHiddenCitationsConfirmationText,
                                Header = Properties.Resources.DeleteHiddenCitationsConfirmationTitle,
                                OkButtonContent = Properties.Resources.YesText,
                                CancelButtonContent = Properties.Resources.NoText
                            });
                            if (!confirmResult)
                            {
                                executingEventArgs.Cancel = true;
                                return;
                            }
                        }

                        // The default delete is cancelled even after confirmation, so the fields
                        // are removed only once, through the custom removal.
                        executingEventArgs.Cancel = true;
                        DeleteCitationFieldsFromSelection(reportCitationFields);
                        return;
                    }

                    // A selection without report citation fields still gets the same confirmation.
                    // If it is accepted, the default delete runs and the document is marked
                    // changed.
                    if (ShouldWarnBeforeDeletingHiddenCitations())
                    {
                        var confirmResult = WrappedRadWindow.ConfirmWithResult(new DialogParameters
                        {
                            Content = Properties.Resources.DeleteHiddenCitationsConfirmationText,
                            Header = Properties.Resources.DeleteHiddenCitationsConfirmationTitle,
                            OkButtonContent = Properties.Resources.YesText,
                            CancelButtonContent = Properties.Resources.NoText
                        });
                        if (!confirmResult)
                        {
                            executingEventArgs.Cancel = true;
                            return;
                        }
                    }

                    CiteReportUtility.TrySetDocumentChanged(true);
                    return;
                }

                // While find and replace opens, the selection handler is removed and format ranges
                // are hidden. The handler at 326 puts the selection handler back on the next
                // PresentationChanged and then unsubscribes itself, so it runs only once.
                if (executingEventArgs.Command is ShowFindReplaceDialogCommand)
                {
                    documentAnnotationManager?.RemoveSelectionChangedHandler();
                    documentAnnotationManager?.ToggleAllDocumentFormatRanges(false);

                    MainDocument.PresentationChanged += MainWindowViewModel_PreviewPresentationChangedEventArgsHandler;
                    return;
                }

                // Opening always goes through OpenFileCommandHandler. A non-string parameter is
                // passed as null. The busy indicator is cleared afterwards, whatever the handler
                // did.
                if (executingEventArgs.Command is OpenDocumentCommand)
                {
                    executingEventArgs.Cancel = true;
                    CiteReportUtility.OpenFileCommandHandler(executingEventArgs.CommandParameter as string);

                    IsBusyMainWindow = false;

                    return;
                }

                // The default save is always cancelled. A read-only session gets a warning;
                // otherwise the save goes to one of the targets below.
                if (executingEventArgs.Command is SaveCommand)
                {
                    if (IsReadOnlySession)
                    {
                        executingEventArgs.Cancel = true;
                        MessageBox.Show(Properties.Resources.ReadOnlySaveBlockedText,
                            string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }

                    executingEventArgs.Cancel = true;
                    // Status and diagnostics start before the target is chosen, so every
                    // non-blocked save is logged as a manual save.
                    BeginSaveStatus();
                    saveDiagnosticsUtility?.LogSaveRequested(
                        "RichTextSaveCommand",
                        LoadedFileName,
                        GetActiveReportGuid(),
                        isAutoSave: false);

                    // The "xaml" parameter saves through SaveFile starting in the first report
                    // template folder. When no folders exist, the start folder is an empty string.
                    if (executingEventArgs.CommandParameter is string value && value == "xaml")
                    {
                        string directoryPath = string.Empty;
                        if (WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel?.ReportTemplateManagementViewModelCitation?.ReportTemplateFolderViewModels?.Any() == true)
                        {
                            directoryPath = WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel?.ReportTemplateManagementViewModelCitation?.ReportTemplateFolderViewModels[0].FolderPath;
                        }
                        CiteReportUtility.SaveFile(value, executingEventArgs.Command.AssociatedRichTextBox.ShowComments, startingFolder: directoryPath);
                        return;
                    }

                    // A document that was never loaded from a file is handled through NewDocument
                    // with useCurrentDocument set, instead of being saved in place.
                    if (!CiteReportUtility.LoadedFile)
                    {
                        CiteReportUtility.NewDocument(useCurrentDocument: true);
                        return;
                    }

                    RadRichTextBox editor = executingEventArgs.Command.AssociatedRichTextBox;
                    // Any other string parameter is passed to SaveFile as the target, together
                    // with the editor's comment visibility.
                    if (executingEventArgs.CommandParameter is string)
                    {
                        CiteReportUtility.SaveFile(executingEventArgs.CommandParameter as string, editor.ShowComments);
                        return;
                    }

                    //If we have a new default file, just save it.
                    if (CiteReportUtility.IsNewDefaultFile)
                    {
                        CiteReportUtility.SaveTempCitFile();
                    }
                    else
                    {
                        SaveLoadedFile();
                    }

                    return;
                }

                // The default new-document command is always cancelled. When CheckPendingChanges
                // returns true, nothing else happens, and CitationFileType stays unchanged.
                if (executingEventArgs.Command is NewDocumentCommand)
                {
                    executingEventArgs.Cancel = true;
                    if (CiteReportUtility.CheckPendingChanges(out bool hasDocumentChanges))
                        return;

                    CitationFileType = CitationFileType.CitationDocument;

                    if (hasDocumentChanges)
                    {
                        // When the previous document had changes, NewDocument runs after a
                        // one-shot 1500 ms timer; the tick stops the timer before creating the
                        // document. With no changes it runs at once.
                        var newDocumentDelayTimer = new DispatcherTimer()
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
                    return;
                }

                // Inside a format-only range, the whole range is selected and copied or cut
                // through the editor instead of the default command. Outside one, a selection that
                // holds a FormatOnlyRangeStart but no FormatOnlyRangeEnd is widened to the first
                // start's whole range. In any other case the default command runs.
                if (executingEventArgs.Command is CopyCommand || executingEventArgs.Command is CutCommand)
                {
                    if (ActiveDocumentEditor.IsInAnyFormatOnlyRange())
                    {
                        FormatOnlyRangeStart formatOnlyRangeStart = ActiveDocumentEditor.GetCurrentInlineFormatOnlyRange();
                        if (formatOnlyRangeStart != null)
                        {
                            MainDocument.Selection.SelectAnnotationRange(formatOnlyRangeStart);
                            executingEventArgs.Cancel = true;

                            if (executingEventArgs.Command is CutCommand)
                                ActiveDocumentEditor.Cut();
                            else
                                ActiveDocumentEditor.Copy();
                        }
                    }
                    else
                    {
                        if (MainDocument.Selection.ContainsAnnotationMarkersOfType<FormatOnlyRangeStart>() && !MainDocument.Selection.ContainsAnnotationMarkersOfType<FormatOnlyRangeEnd>())
                        {
                            FormatOnlyRangeStart formatOnlyRangeStart = MainDocument.Selection.GetAnnotationMarkersOfType<FormatOnlyRangeStart>().FirstOrDefault();
                            if (formatOnlyRangeStart != null)
                            {
                                MainDocument.Selection.SelectAnnotationRange(formatOnlyRangeStart);
                                executingEventArgs.Cancel = true;

                                if (executingEventArgs.Command is CutCommand)
                                    ActiveDocumentEditor.Cut();
                                else
                                    ActiveDocumentEditor.Copy();
                            }
                        }
                    }

                    return;
                }

                // A read-only report rejects pasting without a message. Only RTF clipboard content
                // is checked for citations; plain text pastes skip these checks.
                if (executingEventArgs.Command is PasteCommand)
                {
                    if (ReadOnlyReport)
                    {
                        executingEventArgs.Cancel = true;
                        return;
                    }

                    if (Clipboard.ContainsText(TextDataFormat.Rtf))
                    {
                        var text = Clipboard.GetText(TextDataFormat.Rtf);
                        var fragments = supportingDocumentUtility.GetCitationsFromText(text);
                        // For example, RTF holding two citation fragments is rejected when track
                        // changes is on. With track changes off, it is still rejected if either
                        // fragment has Exists set to false.
                        if (IsTrackChangesEnabled && fragments.Any())
                        {
                            executingEventArgs.Cancel = true;
                            MessageBox.Show(Properties.Resources.CantPasteCiteInTrackChangesMessage,
                                string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                        else if (fragments.Any(o => o.Exists == false))
                        {
                            executingEventArgs.Cancel = true;
                            MessageBox.Show(Properties.Resources.CantPasteCiteThatDontExistMessage,
                                string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                    }

                    // The document is marked changed only when the paste goes ahead.
                    if (executingEventArgs.Cancel == false)
                        CiteReportUtility.TrySetDocumentChanged(true);
                }
            }
        }
        /// <summary>
        /// One-shot handler subscribed by the find-and-replace branch; removing itself keeps later
        /// presentation changes from re-adding the selection handler.
        /// </summary>
        private void MainWindowViewModel_PreviewPresentationChangedEventArgsHandler(object sender, PresentationChangedEventArgs e)
        {
            documentAnnotationManager?.AddSelectionChangedHandler();
            MainDocument.PresentationChanged -= MainWindowViewModel_PreviewPresentationChangedEventArgsHandler;
        }

        /// <summary>
        /// A CancelEventArgs argument lets CheckPendingChanges stop the close; in that case nothing
        /// is saved or closed. Otherwise the style and environment storages are saved, and then the
        /// opened file is closed.
        /// </summary>
        private void ExecuteClosingCommand(object obj)
        {
            if (CiteReportUtility.CheckPendingChanges())
            {
                if (obj is CancelEventArgs cancelEventArgs)
                {
                    cancelEventArgs.Cancel = true;
                    return;
                }
            }

            styleManagerStorage?.SaveStorage();
            WordEnvironmentManagerStorage?.Save();
            CiteReportUtility.CloseOpenedFile();
        }

        public void UpdateHideIntroductionVideo(bool hideIntroductionVideo)
        {
            WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.HideIntroductionVideo = hideIntroductionVideo;
        }

        /// <summary>
        /// Only records the time since the view model's stopwatch started, or 0 when there is no
        /// stopwatch.
        /// </summary>
        private void ExecuteLoadedCommand(object obj)
        {
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                $"LoadedCommand executed (MainWindow Loaded event): {viewModelStopwatch?.ElapsedMilliseconds ?? 0} ms");
        }

        private void ExecuteDocumentContentChangedCommand(object sender)
        {
            // Edits made through the document rather than a typed command mark the report changed
            // as typed text does, but not while a document is being loaded or switched.
            if (!suppressCitationRefreshDuringLoad && !skipCitationFieldRefreshForCurrentOpen && !suppressFullDocumentLoadedReload)
            {
                CiteReportUtility?.TrySetDocumentChanged(true);
            }
        }

        /// <summary>
        /// Moves the supporting document viewer to the citation at the selection, using the active
        /// editor and falling back to the main one.
        /// </summary>
        private void ExecuteSelectionChangedCommand(object sender)
        {
            this.supportingDocumentUtility?.SyncViewerFromDocumentCitation(this.ActiveDocumentEditor ?? this.MainDocumentEditor);
        }

        private void ExecuteCurrentEditingStyleChangedCommand(object sender)
        {
        }

        /// <summary>
        /// Only the file name part of LoadedFileName is shown. A blank name makes SetDocumentTitle
        /// fall back to the application name.
        /// </summary>
        public void SetRibbonTitleToFileName()
        {
            if (string.IsNullOrWhiteSpace(loadedFileName))
            {
                SetDocumentTitle(null);
                return;
            }

            SetDocumentTitle(Path.GetFileName(LoadedFileName));
        }

        /// <summary>
        /// Builds the title as an optional trial prefix, then the name, then an asterisk for
        /// unsaved changes. For a trial with 5 days left and changed "Report.cit", the result is
        /// the TrialLicenseDaysRemaining text formatted with 5, then " - Report.cit*".
        /// </summary>
        public void SetDocumentTitle(string documentTitle)
        {
            if (string.IsNullOrEmpty(documentTitle))
            {
                documentTitle = DisplayApplicationName;
            }

            string trialInformation = string.Empty;

            ILocalLicenseInformation licenseInformation = licenseManager?.LocalLicenseInformation;
            if (licenseInformation != null && licenseInformation.IsTrial)
            {
                // The trial prefix appears only when a license manager exists and reports a trial
                // license.
                trialInformation = string.Format(Properties.Resources.TrialLicenseDaysRemaining,
                    licenseInformation.TrialDaysRemaining) + " - ";
            }

            // ?? binds tighter than ?:, so this reads as (DocumentChanged ?? false) ? "*" : "". A
            // null CiteReportUtility gives no asterisk.
            var pendingChanges = CiteReportUtility?.DocumentChanged ?? false ? "*" : string.Empty;

            DocumentTitle = trialInformation + documentTitle + pendingChanges;
        }

        /// <summary>
        /// Runs when the loaded document changes. It rebuilds the editor for MainDocument and then,
        /// for citation documents only, prepares the file data and view models in a fixed order:
        /// migration, source type repair, ownership, investigation conversion, report view models,
        /// sources, status bar, then read-only state.
        /// </summary>
        private void DocumentLoadedChanged()
        {
            ReportLoadPhaseTiming.LogPhase("DocumentLoadedChanged-start");

            // While a migration is in progress, any call here returns at once, so the migration's
            // own document changes don't start a second load.
            if (isProcessingMigration)
                return;

            // A fresh editor is bound to each new document. expectedCitationFieldCount is cleared
            // and is set again near the end for citation documents.
            if (MainDocument == null)
            {
                mainDocumentEditor = null;
                expectedCitationFieldCount = null;
            }
            else
            {
                mainDocumentEditor = new RadDocumentEditor(MainDocument);
                expectedCitationFieldCount = null;
            }

            if (CitationFileType == CitationFileType.CitationDocument)
            {
                // Inspect loads and blocked package edits skip migration entirely and end in the
                // protected open state instead of the read-only session state.
                bool blockCitationPackageEdits = citationPackageEditsBlocked || LoadBehavior == ReportLoadBehavior.Inspect;
                // File data must exist before the migration context and the later steps read
                // CitationReportFileData.
                if (CiteReportUtility.CitationReportFileData == null)
                {
                    CiteReportUtility.NewCitationReportFileData();
                }
                SolreTro.Windows.Reporting.CitationReport.MigrationResult migrationResult = null;
                if (!blockCitationPackageEdits)
                {
                    // The gate is set before migrating and cleared on every path: no result, no
                    // reload, deferred after reload, or exception, where it is cleared before
                    // rethrowing.
                    isProcessingMigration = true;
                    try
                    {
                        // IsCitationReportFileDisposed is checked at call time, so the migrator
                        // sees whether the file was closed meanwhile. The migrator's own progress
                        // window is used only when no progress reporter was supplied.
                        migrationResult = CitationReportVersionMigrator.RunDocumentLoadMigration(new DocumentLoadMigrationContext
                        {
                            CitationReportFileData = CitationReportFileData,
                            CitationReportFile = CitationReportFile,
                            IsCitationReportFileDisposed = () => CitationReportFile == null || CiteReportUtility.CitationReportFile == null,
                            MainDocument = MainDocument,
                            LinkBuilder = linkBuilder,
                            CurrentUser = WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.UserViewModel,
                            FormatTagToTitle = FormatTagToTitle,
                            WordEnvironmentManagerStorage = WordEnvironmentManagerStorage,
                            LoadedFileName = LoadedFileName,
                            BibliographicSourcesViewModel = BibliographicSourcesViewModel,
                            LoadCitationFileCallback = path => CiteReportUtility.LoadCitationFile(path),
                            LoadUpgradeProgressReporter = loadUpgradeProgressReporter,
                            UseProgressWindow = loadUpgradeProgressReporter == null
                        }).MigrationResult;
                        ReportLoadPhaseTiming.LogPhase(
                            migrationResult?.MigrationsPerformed == true
                                ? $"DocumentLoadMigration-complete version={migrationResult.VersionBefore}->{migrationResult.VersionAfter} citations={migrationResult.CitationsMigrated}"
                                : "DocumentLoadMigration-skipped");

                        // Any non-null result is applied to CiteReportUtility, but it is kept in
                        // pendingMigrationResult only when migrations were actually performed.
                        if (migrationResult != null)
                        {
                            if (migrationResult.MigrationsPerformed)
                            {
                                pendingMigrationResult = migrationResult;
                            }

                            CiteReportUtility.ApplyMigrationResult(migrationResult);
                            // When the migrator produced a replacement document, it gets an
                            // InvestigationReferenceStyle if it lacks one. It is then stored in
                            // the mainDocument field, bypassing the MainDocument setter, and given
                            // a new editor. The rest of this method is skipped for this call.
                            if (migrationResult.ShouldReloadMainDocument && migrationResult.ReloadedDocument != null)
                            {
                                if (migrationResult.ReloadedDocument.SelectedBibliographicStyle is not InvestigationReferenceStyle)
                                {
                                    InvestigationReferenceStyle investigationReferenceStyle = new InvestigationReferenceStyle()
                                    {
                                        BibliographicSourcesViewModel = BibliographicSourcesViewModel,
                                    };
                                    migrationResult.ReloadedDocument.SelectedBibliographicStyle = investigationReferenceStyle;
                                }
                                mainDocument = migrationResult.ReloadedDocument;
                                mainDocumentEditor = new RadDocumentEditor(MainDocument);
                                Application.Current?.Dispatcher?.InvokeAsync(() =>
                                {
                                    // Release migration gate before notifying; some RadRichTextBox paths drop events
                                    // when raised synchronously during property mutation.
                                    isProcessingMigration = false;
                                    // The MainDocument notification is queued at SystemIdle, after
                                    // the ContextIdle callback that releases the gate, so
                                    // listeners see the reloaded document with the gate open.
                                    Application.Current?.Dispatcher?.InvokeAsync(() => RaisePropertyChanged(nameof(MainDocument)), DispatcherPriority.SystemIdle);
                                }, DispatcherPriority.ContextIdle);

                                return;
                            }
                            else
                            {
                                isProcessingMigration = false;
                            }
                        }
                        else
                        {
                            isProcessingMigration = false;
                        }
                    }
                    catch
                    {
                        isProcessingMigration = false;
                        throw;
                    }
                }

                if (CitationReportFileData.BibliographicSourceStorages != null)
                {
                    // Source types are repaired only when every stored source shares the same
                    // type. Only sources whose type was never set (Book, the default) are changed:
                    // web addresses become periodical articles and everything else becomes Report.
                    // The matching document source, found by tag name, is kept in step.
                    if (CitationReportFileData.BibliographicSourceStorages.AreAllPropertyValuesEqual(item => item.SourceType))
                    {
                        // Example: if three stored sources are all Book, a WebAddress source
                        // becomes ArticleInAPeriodical and the other two become Report. If stored
                        // types are mixed, such as one Book and one Report, nothing is changed.
                        // The document source type is set by casting the numeric enum value.
                        foreach (SolreTro.Windows.Word.Dto.BibliographicSource bibliographicSource in CitationReportFileData.BibliographicSourceStorages.Where(o => o.SourceType == SourceType.Book))
                        {
                            bibliographicSource.SourceType = bibliographicSource.CitationSource == CitationSource.WebAddress ? SourceType.ArticleInAPeriodical : SourceType.Report;
                            Telerik.Windows.Documents.Model.BibliographicReferences.BibliographicSource documentBibliographicSource = MainDocument.BibliographicSources.FirstOrDefault(o => o.TagName == bibliographicSource.TagName);
                            if (documentBibliographicSource != null)
                            {
                                documentBibliographicSource.SourceType = (Telerik.Windows.Documents.Model.BibliographicReferences.BibliographicSourceType)bibliographicSource.SourceType;
                            }
                        }
                    }
                }

                // A file with no recorded creator (Guid.Empty) is claimed by the current user as
                // both creator and owner.
                if (CitationReportFileData.FileCreator == Guid.Empty)
                {
                    CitationReportFileData.FileCreator = this.WordEnvironmentManagerStorage.CitationUser.UserViewModel.Id;
                    CitationReportFileData.FileOwner = this.WordEnvironmentManagerStorage.CitationUser.UserViewModel.Id;
                }

                if (DocumentViewer != null)
                {
                    DocumentViewer.AllowViewDocumentIndex = CiteReportUtility.CitationReportFileData.CitationReportEnvironment.ShowWordIndex;
                    DocumentViewer.ShowNoTextCopiedToClipboard = true;
                }

                // The source match backup is generated only if the file does not have one yet.
                if (CiteReportUtility.CitationReportFileData.BibliographicSourceMatchBackUp == null)
                {
                    CiteReportUtility.CitationReportFileData.GenerateBibliographicSourceMatchBackUp();
                }

                // The investigation upgrade step is reported only when no migration ran, including
                // blocked loads.
                if (migrationResult == null)
                {
                    loadUpgradeProgressReporter?.ReportStep(Properties.Resources.CitationReportUpgradeStepInvestigationText);
                }

                // The stored investigation is converted into view models. Property handlers are
                // detached from the outgoing investigation and report view models before they are
                // replaced, so the old objects stop triggering storage syncs.
                ConvertedInvestigationStorage convertResult = CiteReportUtility.CitationReportFileData.InvestigationStorage.ConvertFromStorageUsingExtensions(linkBuilder);
                ReportLoadPhaseTiming.LogPhase("Investigation-conversion-complete");
                if (InvestigationProjectViewModel != null)
                {
                    InvestigationProjectViewModel.PropertyChanged -= InvestigationProjectViewModel_PropertyChanged;
                }

                if (ReportViewModelCurrent != null)
                {
                    ReportViewModelCurrent.PropertyChanged -= ReportViewModelCurrent_PropertyChanged;
                }

                InvestigationProjectViewModel = convertResult.InvestigationProjectViewModel;
                ReportLoadPhaseTiming.LogPhase("Investigation-assigned");

                // Report view models are built from the new investigation before titles are
                // normalized, and the reports manager is shown when there is more than one report.
                InitializeReportViewModelsFromInvestigation();
                ReportLoadPhaseTiming.LogPhase("Report-view-models-initialized");
                reportSwitchUtility.NormalizeGuidReportTitles();
                ReportLoadPhaseTiming.LogPhase("Report-titles-normalized");
                if (ReportViewModels.Count > 1)
                {
                    ShowReportsManager = true;
                }

                // Sources are mapped against the investigation entities, with null passed when
                // there is no investigation view model. They are then applied to MainDocument
                // before the reports manager refresh is scheduled.
                BibliographicSources = CiteReportUtility.CitationReportFileData.GetBibliographicSources(InvestigationProjectViewModel?.Entities);
                ReportLoadPhaseTiming.LogPhase("BibliographicSources-mapped");

                ApplyBibliographicSourcesToDocument(MainDocument);
                ReportLoadPhaseTiming.LogPhase("BibliographicSources-applied");
                ScheduleReportsManagerRefreshAfterOpen();

                if (!isProcessingMigration)
                {
                    CiteReportUtility.EnsureCustomStylesInDocumentForLoadedFile(MainDocument, CitationReportFileData);
                }

                UpdateStatusBarSupportingDocuments();
                UpdateStatsBarCitationFormat();
                // Example: a migration that performed work on 12 citations sets 12; a negative
                // count is clamped to 0. Without performed migrations it is 0, so a count from an
                // earlier document can't carry over.
                if (migrationResult != null && migrationResult.MigrationsPerformed)
                {
                    expectedCitationFieldCount = Math.Max(0, migrationResult.CitationsMigrated);
                }
                else
                {
                    // No migration in this open - ensure no stale deferral from a previous document.
                    expectedCitationFieldCount = 0;
                }

                // Separators are refreshed later at Background priority only after an in-place
                // migration, with no reload, that touched at least one citation.
                if (migrationResult != null && migrationResult.MigrationsPerformed &&
                    !migrationResult.ShouldReloadMainDocument && (expectedCitationFieldCount ?? 0) > 0)
                {
                    Application.Current?.Dispatcher?.InvokeAsync(
                        () => RefreshInvestigationSeparators(0),
                        DispatcherPriority.Background);
                }

                UpdateStatusBarBatch();

                // Blocked or Inspect loads finish in the protected open state; all other citation
                // loads apply the read-only session state.
                if (blockCitationPackageEdits)
                {
                    FinalizeProtectedCitationFileOpenState();
                }
                else
                {
                    ApplyReadOnlySessionState();
                }

                ReportLoadPhaseTiming.LogPhase("DocumentLoadedChanged-complete");
            }
        }

        private void ReportViewModelCurrent_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forward changes made in the active ReportViewModel to the store's
            // InvestigationStorage so it is persisted on the next save.
            SyncInvestigationStorageFromProject();
        }

        /// <summary>
        /// Any change to the report collection is pushed into InvestigationStorage, the same way as
        /// edits to the current report.
        /// </summary>
        private void ReportViewModels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            SyncInvestigationStorageFromProject();
        }
        #endregion
    }

}
