/*
 * Opens a citation or investigation report through the older load path and keeps the main window's
 * file-tracking state in step with the central load manager. LegacyOpenFile records the current
 * file state and checks for pending changes and a missing file. It then runs a best-effort backup,
 * opens the archive and document, and applies edit protection. Its finally block either queues
 * idle-time work after success or restores the earlier file after failure. Save and recent-file
 * helpers update the tracked name and selection and raise change notifications, and package
 * inspection snapshots run on a worker thread where a generation counter drops stale results.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using CitationEditor.Utilities;
using CitationEditor.Docking;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Revisions;
using SolreTro.OpenXml.Office.Word.TelerikExtension;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Word.BibliographicReferences;
using SolreTro.Windows.Word.BibliographicReferenceStyles;
using SolreTro.Windows.Word.Citation;
using SolreTro.Windows.Word.ViewModels;
using SolreTro.Windows;
using SolreTro.Windows.Input;
using SolreTro.IO.Diagnostics;
using SolreTro.Documents.ViewModel;
using CitationEditor.Helpers;
using CitationEditor.Properties;

namespace CitationEditor.ViewModels;

/// <summary>
/// Main window bridge methods that connect the central ReportLoadManager to
/// the older LoadFile / Open workflow still used by remaining ViewModel code.
/// </summary>
public partial class MainWindowViewModel
{
    /// <summary>
    /// Returns Canceled when pending changes stop the open, and Failure when the file is missing or
    /// no file data or document was produced. Otherwise it returns Success. Exceptions thrown
    /// inside the try block propagate only after the finally block has cleaned up.
    /// </summary>
    internal ReportLoadResult LegacyOpenFile(string filePath)
    {
        // A blank path throws before any timing, flag or tracked state is touched, so there is
        // nothing to undo.
        if (string.IsNullOrWhiteSpace(filePath))
            throw new ArgumentNullException(nameof(filePath));

        // Timing starts first so that every exit path, including both early returns, can close it
        // with CompleteLoad.
        ReportLoadPhaseTiming.BeginLoad(filePath);
        // This flag is cleared by hand on the two early returns below, because they bypass the
        // finally block that clears it on every other path.
        skipCitationFieldRefreshForCurrentOpen = true;
        openFileInspectionGeneration++;
        // Incrementing this counter makes any snapshot refresh still running for the earlier file
        // fail its generation check and discard its result.
        packageInspectionSnapshotGeneration++;
        CurrentPackageInspectionSnapshot = ReportPackageInspectionSnapshot.Empty;

        // These values are captured before anything changes, so that a failed open can put them
        // back in the finally block unless the failed file is kept for edit protection.
        var previousOpenedFile = openedFile;
        var previousLoadedFileName = loadedFileName;
        var previousSelectedRecentFile = selectedRecentFile;
        var previousHasOpenedRealFile = hasOpenedRealFile;
        var previousIsFileLoaded = IsFileLoaded;
        var previousCitationFileType = CitationFileType;
        var legacyOpenSucceeded = false;

        // Canceling here returns before any tracked state changes, so nothing needs restoring.
        if (CiteReportUtility.CheckPendingChanges())
        {
            LeftStatus1 = LoadCanceledStatus;
            ReportLoadPhaseTiming.CompleteLoad("canceled");
            skipCitationFieldRefreshForCurrentOpen = false;
            return ReportLoadResult.Canceled(LoadCanceledStatus);
        }

        // A missing file is reported to the user and returned as Failure, again before any state
        // has been switched.
        if (!File.Exists(filePath))
        {
            MessageBox.Show(
                Resources.FileCouldNotBeFoundText + ": " + filePath,
                string.Empty,
                MessageBoxButton.OK,
                MessageBoxImage.Error);
            ReportLoadPhaseTiming.CompleteLoad("failure");
            skipCitationFieldRefreshForCurrentOpen = false;
            return ReportLoadResult.Failure(Resources.FileCouldNotBeFoundText + ": " + filePath);
        }

        ReportLoadProgress(string.Format(Resources.LoadingFileNameFormat, Path.GetFileName(filePath)));

        // This runs only after the pending-changes and existence checks pass, so a canceled or
        // impossible open leaves the current file untouched.
        PrepareForCitationFileSwitch();

        // The assessment is taken from the file on disk before loading and refined later with the
        // loaded data version. TryStart may return null, which is why every progress report uses a
        // null-conditional call. The scope is stored in a field so that
        // TrySynchronizeKnownOrphanSourceFilesAfterLoad can report steps into it.
        var preLoadAssessment = CitationReportOpenUpgradeAssessment.Assess(filePath);
        var upgradeProgress = CitationReportLoadUpgradeProgressScope.TryStart(
            preLoadAssessment,
            Path.GetFileName(filePath));
        loadUpgradeProgressReporter = upgradeProgress;

        // The backup runs only when the current CitationFileType is CitationReport. The file GUID
        // comes from whatever file data is loaded at this point and may be null.
        if (CitationFileType == CitationFileType.CitationReport)
        {
            try
            {
                ReportLoadProgress(Resources.CitationReportUpgradeStepBackupText);
                upgradeProgress?.ReportStep(Resources.CitationReportUpgradeStepBackupText);
                var fileGuid = CiteReportUtility?.CitationReportFileData?.FileGuid;
                CitationReportVersionMigrator.CreateBackupBeforeMigration(filePath, fileGuid);
                ReportLoadPhaseTiming.LogPhase("PreLoad-backup-complete");
            }
            catch
            {
                // Backup is best-effort – do not abort the open
            }
        }

        // The wait cursor and the refresh suppression are both undone in the finally block,
        // whatever the outcome.
        Mouse.OverrideCursor = Cursors.Wait;
        ReportLoadProgress(Resources.CitationReportUpgradeStepOpeningArchiveText);
        suppressCitationRefreshDuringLoad = true;
        // Starting with an empty list keeps the value passed to ScheduleDeferredOpenFileInspection
        // non-null even when detection finds nothing.
        var inspectionIssues = new List<string>();
        try
        {
            DocumentViewer?.ResetDocumentViewer();

            // The recent-files list is updated only outside a read-only session and when the path
            // is not the new-default file path.
            var allowMruUpdate = !IsReadOnlySession && !CiteReportUtility.TestIsNewDefaultFilePath(filePath);
            openedFile = WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel?.OpenFile(filePath, CitationFileType, allowMruUpdate);
            loadedFileName = openedFile.FileLocation;
            selectedRecentFile = openedFile;
            ReportLoadPhaseTiming.LogPhase("OpenFile-registered");
            upgradeProgress?.ReportStep(Resources.CitationReportUpgradeStepOpeningArchiveText);
            // Loading the file data here lets the assessment be refined with the actual stored
            // version. IsLegacyPackageLayout then decides whether the legacy or the modular
            // progress text is shown.
            CiteReportUtility.LoadCitationFile(openedFile.FileLocation);
            ReportLoadPhaseTiming.LogPhase("LoadCitationFile-complete");
            var upgradePhaseMessage = Resources.CitationReportUpgradeStepModularDataText;
            ReportLoadProgress(upgradePhaseMessage);
            if (CiteReportUtility.CitationReportFileData != null)
                preLoadAssessment.ApplyLoadedDataVersion(CiteReportUtility.CitationReportFileData.Version);
            upgradeProgress?.ReportStep(preLoadAssessment.IsLegacyPackageLayout
                ? Resources.CitationReportUpgradeStepLegacyDataText
                : Resources.CitationReportUpgradeStepModularDataText);
            // Package blocking, the recovery offer and the retain flag are reset at the start of
            // each open, so inspection results for the earlier file do not carry over. With retain
            // false, a failure below restores the earlier file unless something sets the flag
            // again.
            citationPackageEditsBlocked = false;
            ClearFileInspectionRecoveryOffer();

            retainLoadedFileForEditProtection = false;
            RestoreLoadBehaviorAfterFileInspection();

            RadDocument document = null;

            if (CitationFileType == CitationFileType.CitationReport)
            {
                ReportLoadProgress(Resources.CitationReportUpgradeStepDocumentText);
                // For a citation report, the document is opened from the archive and tagged with
                // the file GUID in string form.
                document = CiteReportUtility.OpenRadDocument(openedFile.FileLocation, true);
                ReportLoadPhaseTiming.LogPhase("OpenRadDocument-complete");
                if (document != null)
                {
                    if (CitationFileType != CitationFileType.InvestigationReport)
                        ClearDocumentViewer();

                    document.Tag = CiteReportUtility.CitationReportFileData.FileGuid.ToString();
                }
            }
            else if (CitationFileType == CitationFileType.InvestigationReport)
            {
                ReportLoadProgress(Resources.CitationReportUpgradeStepDocumentText);
                // For an investigation report, the viewer shows the main document returned here
                // until the success path replaces it with MainDocumentTempFile.
                var result = CiteReportUtility.GetMainDocument(openedFile.FileLocation);
                if (DocumentViewerReport != null)
                    DocumentViewerReport.SourcePath = result;
                ReportLoadPhaseTiming.LogPhase("GetMainDocument-complete");
            }

            // Without file data the open fails. The finally block then restores the earlier file
            // or keeps this one protected, depending on the retain flag.
            if (CiteReportUtility.CitationReportFileData == null)
            {
                IsBusyMainWindow = false;
                return ReportLoadResult.Failure(Resources.LoadFailureCitationReportFileDataNull);
            }

            // The GUID is logged and an access record for the current user is appended to the
            // loaded file data.
            WordEnvironmentManagerStorage.LogFileGuid(
                CiteReportUtility.CitationReportFileData.FileGuid,
                CitationFileType,
                openedFile.FileLocation);
            CitationReportFileData.FileAccesseds.Add(
                FileAccessed.CreateFileAccessed(
                    WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.UserViewModel.Id));

            // A stored type of None is filled in from the report file.
            if (CitationReportFileData.CitationFileType == CitationFileType.None)
                CitationReportFileData.CitationFileType =
                    CitationReportFile.GetCitationFileType();

            ReportLoadProgress(Resources.LoadingSupportingDocumentsText);
            // Orphan registry sync is best-effort and swallows its own exceptions.
            TrySynchronizeKnownOrphanSourceFilesAfterLoad("open");
            ReportLoadPhaseTiming.LogPhase("OrphanRegistry-sync-complete");
            // Structural corruption detection runs without XAML validation, and a null result
            // counts as no issues. Found issues are applied now and are also passed to the
            // deferred inspection below.
            inspectionIssues = ImportLogRecoveryUtility.DetectCorruption(CiteReportUtility.CitationReportFile, includeXamlValidation: false)
                ?? new List<string>();
            ReportLoadPhaseTiming.LogPhase($"StructuralCorruptionCheck-complete issues={inspectionIssues.Count}");
            if (inspectionIssues.Count > 0)
            {
                ApplyOpenFileInspectionResults(
                    inspectionIssues,
                    new List<string>(),
                    null);
            }

            if (ribbonUserControlHelper != null)
                ribbonUserControlHelper.SetFirstRibbonItem();

            EnsureLinkedReportOptionsViewModel();

            if (CitationFileType == CitationFileType.CitationReport)
            {
                // A citation report whose document failed to open still gets edit protection from
                // the current recovery offer before returning Failure.
                if (document == null)
                {
                    ApplyCitationFileEditProtection(fileInspectionRecoveryOffer);
                    IsBusyMainWindow = false;
                    return ReportLoadResult.Failure(Resources.LoadFailureRadDocumentNull);
                }

                LinkedReportOptionsViewModel.SetCurrentInfo(
                    CitationReportFileData, document.SelectedBibliographicStyle);

                // Unless the alert is hidden, the user is told how many comments and tracked
                // revisions the document contains.
                if (!WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.HideCommentAlertWindow)
                {
                    if (document.HasComments() || document.HasTrackedChanges())
                    {
                        MessageBox.Show(
                            $"{Resources.DocumentHasText}:{Environment.NewLine}" +
                            $"     {Resources.CommentsText}: {document.CommentCount()}{Environment.NewLine}" +
                            $"     {Resources.TrackedChangesText}: {document.GetAllRevisions().Count()}",
                            string.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }

                ShowEditorComments = document.HasComments();
                // Any other style is replaced so the document always uses
                // InvestigationReferenceStyle, which the settings step below depends on. The
                // replacement happens before MainDocument is assigned.
                if (document.SelectedBibliographicStyle is not InvestigationReferenceStyle)
                {
                    var investigationReferenceStyle = new InvestigationReferenceStyle
                    {
                        BibliographicSourcesViewModel = BibliographicSourcesViewModel
                    };
                    document.SelectedBibliographicStyle = investigationReferenceStyle;
                }

                ReportLoadProgress(Resources.PreparingEditorText);
                ReportLoadPhaseTiming.LogPhase("MainDocument-assignment-start");
                MainDocument = document;
                FinalizeLoadedRadDocumentAssignment();
                ReportLoadPhaseTiming.LogPhase("MainDocument-assignment-complete");

                // While a migration is being processed, the file's style settings and the
                // status-bar citation format are not applied.
                if (!isProcessingMigration)
                {
                    if (document.SelectedBibliographicStyle is InvestigationReferenceStyle investigationReferenceStyle)
                    {
                        investigationReferenceStyle.SetStyleSettings(CitationReportFileData);
                        UpdateStatsBarCitationFormat();
                    }
                }
            }

            if (CitationFileType == CitationFileType.InvestigationReport)
            {
                if (DocumentViewerReport != null)
                    DocumentViewerReport.SourcePath = CiteReportUtility.MainDocumentTempFile;
                LinkedReportOptionsViewModel.SetCurrentInfo(CitationReportFileData);
            }

            IsBusyMainWindow = false;
            ReportLoadProgress(Resources.FinishingLoadText);
            // Save options are reset, recreated and refilled from this file's data, in that order.
            // ItemKeySettings is cast with as and becomes null if the manager holds another type.
            ResetLinkedReportSaveOptionsViewModel();
            EnsureLinkedReportSaveOptionsViewModel();
            RefreshLinkedReportSaveOptionsFromFileData();
            LinkedReportOptionsViewModel.ItemKeySettings =
                InvestigationProjectViewModel.DocumentManager.ItemKeySettings as SolreTro.Documents.ViewModel.ItemKeySettingsViewModel;

            if (radDocking != null)
                DockingPaneHeaderUtility.ApplyViewPaneHeaders(radDocking, this);
            // IsFileLoaded must be true before the idle-time work runs, because snapshot refreshes
            // drop their results while it is false.
            IsFileLoaded = true;
            // Backup timer starts after the file is fully loaded – not before
            CiteReportUtility.RestartBackupTimer();
            // Dirty state is reset and both viewers are marked saved, so loading does not count as
            // an edit. A new default file leaves hasOpenedRealFile false and is not marked as the
            // handled initial document.
            var isNewDefaultFile = CiteReportUtility.IsNewDefaultFile;
            CiteReportUtility.ResetDirtyState(isNewDefaultFile);
            DocumentViewer?.MarkedAsSavedChanges();
            DocumentViewerReport?.MarkedAsSavedChanges();
            hasOpenedRealFile = !isNewDefaultFile;
            if (!isNewDefaultFile)
                CiteReportUtility.MarkInitialDocumentHandled();
            UpdateMruFileCount();
            // Protection uses any recovery offer set by ApplyOpenFileInspectionResults above. Only
            // when protection is required is the protected state finalized and enforcement
            // scheduled.
            ApplyCitationFileEditProtection(fileInspectionRecoveryOffer);
            if (RequiresCitationFileEditProtection())
            {
                FinalizeProtectedCitationFileOpenState();
                ScheduleCitationPackageEditProtectionEnforcement();
            }
            ScheduleDeferredOpenFileInspection(inspectionIssues);
            TryCompleteStartupDocumentLaunch();

            ReportLoadPhaseTiming.LogPhase("LegacyOpenFile-returning-success");
            // The flag is set just before returning, so the finally block treats every other exit,
            // including exceptions, as a failure.
            legacyOpenSucceeded = true;
            return ReportLoadResult.Success();
        }
        finally
        {
            suppressCitationRefreshDuringLoad = false;
            // The live-link sync is queued at ApplicationIdle only after a successful open with
            // package edits unblocked and a load behavior other than ReadOnly; running it inside
            // the load would mark a freshly opened document as changed before the dirty state
            // settles.
            if (legacyOpenSucceeded
                && !citationPackageEditsBlocked
                && LoadBehavior != ReportLoadBehavior.ReadOnly)
            {
                // Queuing the sync at ApplicationIdle lets it run after the dirty state has been
                // reset. Only a sync that changed something refreshes citations and marks the
                // document changed.
                Dispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle, () =>
                {
                    if (bibliographicSourceSyncUtility.ApplyLiveLinkSyncOnOpenIfNeeded())
                    {
                        RefreshCitationDisplayAfterLinkedReportChange();
                        CiteReportUtility?.TrySetDocumentChanged(true);
                    }
                });
            }
            // On failure with the retain flag set, the failed file stays open but cleared from the
            // viewer and read-only. Otherwise the earlier file's tracking is restored.
            if (!legacyOpenSucceeded)
            {
                if (retainLoadedFileForEditProtection)
                {
                    ClearDocumentViewer();
                    CiteReportUtility?.SetDocumentReadOnly(IsApplicationLevelReadOnly());
                }
                else
                {
                    // The mutex OpenRadDocument took for the failed file is released, unless that
                    // file is the one put back.
                    if (!string.Equals(previousLoadedFileName, filePath, StringComparison.OrdinalIgnoreCase))
                        CiteReportUtility?.CloseOpenedFile();
                    openedFile = previousOpenedFile;
                    loadedFileName = previousLoadedFileName;
                    selectedRecentFile = previousSelectedRecentFile;
                    hasOpenedRealFile = previousHasOpenedRealFile;

                    // The earlier file data is reloaded only when it is a different path that
                    // still exists. For example, if opening B fails while A was loaded, B is
                    // closed and A is reloaded. If B was the same path as A, compared
                    // case-insensitively, neither happens.
                    if (!string.IsNullOrWhiteSpace(previousLoadedFileName)
                        && !string.Equals(previousLoadedFileName, filePath, StringComparison.OrdinalIgnoreCase)
                        && File.Exists(previousLoadedFileName))
                    {
                        try
                        {
                            CiteReportUtility.LoadCitationFile(previousLoadedFileName);
                        }
                        catch
                        {
                            // Best-effort restoration only.
                        }
                    }

                    SetRibbonTitleToFileName();
                    IsFileLoaded = previousIsFileLoaded;
                    CitationFileType = previousCitationFileType;
                }
            }
            Mouse.OverrideCursor = null;
            // On success the progress scope is completed with the finalize text, and on failure it
            // is only disposed. The shared field is cleared either way.
            if (upgradeProgress != null)
            {
                if (legacyOpenSucceeded)
                    upgradeProgress.Complete(Resources.CitationReportUpgradeStepFinalizeText);
                else
                    upgradeProgress.Dispose();
                loadUpgradeProgressReporter = null;
            }

            ReportLoadPhaseTiming.CompleteLoad(legacyOpenSucceeded ? "success" : "failure");
            // Clearing the flag at ApplicationIdle keeps citation field refresh skipped for work
            // queued during this open.
            Application.Current?.Dispatcher?.InvokeAsync(
                () => skipCitationFieldRefreshForCurrentOpen = false,
                DispatcherPriority.ApplicationIdle);
        }
    }

    /// <summary>
    /// This does nothing when no archive is loaded, and any exception is swallowed. A progress step
    /// is reported only when new files were registered, for example 2 newly registered out of 5
    /// known orphans.
    /// </summary>
    private void TrySynchronizeKnownOrphanSourceFilesAfterLoad(string phase)
    {
        if (CiteReportUtility?.CitationReportFile == null)
            return;

        try
        {
            var syncResult = ImportLogRecoveryUtility.SynchronizeKnownOrphanSourceFiles(
                CiteReportUtility.CitationReportFile);

            if (syncResult.NewlyRegisteredCount > 0)
            {
                loadUpgradeProgressReporter?.ReportStep(
                    Resources.CitationReportUpgradeStepOrphanRegistryText,
                    string.Format(
                        Resources.CitationReportUpgradeOrphanRegistryDetailFormat,
                        syncResult.NewlyRegisteredCount,
                        syncResult.KnownOrphans.Count));
            }
        }
        catch
        {
            // Registry synchronization is best-effort – do not block load completion.
        }
    }

    /// <summary>
    /// Synchronizes legacy UI tracking members after ReportLoadManager has already
    /// queried or selected the file through CiteReportEnvironmentViewModel.
    /// </summary>
    internal void SyncOpenedFileTracking(string filePath, bool addToMostRecentlyUsed)
    {
        // A blank path, or a null result from OpenFile, leaves the tracked file and selection
        // unchanged.
        if (string.IsNullOrWhiteSpace(filePath))
            return;

        // The recent-files list is updated only when the caller asks for it and the same read-only
        // and new-default conditions as LegacyOpenFile allow it.
        var allowMruUpdate = addToMostRecentlyUsed && !IsReadOnlySession && !CiteReportUtility.TestIsNewDefaultFilePath(filePath);
        var file = WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel?.OpenFile(
            filePath,
            CitationFileType,
            allowMruUpdate);
        if (file == null)
            return;

        openedFile = file;
        selectedRecentFile = file;
        RaisePropertyChanged(nameof(OpenedFile));
        RaisePropertyChanged(nameof(SelectedRecentFile));
        // RecentFiles is raised as well because OpenFile may have changed the recent-files list.
        RaisePropertyChanged(nameof(RecentFiles));
    }

    internal void RefreshRecentFilesForBackstage()
    {
        // The list is re-raised first. The selection is then matched to loadedFileName
        // case-insensitively, and becomes null when no entry matches.
        RaisePropertyChanged(nameof(RecentFiles));
        var currentRecentFile = RecentFiles?.FirstOrDefault(file =>
            string.Equals(file.FileLocation, loadedFileName, StringComparison.OrdinalIgnoreCase));
        // The selection is compared by reference, so SelectedRecentFile is raised only when a
        // different entry, or null, is selected.
        if (!ReferenceEquals(selectedRecentFile, currentRecentFile))
        {
            selectedRecentFile = currentRecentFile;
            RaisePropertyChanged(nameof(SelectedRecentFile));
        }
    }

    internal void UpdateLoadedFileNameAfterSave(string filePath)
    {
        if (string.IsNullOrWhiteSpace(filePath))
            return;

        var previousLoadedFileName = loadedFileName;
        var previousSelectedRecentFile = selectedRecentFile;
        // The suppression is reset in finally, so even a throwing setter cannot leave later
        // LoadedFileName changes suppressed.
        suppressLoadedFileNameLoadRequest = true;
        try
        {
            // The save path already completed the archive/document work.  Update the
            // central loaded-file state and tracking without acting like the user
            // selected this value as a normal FileLocation document-load request.
            LoadedFileName = filePath;
        }
        finally
        {
            suppressLoadedFileNameLoadRequest = false;
        }

        SetRibbonTitleToFileName();
        // Investigation name defaults are derived relative to the name held before the save.
        EnsureInvestigationNameDefaultsFromFileName(previousLoadedFileName);

        // The request carries the earlier selection and name. TargetReportGuid is set only when
        // file data exists and its GUID is non-empty, otherwise it is null.
        var request = new ReportLoadRequest
        {
            Source = ReportLoadSource.Command,
            PreviousRecentFile = previousSelectedRecentFile,
            PreviousLoadedFileName = previousLoadedFileName,
            TargetReportGuid = CiteReportUtility?.CitationReportFileData?.FileGuid is { } guid && guid != Guid.Empty
                ? CiteReportUtility.CitationReportFileData.FileGuid
                : null,
            LoadBehavior = ResolveRequestedLoadBehavior()
        };
        // The correlation id is ensured before the request is handed to the load manager.
        request.EnsureCorrelationId();

        reportLoadManager.RequestLoad(filePath, request);
    }

    public void RestoreSelectedRecentFile(OpenedFileViewModel value)
    {
        // This writes the backing field and raises the change event, bypassing the
        // SelectedRecentFile setter.
        selectedRecentFile = value;
        RaisePropertyChanged(nameof(SelectedRecentFile));
    }

    public void RestoreLoadedFileName(string value)
    {
        // This writes the backing field directly, so the LoadedFileName setter's load-request
        // behavior is not triggered.
        loadedFileName = value;
        RaisePropertyChanged(nameof(LoadedFileName));
    }

    /// <summary>
    /// Surfaces the <see cref="ReportPackageInspectionSnapshot"/> of a failed load
    /// in the report inspector and puts the file under read-only edit protection.
    /// </summary>
    public void NotifyReportLoadFailure(ReportLoadFailureContext context)
    {
        // A null context is ignored. Otherwise the failed load's snapshot is shown in the
        // inspector and protection is applied with an empty recovery offer.
        if (context == null)
            return;

        CurrentPackageInspectionSnapshot = context.InspectionSnapshot;
        ShowFormatInspector = true;

        RaisePropertyChanged(nameof(CurrentPackageInspectionSnapshot));

        ApplyCitationFileEditProtection(FileInspectionRecoveryOffer.Empty);
    }

    public void RefreshPackageInspectionSnapshot(bool includeLiveDocumentValidation = false)
    {
        // The returned task is discarded, so the caller neither waits for the refresh nor observes
        // its exceptions.
        _ = RefreshPackageInspectionSnapshotAsync(includeLiveDocumentValidation, progress: null, cancellationToken: CancellationToken.None);
    }

    public async Task RefreshPackageInspectionSnapshotAsync(
        bool includeLiveDocumentValidation,
        IProgress<string> progress,
        CancellationToken cancellationToken)
    {
        // Without an inspector, file data or a loaded name, the snapshot is reset to Empty and no
        // work is started.
        if (reportPackageInspector == null || CitationReportFileData == null || string.IsNullOrWhiteSpace(LoadedFileName))
        {
            CurrentPackageInspectionSnapshot = ReportPackageInspectionSnapshot.Empty;
            RaisePropertyChanged(nameof(CurrentPackageInspectionSnapshot));
            return;
        }

        // Each call takes the next generation, and a result is applied only if it is still the
        // latest and a file is loaded. For example, if call 5 finishes after call 6 started, 5
        // does not equal 6 and its result is dropped.
        var generation = ++packageInspectionSnapshotGeneration;
        progress?.Report(Resources.PackageInspectionProgressStartingText);
        ReportLoadPhaseTiming.LogDeferredPhase(
            includeLiveDocumentValidation ? "PackageInspectionSnapshot-requested (full)" : "PackageInspectionSnapshot-requested (archive)");

        if (includeLiveDocumentValidation)
        {
            if (CiteReportUtility?.CitationReportFile is not { } archiveCitationReportFile)
            {
                CurrentPackageInspectionSnapshot = ReportPackageInspectionSnapshot.Empty;
                RaisePropertyChanged(nameof(CurrentPackageInspectionSnapshot));
                return;
            }

            // Values are copied on the UI thread before Task.Run, so the worker uses fixed inputs
            // even if the properties change meanwhile.
            var filePath = LoadedFileName;
            var fileData = CitationReportFileData;
            var fileType = CitationFileType;
            var inspector = reportPackageInspector;
            var applicationName = StorageApplicationName;
            var mainDocument = MainDocument;

            var stopwatch = Stopwatch.StartNew();
            // The token is checked once before inspection starts, and ConfigureAwait(true) resumes
            // on the UI context so property changes are raised there. This stopwatch also counts
            // the time spent waiting for the worker.
            var fullSnapshot = await System.Threading.Tasks.Task.Run(
                () =>
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    return inspector.InspectOpenDocument(
                        filePath,
                        archiveCitationReportFile,
                        fileData,
                        mainDocument,
                        fileType,
                        applicationName,
                        progress);
                },
                cancellationToken).ConfigureAwait(true);
            stopwatch.Stop();
            if (generation != packageInspectionSnapshotGeneration || !IsFileLoaded)
                return;

            CurrentPackageInspectionSnapshot = fullSnapshot;
            RaisePropertyChanged(nameof(CurrentPackageInspectionSnapshot));
            progress?.Report(Resources.PackageInspectionProgressCompleteText);
            ReportLoadPhaseTiming.LogDeferredPhase("PackageInspectionSnapshot-complete (full)", stopwatch.ElapsedMilliseconds);
            return;
        }

        // The archive-only path skips the live document and times only the inspection call, inside
        // the worker.
        var archiveFilePath = LoadedFileName;
        var archiveReportFile = CiteReportUtility?.CitationReportFile;
        if (archiveReportFile == null)
        {
            CurrentPackageInspectionSnapshot = ReportPackageInspectionSnapshot.Empty;
            RaisePropertyChanged(nameof(CurrentPackageInspectionSnapshot));
            return;
        }

        var archiveFileData = CitationReportFileData;
        var archiveFileType = CitationFileType;
        var archiveInspector = reportPackageInspector;
        var archiveApplicationName = StorageApplicationName;

        var (archiveSnapshot, elapsedMs) = await System.Threading.Tasks.Task.Run(() =>
        {
            var stopwatch = Stopwatch.StartNew();
            var snapshot = archiveInspector.InspectOpenPackageArchiveOnly(
                archiveFilePath,
                archiveReportFile,
                archiveFileData,
                archiveFileType,
                archiveApplicationName);
            stopwatch.Stop();
            return (snapshot, stopwatch.ElapsedMilliseconds);
        }, cancellationToken).ConfigureAwait(true);

        if (generation != packageInspectionSnapshotGeneration || !IsFileLoaded)
            return;

        CurrentPackageInspectionSnapshot = archiveSnapshot;
        RaisePropertyChanged(nameof(CurrentPackageInspectionSnapshot));
        progress?.Report(Resources.PackageInspectionProgressCompleteText);
        ReportLoadPhaseTiming.LogDeferredPhase("PackageInspectionSnapshot-complete (archive)", elapsedMs);
    }

    private void RequestPackageInspectionSnapshotRefresh(bool includeLiveDocumentValidation)
    {
        // This starts the same fire-and-forget refresh as the public method, with no progress
        // reporting or cancellation.
        _ = RefreshPackageInspectionSnapshotAsync(
            includeLiveDocumentValidation,
            progress: null,
            cancellationToken: CancellationToken.None);
    }

    public void ClearReportInspectorDiagnosticContext()
    {
        // While protection is required, the inspection context that justifies it is left in place.
        if (RequiresCitationFileEditProtection())
            return;

        citationPackageEditsBlocked = false;
        CurrentPackageInspectionSnapshot = ReportPackageInspectionSnapshot.Empty;
        ClearFileInspectionRecoveryOffer();
        RestoreLoadBehaviorAfterFileInspection();
    }

    /// <summary>
    /// All five recovery properties read the one offer field, and SetFileInspectionRecoveryOffer
    /// raises change events for all of them together.
    /// </summary>
    public bool ShowFileInspectionRecovery => fileInspectionRecoveryOffer.IsActive;

    public string FileInspectionRecoveryIssues => fileInspectionRecoveryOffer.IssuesText;

    public string FileInspectionRecoveryNote => fileInspectionRecoveryOffer.Note;

    public string FileInspectionRecoveryResultMessage => fileInspectionRecoveryOffer.ResultMessage;

    public bool CanAttemptFileInspectionRecovery => fileInspectionRecoveryOffer.CanAttemptRecovery;

    /// <summary>
    /// The command is created once on first use, and its CanExecute reads whichever offer is
    /// current.
    /// </summary>
    public ICommand AttemptFileInspectionRecoveryCommand =>
        attemptFileInspectionRecoveryCommand ??= new RelayCommand(
            ExecuteFileInspectionRecovery,
            _ => fileInspectionRecoveryOffer.CanAttemptRecovery);

    private void SetFileInspectionRecoveryOffer(FileInspectionRecoveryOffer offer)
    {
        // Null is treated as Empty. Setting the same instance again raises no events.
        offer ??= FileInspectionRecoveryOffer.Empty;
        if (ReferenceEquals(fileInspectionRecoveryOffer, offer))
            return;

        fileInspectionRecoveryOffer = offer;
        RaisePropertyChanged(nameof(ShowFileInspectionRecovery));
        RaisePropertyChanged(nameof(FileInspectionRecoveryIssues));
        RaisePropertyChanged(nameof(FileInspectionRecoveryNote));
        RaisePropertyChanged(nameof(FileInspectionRecoveryResultMessage));
        RaisePropertyChanged(nameof(CanAttemptFileInspectionRecovery));
    }

    private void ClearFileInspectionRecoveryOffer()
    {
        SetFileInspectionRecoveryOffer(FileInspectionRecoveryOffer.Empty);
    }
}
