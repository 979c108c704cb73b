/*
 * Inspects an opened citation report file, turns the findings into a recovery offer and edit
 * protection, and pushes the resulting read-only state to the status bar, the sources view model
 * and the report document. The XAML sync check can run on a background task, and its results are
 * applied on the dispatcher only if the same open is still current.
 * ApplyCitationFileEditProtection decides protection from three checks in order: the offer's
 * BlockEdits, the package snapshot, then FileInspectionRecoveryUtility.ShouldBlockEdits. When
 * protected, Editable becomes Inspect, and ApplyReadOnlySessionState derives every UI lock from
 * LoadBehavior, the license state, citationPackageEditsBlocked and the active document's manifest.
 * Other parts decide which rich text commands a read-only report cancels, wire document viewer
 * events, store a file saved in the viewer back into the displayed source, and rebuild the
 * property-change subscriptions that set the report's changed flag.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using CitationEditor.Helpers;
using CitationEditor.Ribbon;
using CitationEditor.Properties;
using CitationEditor.Utilities;
using SolreTro.DataTypes.ViewModel;
using SolreTro.IO.Diagnostics;
using SolreTro.Licensing;
using SolreTro.Windows.Documents.Controls;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Word.Citation;
using SolreTro.Windows.Word.FormatProviders;
using SolreTro.Windows.Word.ViewModels;
using Telerik.Windows.Documents.RichTextBoxCommands;

namespace CitationEditor.ViewModels
{
    public partial class MainWindowViewModel : ViewModelBase, IReportLoadHost, IGlobalSupportingDocumentSearchContext, IUserOptionsHost, IReportSwitchHost
    {

        /// <summary>
        /// Combines corruption and XAML sync issues into one recovery offer. An active offer is
        /// installed, can open the format inspector and request a snapshot refresh, and then drives
        /// edit protection. Otherwise the offer is cleared and protection is worked out from the
        /// other checks. The deferred inspection calls this with both switches off, and a recovery
        /// attempt calls it with the defaults.
        /// </summary>
        private void ApplyOpenFileInspectionResults(
            List<string> corruptionIssues,
            List<string> xamlSyncIssues,
            string resultMessage = null,
            bool refreshPackageSnapshot = true,
            bool autoShowFormatInspector = true)
        {
            // With no loaded file the method returns before anything changes, so the current offer
            // and protection stay as they are.
            if (CiteReportUtility?.CitationReportFile == null)
            {
                return;
            }

            // Null lists count as empty, so a caller may pass null for an inspection it did not
            // run.
            corruptionIssues ??= new List<string>();
            xamlSyncIssues ??= new List<string>();

            var hasCorruptionIssues = corruptionIssues.Count > 0;
            var hasXamlSyncIssues = xamlSyncIssues.Count > 0;

            if (hasCorruptionIssues || hasXamlSyncIssues)
            {
                // Corruption issues come first and sync issues after them; for example, two
                // corruption issues and one sync issue give a three-entry list in that order.
                var combinedIssues = new List<string>();

                if (hasCorruptionIssues)
                {
                    combinedIssues.AddRange(corruptionIssues);
                }

                if (hasXamlSyncIssues)
                {
                    combinedIssues.AddRange(xamlSyncIssues);
                }

                // The inverted result becomes allowRecoveryPrompt for CreateOffer, which also gets
                // the combined list, both separate lists and their flags.
                var allowRecoveryPrompt = !ImportLogRecoveryUtility.ShouldSkipRecoveryPrompt(
                    CiteReportUtility.CitationReportFile,
                    combinedIssues);

                var recoveryOffer = FileInspectionRecoveryUtility.CreateOffer(
                    CiteReportUtility.CitationReportFile,
                    combinedIssues,
                    hasCorruptionIssues,
                    hasXamlSyncIssues,
                    corruptionIssues,
                    xamlSyncIssues,
                    GetEffectiveCitationFileType(),
                    jsonTypeInfoResolver,
                    allowRecoveryPrompt);

                // An inactive offer falls through to the clearing path below, so issues without an
                // active offer leave no offer installed, though the protection checks still run.
                if (recoveryOffer.IsActive)
                {
                    // A blank caller message does not replace whatever message the offer already
                    // carries.
                    if (!string.IsNullOrWhiteSpace(resultMessage))
                    {
                        recoveryOffer = recoveryOffer.WithResultMessage(resultMessage);
                    }

                    SetFileInspectionRecoveryOffer(recoveryOffer);

                    if (autoShowFormatInspector)
                    {
                        ShowFormatInspector = true;
                    }

                    if (refreshPackageSnapshot)
                    {
                        RequestPackageInspectionSnapshotRefresh(false);
                    }

                    // Protection is judged from this new offer, the same one just stored in the
                    // field by SetFileInspectionRecoveryOffer.
                    ApplyCitationFileEditProtection(recoveryOffer);

                    return;
                }
            }

            // This path runs when no issues were found or when the offer came back inactive. The
            // earlier offer is cleared, so its edit block does not outlive the issues; the cleared
            // offer is inactive and keeps no result message.
            ClearFileInspectionRecoveryOffer();

            if (refreshPackageSnapshot)
            {
                RequestPackageInspectionSnapshotRefresh(false);
            }

            // The cleared offer is passed in; the snapshot and file checks inside can still turn
            // protection on.
            ApplyCitationFileEditProtection(fileInspectionRecoveryOffer);

            // On this path the format inspector opens only if the snapshot or file checks still
            // require protection.
            if (autoShowFormatInspector && RequiresCitationFileEditProtection())
            {
                ShowFormatInspector = true;
            }
        }

        /// <summary>
        /// Does nothing when there is no current application or it is not the App type.
        /// </summary>
        private void TryCompleteStartupDocumentLaunch()
        {
            if (Application.Current is App app)
            {
                app.NotifyStartupDocumentOperationComplete();
            }
        }

        /// <summary>
        /// Takes the file, its data, the file name and a copy of the structural issues before
        /// leaving the UI thread, so the worker uses these values even if the live properties
        /// change. It returns without scheduling anything when any of the file name, data or file
        /// is missing.
        /// </summary>
        private void ScheduleDeferredOpenFileInspection(List<string> structuralCorruptionIssues)
        {
            // If openFileInspectionGeneration differs from this captured value when results come
            // back, the results are discarded as belonging to an earlier open.
            var generation = openFileInspectionGeneration;
            structuralCorruptionIssues ??= new List<string>();
            var structuralCopy = new List<string>(structuralCorruptionIssues);
            var fileName = LoadedFileName;
            var fileData = CitationReportFileData;
            var file = CiteReportUtility?.CitationReportFile;

            if (string.IsNullOrWhiteSpace(fileName) || fileData == null || file == null)
            {
                return;
            }

            ReportLoadPhaseTiming.LogDeferredPhase("DeferredInspection-scheduled");
            // Only the XAML sync check runs off the UI thread, on the captured file and data. A
            // null result becomes an empty list.
            Task.Run(() =>
            {
                var inspectionClock = System.Diagnostics.Stopwatch.StartNew();
                ReportLoadPhaseTiming.LogDeferredPhase("DeferredInspection-start (background)");
                var xamlSyncIssues =
                    ImportLogRecoveryUtility.DetectXamlSyncIssues(file, fileData)
                    ?? new List<string>();
                inspectionClock.Stop();
                ReportLoadPhaseTiming.LogDeferredPhase(
                    $"DeferredInspection-xamlSyncComplete issues={xamlSyncIssues?.Count ?? 0}",
                    inspectionClock.ElapsedMilliseconds);
                return xamlSyncIssues ?? new List<string>();
            }).ContinueWith(task =>
            {
                // A failed check is only logged by exception type and message. No results are
                // applied and the current offer is left untouched.
                if (task.IsFaulted)
                {
                    var exception = task.Exception?.GetBaseException();
                    ReportLoadPhaseTiming.LogDeferredPhase(
                        $"DeferredInspection-failed {exception?.GetType().Name}: {exception?.Message}");
                    return;
                }

                // The continuation runs on the default scheduler, so UI work is posted to the
                // dispatcher at Background priority. Without an application or dispatcher the
                // results are dropped.
                Application.Current?.Dispatcher?.InvokeAsync(() =>
                {
                    // The results are stale if the generation changed, the file or its data is
                    // gone, or IsFileLoaded is false. Any one of these cancels the apply.
                    if (generation != openFileInspectionGeneration ||
                        CiteReportUtility?.CitationReportFile == null ||
                        CitationReportFileData == null ||
                        !IsFileLoaded)
                    {
                        ReportLoadPhaseTiming.LogDeferredPhase("DeferredInspection-canceled (stale open)");
                        return;
                    }

                    var clock = System.Diagnostics.Stopwatch.StartNew();
                    // With both switches off, a late result never opens the format inspector or
                    // asks for another snapshot, but it can still install an offer and set
                    // protection.
                    ApplyOpenFileInspectionResults(
                        structuralCopy,
                        task.Result,
                        refreshPackageSnapshot: false,
                        autoShowFormatInspector: false);
                    ReportLoadPhaseTiming.LogDeferredPhase(
                        "DeferredInspection-complete (UI apply)",
                        clock.ElapsedMilliseconds);
                }, System.Windows.Threading.DispatcherPriority.Background);
            }, TaskScheduler.Default);
        }

        /// <summary>
        /// Runs only when the current offer allows a recovery attempt and both the file and its
        /// data are loaded. The recovery works from the offer's Context, and the file is then
        /// inspected again.
        /// </summary>
        private void ExecuteFileInspectionRecovery(object parameter)
        {
            if (!fileInspectionRecoveryOffer.CanAttemptRecovery ||
                CiteReportUtility?.CitationReportFile == null ||
                CitationReportFileData == null)
            {
                return;
            }

            var resultMessage = FileInspectionRecoveryUtility.ExecuteRecovery(
                fileInspectionRecoveryOffer.Context,
                CiteReportUtility.CitationReportFile,
                CitationReportFileData);

            RefreshFileInspectionRecoveryAfterAttempt(resultMessage);
        }

        /// <summary>
        /// If no file remains, the old offer is kept with the new result message attached, and a
        /// snapshot refresh is requested. Otherwise corruption and sync issues are detected again
        /// on the calling thread and applied with default switches, so the inspector may open and a
        /// snapshot refresh is requested.
        /// </summary>
        private void RefreshFileInspectionRecoveryAfterAttempt(string resultMessage)
        {
            if (CiteReportUtility?.CitationReportFile == null)
            {
                SetFileInspectionRecoveryOffer(fileInspectionRecoveryOffer.WithResultMessage(resultMessage));
                RequestPackageInspectionSnapshotRefresh(false);
                return;
            }

            var corruptionIssues = ImportLogRecoveryUtility.DetectCorruption(
                CiteReportUtility.CitationReportFile,
                true);

            var xamlSyncIssues = ImportLogRecoveryUtility.DetectXamlSyncIssues(
                CiteReportUtility.CitationReportFile,
                CitationReportFileData);

            ApplyOpenFileInspectionResults(corruptionIssues, xamlSyncIssues, resultMessage);
        }

        /// <summary>
        /// Tries three sources in order. The report data's type wins unless it is Undefined. The
        /// file's own type comes next and is accepted for any non-null value, Undefined included.
        /// The view model's CitationFileType is used only when there is no file or that call yields
        /// null. For example, data of Undefined with a loaded file gives the file's value.
        /// </summary>
        private CitationFileType GetEffectiveCitationFileType()
        {
            if (CitationReportFileData?.CitationFileType is CitationFileType reportFileType &&
                reportFileType != CitationFileType.Undefined)
            {
                return reportFileType;
            }

            if (CiteReportUtility?.CitationReportFile?.GetCitationFileType() is CitationFileType fileType)
            {
                return fileType;
            }

            return CitationFileType;
        }

        /// <summary>
        /// Runs the same three checks as ApplyCitationFileEditProtection against the stored offer,
        /// but changes no state and ignores the license state. With an invalid license it can
        /// therefore return true while the apply step clears both protection flags.
        /// </summary>
        private bool RequiresCitationFileEditProtection()
        {
            if (fileInspectionRecoveryOffer.IsActive && fileInspectionRecoveryOffer.BlockEdits)
            {
                return true;
            }

            if (ReportPackageEditProtection.PackageSnapshotRequiresEditProtection(
                    currentPackageInspectionSnapshot))
            {
                return true;
            }

            return FileInspectionRecoveryUtility.ShouldBlockEdits(
                CiteReportUtility?.CitationReportFile,
                GetEffectiveCitationFileType(),
                fileInspectionRecoveryOffer,
                jsonTypeInfoResolver);
        }

        /// <summary>
        /// With an invalid license, both file-protection flags are cleared and the method returns
        /// without touching LoadBehavior; the read-only lock then comes from the license check in
        /// ApplyReadOnlySessionState. Otherwise protection is decided and both flags are set to the
        /// same value.
        /// </summary>
        private void ApplyCitationFileEditProtection(FileInspectionRecoveryOffer offer)
        {
            if (LicenseState == LicenseValidationState.Invalid)
            {
                citationPackageEditsBlocked = false;
                retainLoadedFileForEditProtection = false;
                return;
            }

            // Each later check runs only if the earlier ones did not already require protection.
            // ShouldBlockEdits receives the offer passed in, not the field.
            var protectEdits =
                offer.IsActive && offer.BlockEdits;

            if (!protectEdits &&
                ReportPackageEditProtection.PackageSnapshotRequiresEditProtection(
                    currentPackageInspectionSnapshot))
            {
                protectEdits = true;
            }

            if (!protectEdits)
            {
                protectEdits = FileInspectionRecoveryUtility.ShouldBlockEdits(
                    CiteReportUtility?.CitationReportFile,
                    GetEffectiveCitationFileType(),
                    offer,
                    jsonTypeInfoResolver);
            }

            citationPackageEditsBlocked = protectEdits;
            retainLoadedFileForEditProtection = protectEdits;

            // ReadOnly (licensing) is never overwritten here, so licensing read-only stays the
            // stronger reason.
            if (protectEdits)
            {
                // Only Editable, or any other value that is neither ReadOnly nor Inspect, becomes
                // Inspect.
                if (LoadBehavior != ReportLoadBehavior.ReadOnly &&
                    LoadBehavior != ReportLoadBehavior.Inspect)
                {
                    LoadBehavior = ReportLoadBehavior.Inspect;
                }

                ApplyReadOnlySessionState();
                return;
            }

            // When no protection is needed, Inspect goes back to Editable and ReadOnly is left
            // alone. This branch returns without calling ApplyReadOnlySessionState, while the
            // other two paths call it.
            if (LoadBehavior == ReportLoadBehavior.Inspect)
            {
                LoadBehavior = ReportLoadBehavior.Editable;
                return;
            }

            ApplyReadOnlySessionState();
        }

        /// <summary>
        /// Does nothing unless protection is currently required. Otherwise it applies protection
        /// from the stored offer and finalizes the open state. NotifyReportLoadSuccess also queues
        /// this method on the dispatcher.
        /// </summary>
        public void EnforceCitationPackageEditProtectionIfRequired()
        {
            if (!RequiresCitationFileEditProtection())
            {
                return;
            }

            ApplyCitationFileEditProtection(fileInspectionRecoveryOffer);
            FinalizeProtectedCitationFileOpenState();
        }

        /// <summary>
        /// Calls ResetDirtyState(true), updates the ribbon title, and then refreshes the read-only
        /// UI state again.
        /// </summary>
        private void FinalizeProtectedCitationFileOpenState()
        {
            CiteReportUtility?.ResetDirtyState(true);
            SetRibbonTitleToFileName();
            ApplyReadOnlySessionState();
        }

        /// <summary>
        /// Only an invalid license or the ReadOnly load behavior counts here. Inspect and
        /// citationPackageEditsBlocked do not.
        /// </summary>
        private bool IsApplicationLevelReadOnly()
        {
            return
                LicenseState == LicenseValidationState.Invalid ||
                LoadBehavior == ReportLoadBehavior.ReadOnly;
        }

        /// <summary>
        /// Works out two levels of lock. Report document edits are blocked by an invalid license,
        /// ReadOnly, inspection protection or a finalized or read-only active document. Supporting
        /// document edits are blocked by the first three only. A finalized report therefore still
        /// lets sources be edited but turns off citing into the active report.
        /// </summary>
        private void ApplyReadOnlySessionState()
        {
            void Apply()
            {
                var licenseLocked = LicenseState == LicenseValidationState.Invalid;
                var fileInspectionProtected =
                    LoadBehavior == ReportLoadBehavior.Inspect ||
                    citationPackageEditsBlocked;
                var licensingReadOnly = LoadBehavior == ReportLoadBehavior.ReadOnly;
                var activeReportDocumentProtected = IsActiveReportDocumentReadOnly();
                var blockDocumentEdits =
                    licenseLocked ||
                    licensingReadOnly ||
                    fileInspectionProtected ||
                    activeReportDocumentProtected;
                var blockSupportingDocumentEdits =
                    licenseLocked ||
                    licensingReadOnly ||
                    fileInspectionProtected;

                // The status text follows a priority. License or ReadOnly comes first, then
                // inspection protection, then the active document's lock. For example, Inspect
                // together with a finalized manifest shows the inspection text.
                if (licenseLocked || licensingReadOnly)
                {
                    LeftStatus2 = Properties.Resources.ReadOnlyStatusText;
                }
                else if (fileInspectionProtected)
                {
                    LeftStatus2 = Properties.Resources.FileInspectionProtectedStatusText;
                }
                else if (activeReportDocumentProtected)
                {
                    LeftStatus2 = Properties.Resources.ReadOnlyStatusText;
                }
                else
                {
                    LeftStatus2 = string.Empty;
                }

                LeftStatus3 = GetLicenseStatusBarText(LicenseState);
                // Writes the backing field directly and raises the change notification by hand, so
                // the ReadOnlyReport setter is bypassed.
                readOnlyReport = blockDocumentEdits;
                RaisePropertyChanged(nameof(ReadOnlyReport));

                // Without a sources view model, only the status, the report flag and the document
                // lock are updated.
                if (BibliographicSourcesViewModel != null)
                {
                    BibliographicSourcesViewModel.ReadOnly = blockSupportingDocumentEdits;
                    BibliographicSourcesViewModel.CanCiteActiveReport =
                        !blockDocumentEdits;
                }

                CiteReportUtility?.SetDocumentReadOnly(blockDocumentEdits);

                RaisePropertyChanged(nameof(IsReadOnlySession));

                // Asks WPF to query every command's CanExecute again, so buttons follow the new
                // lock state.
                CommandManager.InvalidateRequerySuggested();
                LicenseDiagnosticsUtility.LogVerbose(
                    $"ApplyReadOnlySessionState -> blockDocumentEdits={blockDocumentEdits}, " +
                    $"blockSupportingDocumentEdits={blockSupportingDocumentEdits} " +
                    $"(LoadBehavior={LoadBehavior}, licenseState={LicenseState}, activeReportDocumentProtected={activeReportDocumentProtected})");
            }

            // Off the UI thread, Invoke blocks the caller until Apply has finished. With no
            // application dispatcher, Apply runs on the current thread.
            var dispatcher = Application.Current?.Dispatcher;

            if (dispatcher != null && !dispatcher.CheckAccess())
            {
                dispatcher.Invoke(Apply);
                return;
            }

            Apply();
        }

        /// <summary>
        /// Returns false when the data has no FileGuid (Guid.Empty), no file is loaded, or no
        /// manifest exists for that id. Otherwise it returns true only when the manifest is
        /// finalized or read-only.
        /// </summary>
        private bool IsActiveReportDocumentReadOnly()
        {
            var activeDocumentGuid = CitationReportFileData?.FileGuid ?? Guid.Empty;

            if (activeDocumentGuid == Guid.Empty ||
                CiteReportUtility?.CitationReportFile == null)
            {
                return false;
            }

            return CiteReportUtility.CitationReportFile
                       .TryGetReportDocumentManifest(activeDocumentGuid, out var manifest) &&
                   (manifest.IsFinalized || manifest.IsReadOnly);
        }

        /// <summary>
        /// A null command is never cancelled. The safe list is checked first, so it overrides both
        /// rules below. Insert, delete, paste and cut are always cancelled. Any other command type
        /// in the same namespace as InsertTextCommand is also cancelled, using an ordinal
        /// comparison. Commands from any other namespace pass.
        /// </summary>
        private bool ShouldCancelCommandForReadOnlyReport(object command)
        {
            if (command == null)
            {
                return false;
            }

            if (IsReadOnlySafeRichTextCommand(command))
            {
                return false;
            }

            if (command is InsertTextCommand ||
                command is DeleteCommand ||
                command is PasteCommand ||
                command is CutCommand)
            {
                return true;
            }

            return string.Equals(
                command.GetType().Namespace,
                typeof(InsertTextCommand).Namespace,
                StringComparison.Ordinal);
        }

        /// <summary>
        /// The name checks are case-insensitive and match anywhere in the type name. For example, a
        /// type whose name merely contains "Scroll" counts as safe even if it sits in the edit
        /// command namespace.
        /// </summary>
        private bool IsReadOnlySafeRichTextCommand(object command)
        {
            if (command is ShowFindReplaceDialogCommand ||
                command is CopyCommand ||
                command is OpenDocumentCommand ||
                command is SaveCommand ||
                command is NewDocumentCommand)
            {
                return true;
            }

            var typeName = command.GetType().Name;

            return
                typeName.Contains("Find", StringComparison.OrdinalIgnoreCase) ||
                typeName.Contains("Zoom", StringComparison.OrdinalIgnoreCase) ||
                typeName.Contains("Select", StringComparison.OrdinalIgnoreCase) ||
                typeName.Contains("Navigate", StringComparison.OrdinalIgnoreCase) ||
                typeName.Contains("Scroll", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns false, letting the edit go ahead, when the report is not read-only. Otherwise it
        /// shows a modal warning with an empty caption and returns true.
        /// </summary>
        private bool TryBlockActiveReportDocumentEdit()
        {
            if (!ReadOnlyReport)
            {
                return false;
            }

            MessageBox.Show(
                Properties.Resources.ReadOnlyEditBlockedText,
                string.Empty,
                MessageBoxButton.OK,
                MessageBoxImage.Warning);

            return true;
        }

        /// <summary>
        /// Only Inspect is replaced, by the requested behavior; Editable and ReadOnly stay as they
        /// are.
        /// </summary>
        private void RestoreLoadBehaviorAfterFileInspection()
        {
            if (LoadBehavior == ReportLoadBehavior.Inspect)
            {
                LoadBehavior = ResolveRequestedLoadBehavior();
            }
        }

        /// <summary>
        /// When protection is required, it applies and finalizes it, queues one more enforcement,
        /// and returns before the requested behavior can overwrite Inspect. Without an active
        /// offer, the protection flag, offer and Inspect mode are reset and a snapshot is
        /// requested. LoadBehavior is then brought in line with the requested behavior.
        /// </summary>
        public void NotifyReportLoadSuccess()
        {
            RaisePropertyChanged(nameof(LoadedFileName));
            RaisePropertyChanged(nameof(SelectedRecentFile));

            if (RequiresCitationFileEditProtection())
            {
                ApplyCitationFileEditProtection(fileInspectionRecoveryOffer);
                FinalizeProtectedCitationFileOpenState();
                // Runs the check again once the dispatcher reaches Loaded priority. If protection
                // is no longer required by then, that call does nothing.
                ScheduleCitationPackageEditProtectionEnforcement();
                return;
            }

            if (!fileInspectionRecoveryOffer.IsActive)
            {
                citationPackageEditsBlocked = false;
                ClearFileInspectionRecoveryOffer();
                RestoreLoadBehaviorAfterFileInspection();
                RequestPackageInspectionSnapshotRefresh(false);
            }

            // For example, an active offer that does not block edits can leave Inspect in place;
            // if Editable is requested, the change is logged and LoadBehavior becomes Editable.
            var requestedBehavior = ResolveRequestedLoadBehavior();

            if (LoadBehavior != requestedBehavior)
            {
                LicenseDiagnosticsUtility.LogVerbose(
                    $"NotifyReportLoadSuccess adjusting LoadBehavior from {LoadBehavior} to {requestedBehavior} (licenseState={LicenseState}).");
                LoadBehavior = requestedBehavior;
            }
        }

        private void ScheduleCitationPackageEditProtectionEnforcement()
        {
            Application.Current?.Dispatcher?.InvokeAsync(() =>
            {
                EnforceCitationPackageEditProtectionIfRequired();
            }, System.Windows.Threading.DispatcherPriority.Loaded);
        }

        /// <summary>
        /// Removing each handler before adding it keeps a single subscription if the same viewer is
        /// set up more than once. Only the concrete search host type gets attached to this view
        /// model, but the host field is assigned either way.
        /// </summary>
        private void InitializeDocumentViewer(DocumentViewer documentViewer)
        {
            documentViewer.SetDocumentViewerMode(DocumentViewerMode.CitationEditor);
            SetDocumentViewerDefaultSettingsDocumentViewer(documentViewer);
            documentViewer.AllowGlobalSearch = true;
            if (globalSupportingDocumentSearchHost is GlobalSupportingDocumentSearchHost searchHost)
            {
                searchHost.Attach(this);
            }
            documentViewer.GlobalSearchHost = globalSupportingDocumentSearchHost;
            documentViewer.GlobalSearchResultSelected -= DocumentViewer_GlobalSearchResultSelected;
            documentViewer.GlobalSearchResultSelected += DocumentViewer_GlobalSearchResultSelected;
        }

        /// <summary>
        /// The report viewer gets no document index, no OCR and no global search. ApplyTemplate
        /// builds its visual template right away.
        /// </summary>
        private void InitializeDocumentViewerReport(DocumentViewer documentViewer)
        {
            documentViewer.SetDocumentViewerMode(DocumentViewerMode.CitationEditor);
            documentViewer.AllowViewDocumentIndex = false;
            documentViewer.AllowOCR = false;
            SetDocumentViewerDefaultSettingsDocumentViewer(documentViewer);
            documentViewer.ApplyTemplate();
        }

        /// <summary>
        /// If a date string fails to parse, TryParse leaves DateTime.MinValue in the reused
        /// variable, and the file is still cached with that date.
        /// </summary>
        private void SetDocumentViewerDefaultSettingsDocumentViewer(DocumentViewer documentViewer)
        {
            DateTime.TryParse(Properties.Resources.NoRenderInViewerDate, out DateTime result);
            documentViewer.UnsupportedFormatFile = CacheResourceFile(Properties.Resources.NoRenderInViewer,
                "NoRenderInViewer.pdf", result);
            DateTime.TryParse(Properties.Resources.PromptShowFileDate, out result);
            documentViewer.PromptShowFile = CacheResourceFile(Properties.Resources.PromptShowFile,
                "PromptShowFile.pdf", result);
            documentViewer.SaveLoadedFile -= DocumentViewer_SaveLoadedFile;
            documentViewer.SaveLoadedFile += DocumentViewer_SaveLoadedFile;
            documentViewer.MouseModeChanged -= DocumentViewer_MouseModeChanged;
            documentViewer.MouseModeChanged += DocumentViewer_MouseModeChanged;
        }

        private void DocumentViewer_MouseModeChanged(object sender, SolreTro.Windows.Documents.EventArguments.MouseModeEventArgs e)
        {
            DocumentViewerMouseMode = e.DocumentViewerMouseMode;
        }

        private void DocumentViewer_SaveLoadedFile(object sender, SolreTro.Windows.Documents.EventArguments.SaveLoadedFileEventArgs e)
        {
            this.SaveLoadedFileDocumentViewer(e);
        }

        /// <summary>
        /// Finds the hit's source by SourceId and stops if the source or the viewer is missing. The
        /// source's page is updated first. A source not on screen is displayed before the viewer
        /// moves to the page.
        /// </summary>
        private void DocumentViewer_GlobalSearchResultSelected(object sender, SolreTro.Documents.Pdf.GlobalSearchResultEventArgs resultItem)
        {
            if (resultItem == null || this.BibliographicSources == null || this.DocumentViewer == null)
            {
                return;
            }

            BibliographicSourceViewModel source = this.BibliographicSources.FirstOrDefault(item => item.Id == resultItem.SourceId);
            if (source == null)
            {
                return;
            }

            int pageNumber = resultItem.PageNumber;
            source.PageNumber = pageNumber;

            if (this.BibliographicSourceViewModel_CurrentlyDisplayed?.Id == source.Id)
            {
                this.DocumentViewer.SetCurrentPage(pageNumber);
            }
            else
            {
                this.DisplaySourceURL(source);
                this.DocumentViewer.SetCurrentPage(pageNumber);
            }

            // Highlighting waits for Loaded priority on the viewer's dispatcher, so it runs after
            // pending data binding and render work for the page change.
            this.DocumentViewer.Dispatcher.BeginInvoke(new Action(() =>
            {
                this.DocumentViewer.HighlightSearchOnPage(pageNumber);
            }), System.Windows.Threading.DispatcherPriority.Loaded);
        }

        /// <summary>
        /// A save that did not complete shows a generic error. A null store result, meaning no
        /// source is on screen, shows no message at all. Otherwise the user sees either the success
        /// text or the result's ErrorMessage.
        /// </summary>
        private void SaveLoadedFileDocumentViewer(SolreTro.Windows.Documents.EventArguments.SaveLoadedFileEventArgs saveLoadedFileEventArgs)
        {
            if (saveLoadedFileEventArgs.ActionCompleted)
            {
                CitationReportActionResult citationReportActionResult = this.StoreLoadedFileDocumentViewer(saveLoadedFileEventArgs);

                if (citationReportActionResult?.CompletedWithoutError == true)
                {
                    MessageBox.Show(Properties.Resources.SupportingDocumentUpdatedText, string.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
                }
                else if (citationReportActionResult != null)
                {
                    MessageBox.Show(citationReportActionResult.ErrorMessage, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.ThereWasAnIssueSavingTheSupportingDocumentText, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Stores the viewer's saved file into the source on screen, which a global-search hit may
        /// show without selecting it in the grid; null when no source is on screen.
        /// </summary>
        private CitationReportActionResult StoreLoadedFileDocumentViewer(SolreTro.Windows.Documents.EventArguments.SaveLoadedFileEventArgs saveLoadedFileEventArgs)
        {
                string savedTempFile = saveLoadedFileEventArgs.SavedTempFile;

                if (this.BibliographicSourceViewModel_CurrentlyDisplayed is BibliographicSourceViewModel bibliographicSourceViewModel)
                {
                    // The target sits in the temp file's folder and is named from the source's
                    // FileName plus its display extension; for example, "Report" and ".pdf" give
                    // "Report.pdf" beside the temp file.
                    string newFilePath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(savedTempFile), bibliographicSourceViewModel.FileName + bibliographicSourceViewModel.GetDisplayFileExtension());

                    // File.Move throws if the target already exists, so any old file there is
                    // deleted first. A failed delete returns an error result and leaves the temp
                    // file in place, while exceptions from Move itself are not caught here.
                    if (System.IO.File.Exists(newFilePath))
                    {
                        try
                        {
                            System.IO.File.Delete(newFilePath);
                        }
                        catch (Exception ex)
                        {
                            return new CitationReportActionResult { ErrorMessage = Properties.Resources.ErrorDeletingFileText + ": " + ex.Message };
                        }
                    }
                    System.IO.File.Move(savedTempFile, newFilePath);

                    // Both values are read before the replace, so the description can be restored
                    // afterwards and the old id is known when the page texts are moved.
                    string existingDescription = bibliographicSourceViewModel.Description;
                    Guid formerStoredFileGuid = bibliographicSourceViewModel.StoredFileGuid;

                    CitationReportActionResult citationReportActionResult = this.CitationReportFile.ReplaceSourceFile(this.BibliographicSourcesViewModel, bibliographicSourceViewModel, newFilePath, true);

                    if (citationReportActionResult.CompletedWithoutError)
                    {
                        // A failure to delete the renamed copy is ignored and leaves that file in
                        // the temp folder.
                        try
                        {
                            System.IO.File.Delete(newFilePath);
                        }
                        catch
                        {

                        }

                        bibliographicSourceViewModel.Description = existingDescription;

                        // The page texts move with the stored file to its new id, so the source
                        // stays in the global search; an OCR change below replaces them.
                        lock (this.CitationReportFileData.SyncRoot)
                        {
                            var formerPdfDocumentDetail = this.CitationReportFileData.PdfDocumentDetails.FirstOrDefault(o => o.Id == formerStoredFileGuid);
                            if (formerPdfDocumentDetail != null)
                            {
                                formerPdfDocumentDetail.Id = bibliographicSourceViewModel.StoredFileGuid;
                            }
                        }

                        // Only the last OCR change counts. Its detail takes the new stored id and
                        // is upserted under the same lock that guards the page-text move.
                        if (saveLoadedFileEventArgs.DocumentChanges != null)
                        {
                            var lastDocumentChangeOCRDocument = saveLoadedFileEventArgs.DocumentChanges.Changes.OfType<SolreTro.DocumentProcessing.DocumentChangeOCRDocument>().LastOrDefault();

                            if (lastDocumentChangeOCRDocument != null && lastDocumentChangeOCRDocument.PdfDocumentDetail != null)
                            {
                                bibliographicSourceViewModel.OCRedOnImport = lastDocumentChangeOCRDocument.PdfDocumentDetail.OCRedByDocumentViewer;
                                bibliographicSourceViewModel.Ocred = lastDocumentChangeOCRDocument.PdfDocumentDetail.OCRedByDocumentViewer;

                                lastDocumentChangeOCRDocument.PdfDocumentDetail.Id = bibliographicSourceViewModel.StoredFileGuid;

                                lock (this.CitationReportFileData.SyncRoot)
                                {
                                    this.CitationReportFileData.UpsertPdfDocumentDetail(lastDocumentChangeOCRDocument.PdfDocumentDetail);
                                }
                            }
                        }
                    }
                    return citationReportActionResult;
                }
                return null;
        }

        private void ExecuteSourcePathChangeEventCommand(object parameter)
        {
        }

        /// <summary>
        /// Any other parameter type or event source is ignored, so the path change goes ahead.
        /// </summary>
        private void ExecutePreviewSourcePathChangeEventCommand(object parameter)
        {
            if (parameter is RoutedEventArgs e)
            {
                if (e.Source is DocumentViewer documentViewer)
                {
                    // Handled keeps the viewer's current path, so a cancelled prompt keeps the
                    // document and its edits.
                    if (documentViewer.LoadedFileChanged && this.CheckForDocumentViewerLoadFileChanges())
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// A selection change is forwarded to SelectedItemChanged. A replaced sources collection is
        /// handed to the sync utility, and the change subscriptions are rebuilt for it.
        /// </summary>
        private void BibliographicSourcesViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(BibliographicSourcesViewModel.SelectedCitableItem))
            {
                SelectedItemChanged();
            }
            else if (e.PropertyName == nameof(BibliographicSourcesViewModel.BibliographicSources))
            {
                this.bibliographicSourceSyncUtility.BibliographicSourceViewModels = this.BibliographicSources;
                SubscribeToReportDataChangesForDirtyFlag(this.BibliographicSources);
            }
        }

        /// <summary>
        /// Every property change on a source, or on its PersonBusiness, marks the report document
        /// as changed. Citation-count changes skip the drift refresh, and all other changes trigger
        /// one with false.
        /// </summary>
        private void SubscribeToReportDataChangesForDirtyFlag(ObservableCollection<BibliographicSourceViewModel> sources)
        {
            void OnReportDataChange(object sender, PropertyChangedEventArgs args)
            {
                this.CiteReportUtility?.TrySetDocumentChanged(true);

                if (this.IsCitationCountPropertyChange(args?.PropertyName))
                {
                    return;
                }

                this.RefreshReportsManagerDriftStatus(false);
            }

            // The old subscriptions are detached from their recorded pairs and the old
            // collection's handler is removed first. A null argument therefore leaves nothing
            // attached.
            for (int index = 0; index < this.reportDataChangeSubscriptions.Count; index++)
            {
                INotifyPropertyChanged notifyPropertyChanged = this.reportDataChangeSubscriptions[index].Item1;
                PropertyChangedEventHandler handler = this.reportDataChangeSubscriptions[index].Item2;
                notifyPropertyChanged.PropertyChanged -= handler;
            }
            this.reportDataChangeSubscriptions.Clear();

            if (this.reportDataChangeSubscribedCollection != null)
            {
                this.reportDataChangeSubscribedCollection.CollectionChanged -= this.BibliographicSources_CollectionChangedForDirtyFlag;
                this.reportDataChangeSubscribedCollection = null;
            }

            if (sources == null)
            {
                return;
            }

            // Only items present now are subscribed here; a null item fails both type checks and
            // is skipped.
            foreach (var source in sources)
            {
                if (source is INotifyPropertyChanged notifySource)
                {
                    notifySource.PropertyChanged += OnReportDataChange;
                    this.reportDataChangeSubscriptions.Add((notifySource, OnReportDataChange));
                }

                if (source?.PersonBusiness is INotifyPropertyChanged notifyPersonBusiness)
                {
                    notifyPersonBusiness.PropertyChanged += OnReportDataChange;
                    this.reportDataChangeSubscriptions.Add((notifyPersonBusiness, OnReportDataChange));
                }
            }

            // The collection is remembered so the next call can detach its CollectionChanged
            // handler.
            this.reportDataChangeSubscribedCollection = sources;
            sources.CollectionChanged += this.BibliographicSources_CollectionChangedForDirtyFlag;
        }
    }
}
