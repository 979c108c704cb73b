/*
 * Manages the reports inside an open citation report file: listing them for display, switching the
 * active report, creating and removing reports, and changing their titles and their finalized,
 * read-only and sync settings. All instance members work through a host set by Attach. Until
 * Attach is called they return an empty list, false or Guid.Empty, or do nothing. The host's
 * CiteReportUtility holds the loaded package, the active report's data and a cache of report
 * documents. A switch stages the current document, saves it, loads or creates the target, and only
 * then moves the active report id to the target. Create and remove change both the host's
 * ReportViewModels collection and the package entries, then call SyncInvestigationStorage and
 * RefreshReportsManager.
 */
#nullable enable
using CitationEditor.Properties;
using CitationEditor.ViewModels;
using SolreTro.Reports.ViewModel;
using SolreTro.Windows.Documents;
using SolreTro.Windows.Reporting;
using SolreTro.Windows.Reporting.CitationReport;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Input;
using Telerik.Windows.Documents.Model;

namespace CitationEditor.Utilities
{
    public class ReportSwitchUtility : IReportSwitchUtility
    {
        private readonly ILogger<ReportSwitchUtility> logger;
        /// <summary>
        /// Null until Attach is called, and every instance member checks it before use.
        /// </summary>
        private IReportSwitchHost? host;

        public ReportSwitchUtility(ILogger<ReportSwitchUtility> logger)
        {
            this.logger = logger;
        }

        /// <summary>
        /// Replaces any earlier host. A null argument throws before the assignment, so the previous
        /// host stays attached.
        /// </summary>
        public void Attach(IReportSwitchHost host)
        {
            this.host = host ?? throw new ArgumentNullException(nameof(host));
        }

        /// <summary>
        /// Produces one row per report view model, in collection order, and joins each one with its
        /// manifest entry from the package. Returns an empty list when no host is attached, no
        /// report is open or ReportViewModels is null.
        /// </summary>
        public IList<ReportListItemViewModel> BuildReportListItems()
        {
            var items = new List<ReportListItemViewModel>();
            if (host == null || !host.HasOpenCitationReport || host.ReportViewModels == null)
            {
                return items;
            }

            var citationReportFile = host.CiteReportUtility.CitationReportFile;
            var activeReport = host.CiteReportUtility.CitationReportFileData;
            var activeReportId = activeReport?.FileGuid ?? Guid.Empty;
            var totalReportCount = host.ReportViewModels.Count;
            // Computed once, outside the loop, and passed to every status evaluation. It is null
            // when there is no active report data.
            var bibliographyRegistryHash = activeReport != null
                ? activeReport.ComputeBibliographyRegistryHash()
                : null;

            foreach (var reportViewModel in host.ReportViewModels)
            {
                var reportId = reportViewModel.Id;
                CitationReportDocumentManifest? reportManifest = null;
                if (citationReportFile != null)
                {
                    // The boolean result is ignored. The lines below test reportManifest for null
                    // instead.
                    citationReportFile.TryGetReportDocumentManifest(reportId, out reportManifest);
                }

                var isFinalized = reportManifest?.IsFinalized == true;
                // A finalized report always shows as read-only, even when its manifest has
                // IsReadOnly false.
                var isReadOnly = reportManifest?.IsReadOnly == true || isFinalized;
                // Reports without a manifest get "LiveLink" directly, without going through
                // Normalize.
                var syncMode = reportManifest != null
                    ? CitationReportSyncModes.Normalize(reportManifest.SyncMode)
                    : "LiveLink";
                var syncStatus = CitationSyncStatusEvaluator.Evaluate(
                    citationReportFile,
                    reportId,
                    activeReport,
                    syncMode,
                    isFinalized,
                    bibliographyRegistryHash);

                // The title comes from the view model title as it stands, then the manifest title,
                // then the resource default. Remove is offered only for a report that is not
                // finalized when at least two reports exist. Refresh is offered only when the
                // report is out of sync and its sync is tracked.
                items.Add(new ReportListItemViewModel
                {
                    ReportId = reportId,
                    Title = !string.IsNullOrWhiteSpace(reportViewModel.Title)
                        ? reportViewModel.Title
                        : reportManifest?.Title ?? CitationEditor.Properties.Resources.NewReportDefaultTitle,
                    IsActive = reportId == activeReportId,
                    IsFinalized = isFinalized,
                    IsReadOnly = isReadOnly,
                    SyncMode = syncMode,
                    IsReadOnlyCheckboxEnabled = !isFinalized,
                    IsRemoveEnabled = !isFinalized && totalReportCount > 1,
                    CitationSyncStatusDisplay = syncStatus.DisplayText,
                    CitationSyncStatusToolTip = syncStatus.ToolTip,
                    IsCitationOutOfSync = syncStatus.IsOutOfSync,
                    IsCitationSyncNotTracked = syncStatus.IsNotTracked,
                    IsCitationSyncRefreshEnabled = syncStatus.IsOutOfSync && !syncStatus.IsNotTracked
                });
            }

            return items;
        }

        /// <summary>
        /// Replaces titles that are only a GUID string equal to the report id or the file creator
        /// id with numbered default titles. The first pass collects every real title, so a
        /// generated title cannot clash with a real title that appears later in the list. Example:
        /// with real titles D and "D 2" (D being the default title), a single placeholder becomes
        /// "D 3".
        /// </summary>
        public void NormalizeGuidReportTitles()
        {
            if (host == null || !host.HasOpenCitationReport || host.ReportViewModels == null)
            {
                return;
            }

            var citationReportFile = host.CiteReportUtility?.CitationReportFile;
            // When this is Guid.Empty, IsPlaceholderGuidReportTitle skips the file-creator match
            // and checks only the report id.
            var fileCreatorId = host.CiteReportUtility?.CitationReportFileData?.FileCreator ?? Guid.Empty;
            var existingTitles = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            foreach (var reportViewModel in host.ReportViewModels)
            {
                var effectiveTitle = GetEffectiveReportTitle(reportViewModel, citationReportFile);
                var isPlaceholder = IsPlaceholderGuidReportTitle(reportViewModel.Id, effectiveTitle, fileCreatorId);
                if (!isPlaceholder && !string.IsNullOrWhiteSpace(effectiveTitle))
                {
                    // Stored trimmed in a case-insensitive set, so "Draft" and "draft" count as
                    // one title.
                    existingTitles.Add(effectiveTitle.Trim());
                }
            }

            foreach (var reportViewModel in host.ReportViewModels)
            {
                var effectiveTitle = GetEffectiveReportTitle(reportViewModel, citationReportFile);
                if (!IsPlaceholderGuidReportTitle(reportViewModel.Id, effectiveTitle, fileCreatorId))
                {
                    continue;
                }

                var normalizedTitle = GetNextDefaultReportTitle(existingTitles);
                // The new title is added back to the set, so the next placeholder in the same pass
                // gets the following number.
                existingTitles.Add(normalizedTitle);
                // UpdateReportTitle also writes the manifest title and calls
                // SyncInvestigationStorage, once for each placeholder replaced.
                UpdateReportTitle(reportViewModel.Id, normalizedTitle);
            }
        }

        /// <summary>
        /// Returns true immediately when the target is already active, without saving or loading
        /// anything. Returns false when nothing switched: no host, an empty id, no open report, no
        /// active data, the pending-change check stopping it, a failed save, or any exception.
        /// Exceptions are logged here and not rethrown.
        /// </summary>
        public bool TrySwitchToReport(Guid targetReportId, bool confirmPendingChanges = true)
        {
            if (host == null || targetReportId == Guid.Empty || !host.HasOpenCitationReport)
            {
                return false;
            }

            var report = host.CiteReportUtility.CitationReportFileData;
            if (report == null)
            {
                return false;
            }

            if (report.FileGuid == targetReportId)
            {
                return true;
            }

            var cancelled = false;
            // When confirmPendingChanges is false the check is skipped. TryCreateReport passes
            // false after doing its own saving, while TryRemoveReport passes true. A true result
            // from CheckPendingChanges ends the switch with false.
            if (confirmPendingChanges && host.CiteReportUtility.CheckPendingChanges(out cancelled))
            {
                return false;
            }

            // Every exit after this point runs the finally block, which clears the wait cursor.
            Mouse.OverrideCursor = Cursors.Wait;
            // Each exit below closes the timing with CompleteSwitch and a reason: "success",
            // "save-failed" or "failure".
            ReportSwitchPhaseTiming.BeginSwitch(targetReportId);

            try
            {
                // Runs before the save, so the staging has already happened even when the save
                // fails and the switch is abandoned.
                host.CiteReportUtility.StageActiveReportDocumentInCache();
                ReportSwitchPhaseTiming.LogPhase("StageCache-complete");

                // The inner catch reports a save exception as "save-failed" instead of the generic
                // "failure" used by the outer catch.
                try
                {
                    ReportSwitchPhaseTiming.LogPhase("SaveBeforeSwitch-start");
                    if (!host.CiteReportUtility.TrySavePendingChangesWithoutPrompt())
                    {
                        ReportSwitchPhaseTiming.CompleteSwitch("save-failed");
                        logger?.LogError("Failed to save current report before switching.");
                        return false;
                    }

                    ReportSwitchPhaseTiming.LogPhase("SaveBeforeSwitch-complete");
                }
                catch (Exception exception)
                {
                    ReportSwitchPhaseTiming.CompleteSwitch("save-failed");
                    logger?.LogError(exception, "Failed to save current report before switching.");
                    return false;
                }

                var citationReportFile = host.CiteReportUtility.CitationReportFile;
                var citationFile = citationReportFile.GetCitationFile();
                // A temporary data object that carries only the target id, used just to derive the
                // target's entry name in the package.
                var targetReportData = new CitationReportFileData
                {
                    FileGuid = targetReportId
                };
                var targetEntryName = citationReportFile.GetReportDocumentEntryName(citationFile, targetReportData);
                RadDocument? targetDocument = null;
                // Lookup order is the cache, then the package entry. A missing entry
                // (FileNotFoundException) produces a blank document, and that document is cached
                // as well. Any other load exception reaches the outer catch.
                if (host.CiteReportUtility.TryGetCachedReportDocument(targetReportId, out var cachedDocument))
                {
                    targetDocument = cachedDocument;
                    ReportSwitchPhaseTiming.LogPhase("LoadTarget-cached");
                }
                else
                {
                    try
                    {
                        targetDocument = citationReportFile.GetCitationReportRadDocumentByName(
                            targetEntryName,
                            citationFile.ReportDocumentExtension);
                        ReportSwitchPhaseTiming.LogPhase("LoadTarget-fromZip");
                    }
                    catch (FileNotFoundException)
                    {
                        targetDocument = new RadDocument();
                        ReportSwitchPhaseTiming.LogPhase("LoadTarget-newDocument");
                    }

                    if (targetDocument != null)
                    {
                        host.CiteReportUtility.CacheReportDocument(targetReportId, targetDocument);
                    }
                }

                // Covers a null document returned from the cache or from the package.
                targetDocument ??= new RadDocument();
                host.CiteReportUtility.PrepareDocumentWithInvestigationStyle(targetDocument);
                // report still describes the outgoing report at this point, because FileGuid is
                // reassigned only below.
                host.CiteReportUtility.EnsureCustomStylesBeforeReportSwitch(targetDocument, report);
                ReportSwitchPhaseTiming.LogPhase("PrepareDocument-complete");

                // These three values are kept so the catch below can restore them if syncing
                // storage or loading the document throws.
                var previousReportId = report.FileGuid;
                var previousReportIdLastUsed = report.ReportIdLastUsed;
                var previousReportViewModel = host.ReportViewModelCurrent;
                // The active id and the last-used id both move to the target before
                // SyncInvestigationStorage and LoadReportDocument are called.
                report.FileGuid = targetReportId;
                report.ReportIdLastUsed = targetReportId;

                // This is null when no view model has the target id, and the switch continues
                // anyway.
                host.ReportViewModelCurrent = host.ReportViewModels.FirstOrDefault(
                    (ReportViewModel report) => report.Id == targetReportId);

                try
                {
                    host.SyncInvestigationStorage();
                    ReportSwitchPhaseTiming.LogPhase("SyncInvestigationStorage-complete");
                    host.LoadReportDocument(targetDocument);
                    ReportSwitchPhaseTiming.LogPhase("LoadReportDocument-complete");
                }
                catch
                {
                    // Rolls back the id, the last-used id and the current view model, then
                    // rethrows. The outer catch then logs the error and returns false. The staged
                    // cache entry and the save are not undone.
                    report.FileGuid = previousReportId;
                    report.ReportIdLastUsed = previousReportIdLastUsed;
                    host.ReportViewModelCurrent = previousReportViewModel;
                    throw;
                }
                // Reached only after the document has loaded: the dirty state is reset, the list
                // is refreshed and edit protection is applied for the new active report.
                host.CiteReportUtility.ResetDirtyState();
                host.RefreshReportsManager();
                ReportSwitchPhaseTiming.LogPhase("RefreshReportsManager-complete");
                host.ApplyActiveReportEditProtection();

                ReportSwitchPhaseTiming.CompleteSwitch("success");
                return true;
            }
            catch (Exception exception)
            {
                ReportSwitchPhaseTiming.CompleteSwitch("failure");
                logger?.LogError(exception, "Failed to switch to report {ReportId}.", targetReportId);
                return false;
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Returns the new report's id, or Guid.Empty on failure. The content comes, in order of
        /// priority, from a copy of host.MainDocument (when duplicateActive is set and MainDocument
        /// is not null), then the template file, then a blank document with environment defaults.
        /// </summary>
        public Guid TryCreateReport(
            string title,
            bool duplicateActive,
            string? templatePath = null,
            bool autoSavePendingChanges = false,
            bool switchToNewReport = true)
        {
            if (host == null || !host.HasOpenCitationReport)
            {
                return Guid.Empty;
            }

            host.EnsureReportViewModelsInitialized();
            if (host.ReportViewModels == null)
            {
                logger?.LogError("Cannot create a report because report view models are not initialized.");
                return Guid.Empty;
            }

            // With autoSavePendingChanges the method saves without asking. Otherwise
            // CheckPendingChanges decides, and a true result aborts with Guid.Empty.
            if (autoSavePendingChanges)
            {
                if (!host.CiteReportUtility.TrySavePendingChangesWithoutPrompt())
                {
                    logger?.LogError("Failed to auto-save before creating a new report.");
                    return Guid.Empty;
                }
            }
            else
            {
                var saveCanceled = false;
                if (host.CiteReportUtility.CheckPendingChanges(out saveCanceled))
                {
                    return Guid.Empty;
                }
            }

            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                try
                {
                    // Both branches above are followed by this silent save. A failure or an
                    // exception returns Guid.Empty before anything is added.
                    if (!host.CiteReportUtility.TrySavePendingChangesWithoutPrompt())
                    {
                        logger?.LogError("Failed to save before creating a new report.");
                        return Guid.Empty;
                    }
                }
                catch (Exception exception)
                {
                    logger?.LogError(exception, "Failed to save before creating a new report.");
                    return Guid.Empty;
                }

                // The new id also names the temp file: its 32 hex digits without hyphens, plus
                // ".xaml", in the temp folder.
                var reportId = Guid.NewGuid();
                var citationReportFile = host.CiteReportUtility.CitationReportFile;
                // Computed before the view model is added, so the new report's own title is not in
                // the set of existing titles. Example: a blank title with template "Summary.xaml"
                // gives "Summary".
                var resolvedTitle = ResolveReportTitle(title, templatePath, citationReportFile);
                var newReportViewModel = new ReportViewModel
                {
                    Id = reportId,
                    Title = resolvedTitle
                };

                try
                {
                    // The view model is added and storage synced before the document exists. The
                    // template-failure branch and the catch below both remove the view model again
                    // and sync a second time.
                    host.ReportViewModels.Add(newReportViewModel);
                    host.SyncInvestigationStorage();

                    var reportFileData = host.CiteReportUtility.CitationReportFileData;
                    var citationFile = citationReportFile.GetCitationFile();
                    var tempPath = Path.Combine(
                        Path.GetTempPath(),
                        $"{reportId:N}.xaml");

                    RadDocument newDocument = new RadDocument();
                    try
                    {
                        if (duplicateActive && host.MainDocument != null)
                        {
                            // Duplication round-trips through a second temp file. The main
                            // document is written out and read back as a new RadDocument, and the
                            // file is then deleted.
                            var sourceTempPath = Path.Combine(
                                Path.GetTempPath(),
                                $"{Guid.NewGuid():N}.xaml");
                            try
                            {
                                host.MainDocument.ReportDocumentToTempFile(sourceTempPath, citationFile);
                                newDocument = new FileInfo(sourceTempPath).ReportDocumentToRadDocument();
                            }
                            finally
                            {
                                if (File.Exists(sourceTempPath))
                                {
                                    File.Delete(sourceTempPath);
                                }
                            }
                        }
                        else if (!string.IsNullOrWhiteSpace(templatePath))
                        {
                            newDocument = new FileInfo(templatePath).ReportDocumentToRadDocument();
                            if (newDocument == null)
                            {
                                logger?.LogError("Failed to load report template from {TemplatePath}.", templatePath);
                                if (host.ReportViewModels.Contains(newReportViewModel))
                                {
                                    host.ReportViewModels.Remove(newReportViewModel);
                                    host.SyncInvestigationStorage();
                                }

                                return Guid.Empty;
                            }
                        }
                        else
                        {
                            host.CiteReportUtility.ApplyEnvironmentDocumentDefaults(newDocument);
                        }

                        // The same preparation and bibliographic sources are applied to all three
                        // content sources.
                        host.CiteReportUtility.PrepareDocumentWithInvestigationStyle(newDocument);
                        host.ApplyBibliographicSourcesToDocument(newDocument);
                        // The document is written to tempPath, that path is given to
                        // AddReportXamlDocument, and the scaffold is then created with the
                        // resolved title. The finally block deletes the temp file whether or not
                        // these steps succeed.
                        newDocument.ReportDocumentToTempFile(tempPath, citationFile);

                        citationReportFile.AddReportXamlDocument(citationFile, reportId, tempPath);
                        citationReportFile.EnsureReportPackageScaffold(reportFileData, reportId, resolvedTitle);
                    }
                    finally
                    {
                        if (File.Exists(tempPath))
                        {
                            File.Delete(tempPath);
                        }
                    }
                }
                catch (Exception exception)
                {
                    logger?.LogError(exception, "Failed to create report {ReportId}.", reportId);
                    if (host.ReportViewModels.Contains(newReportViewModel))
                    {
                        host.ReportViewModels.Remove(newReportViewModel);
                        host.SyncInvestigationStorage();
                    }

                    return Guid.Empty;
                }

                // A failed switch is only logged as a warning, and the id is still returned
                // because the package entries were already added.
                if (switchToNewReport)
                {
                    if (!TrySwitchToReport(reportId, confirmPendingChanges: false))
                    {
                        logger?.LogWarning("Report {ReportId} was created but switching to it failed.", reportId);
                        host.RefreshReportsManager();
                    }
                }
                else
                {
                    host.RefreshReportsManager();
                }

                // The metadata mark and the citation sync run whether or not a switch happened.
                // The sync result is ignored.
                MarkReportMetadataChanged();
                host.TrySyncReportCitations(reportId);
                return reportId;
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        public void MarkReportMetadataChanged()
        {
            host?.MarkReportMetadataChanged();
        }

        /// <summary>
        /// Returns false without changing anything when: no host is attached, the id is empty, no
        /// report is open, fewer than two reports exist, or the report's manifest is finalized.
        /// Removing the active report first switches to the first other report, with the
        /// pending-change prompt. If that switch fails, nothing is removed.
        /// </summary>
        public bool TryRemoveReport(Guid reportId)
        {
            if (host == null || reportId == Guid.Empty || !host.HasOpenCitationReport)
            {
                return false;
            }

            if (host.ReportViewModels == null || host.ReportViewModels.Count <= 1)
            {
                return false;
            }

            var citationReportFile = host.CiteReportUtility.CitationReportFile;
            if (citationReportFile != null
                && citationReportFile.TryGetReportDocumentManifest(reportId, out var removeManifest)
                && removeManifest.IsFinalized)
            {
                return false;
            }

            var activeReportId = host.CiteReportUtility.CitationReportFileData.FileGuid;
            if (reportId == activeReportId)
            {
                var fallbackReport = host.ReportViewModels.FirstOrDefault(
                    (ReportViewModel report) => report.Id != reportId);
                if (fallbackReport == null || !TrySwitchToReport(fallbackReport.Id, confirmPendingChanges: true))
                {
                    return false;
                }
            }

            // A missing view model is tolerated, and the package entries are still removed.
            ReportViewModel reportToRemove = host.ReportViewModels.FirstOrDefault(
                (ReportViewModel report) => report.Id == reportId);

            if (reportToRemove != null)
            {
                host.ReportViewModels.Remove(reportToRemove);
            }

            if (citationReportFile != null)
            {
                var citationFile = citationReportFile.GetCitationFile();
                citationReportFile.RemoveReportPackageEntries(citationFile, reportId);
            }

            host.SyncInvestigationStorage();

            host.RefreshReportsManager();
            MarkReportMetadataChanged();

            // Saves the file immediately. A save failure is only logged, and the method still
            // returns true because the removal has already been made in memory and in the package.
            try
            {
                host.CiteReportUtility.SaveLoadedFile("TryRemoveReport");
            }
            catch (Exception exception)
            {
                logger?.LogError(exception, "Failed to save after removing report {ReportId}.", reportId);
            }

            return true;
        }

        /// <summary>
        /// Writes the title exactly as given, with no trimming and no uniqueness check, to the view
        /// model and the manifest, then syncs storage. It does not call MarkReportMetadataChanged.
        /// </summary>
        public void UpdateReportTitle(Guid reportId, string title)
        {
            if (host == null || reportId == Guid.Empty)
            {
                return;
            }

            var target = host.ReportViewModels?.FirstOrDefault(
                (ReportViewModel report) => report.Id == reportId);

            if (target != null)
            {
                target.Title = title;
            }

            var citationReportFile = host.CiteReportUtility?.CitationReportFile;
            if (citationReportFile != null)
            {
                citationReportFile.SetReportManifestTitle(reportId, title);
            }

            host.SyncInvestigationStorage();
        }

        public void PropagateReportTitleChange(string previousTitle, string newTitle)
        {
            host?.PropagateReportTitleChange(previousTitle, newTitle);
        }

        public void UpdateReportFinalized(Guid reportId, bool isFinalized)
        {
            var citationReportFile = host?.CiteReportUtility?.CitationReportFile;
            if (citationReportFile != null)
            {
                citationReportFile.SetReportFinalizedState(reportId, isFinalized);
            }

            // Marked before the edit protection below, which refuses the mark once applied.
            MarkReportMetadataChanged();
            // Edit protection is reapplied only when the changed report is the active one, but the
            // list refresh runs for any report.
            if (IsActiveReport(reportId))
            {
                host?.ApplyActiveReportEditProtection();
            }

            host?.RefreshReportsManager();
        }

        /// <summary>
        /// Follows the same order as UpdateReportFinalized: state first, then the metadata mark,
        /// then edit protection for the active report, then the list refresh.
        /// </summary>
        public void UpdateReportReadOnly(Guid reportId, bool isReadOnly)
        {
            var citationReportFile = host?.CiteReportUtility?.CitationReportFile;
            if (citationReportFile != null)
            {
                citationReportFile.SetReportReadOnlyState(reportId, isReadOnly);
            }

            MarkReportMetadataChanged();
            if (IsActiveReport(reportId))
            {
                host?.ApplyActiveReportEditProtection();
            }

            host?.RefreshReportsManager();
        }

        /// <summary>
        /// Changes only the manifest and the list. Unlike the finalized and read-only setters, it
        /// does not mark metadata or apply edit protection.
        /// </summary>
        public void UpdateReportSyncMode(Guid reportId, string syncMode)
        {
            var citationReportFile = host?.CiteReportUtility?.CitationReportFile;
            if (citationReportFile != null)
            {
                citationReportFile.SetReportSyncModeState(reportId, syncMode);
            }

            host?.RefreshReportsManager();
        }

        public bool TrySyncReportCitations(Guid reportId)
        {
            // A missing host gives null, which "== true" turns into false.
            return host?.TrySyncReportCitations(reportId) == true;
        }

        public bool TrySyncAllOutOfSyncReports()
        {
            return host?.TrySyncAllOutOfSyncReports() == true;
        }

        /// <summary>
        /// Trims the title and parses it as a GUID. It returns true only when that GUID equals the
        /// report id or a non-empty file creator id. Blank or non-GUID titles are never
        /// placeholders, and the default fileCreator disables the second match.
        /// </summary>
        public static bool IsPlaceholderGuidReportTitle(Guid reportId, string? title, Guid fileCreator = default)
        {
            if (string.IsNullOrWhiteSpace(title) || !Guid.TryParse(title.Trim(), out var titleGuid))
            {
                return false;
            }

            return titleGuid == reportId
                || (fileCreator != Guid.Empty && titleGuid == fileCreator);
        }

        /// <summary>
        /// Existing titles are trimmed and compared without case, and blanks are skipped. Numbering
        /// starts at 2 and fills the first gap. Example: with D present, the result is "D 2". With
        /// D and "d 2" present, it is "D 3". With D absent, it is D itself. The loop has no bound
        /// but ends, because the set is finite.
        /// </summary>
        public static string GetNextDefaultReportTitle(IEnumerable<string>? existingTitles)
        {
            var baseTitle = CitationEditor.Properties.Resources.NewReportDefaultTitle;
            var normalizedTitles = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            if (existingTitles != null)
            {
                foreach (var existingTitle in existingTitles)
                {
                    if (!string.IsNullOrWhiteSpace(existingTitle))
                    {
                        normalizedTitles.Add(existingTitle.Trim());
                    }
                }
            }

            if (!normalizedTitles.Contains(baseTitle))
            {
                return baseTitle;
            }

            for (int suffix = 2; ; suffix++)
            {
                var candidate = $"{baseTitle} {suffix}";
                if (!normalizedTitles.Contains(candidate))
                {
                    return candidate;
                }
            }
        }

        /// <summary>
        /// True for a blank title or for the default title in any case, with surrounding spaces
        /// ignored.
        /// </summary>
        private static bool ShouldUseDefaultReportTitle(string? title)
        {
            return string.IsNullOrWhiteSpace(title)
                || string.Equals(title.Trim(), CitationEditor.Properties.Resources.NewReportDefaultTitle, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// An explicit title that is not the default is used, trimmed. Otherwise the template's
        /// file name without its extension is used. Otherwise the next free default is used. So
        /// typing the default title itself still gives a numbered title when D is already taken.
        /// </summary>
        private string ResolveReportTitle(
            string? title,
            string? templatePath,
            CitationReportFile? citationReportFile)
        {
            if (!ShouldUseDefaultReportTitle(title))
            {
                return title!.Trim();
            }

            if (!string.IsNullOrWhiteSpace(templatePath))
            {
                var templateTitle = Path.GetFileNameWithoutExtension(templatePath)?.Trim();
                if (!string.IsNullOrWhiteSpace(templateTitle))
                {
                    return templateTitle;
                }
            }

            return GetNextDefaultReportTitle(CollectExistingReportTitles(citationReportFile));
        }

        /// <summary>
        /// A lazy iterator that reads host.ReportViewModels only when enumerated. Titles are passed
        /// through untrimmed in case, and blanks are skipped.
        /// </summary>
        private IEnumerable<string> CollectExistingReportTitles(CitationReportFile? citationReportFile)
        {
            if (host?.ReportViewModels == null)
            {
                yield break;
            }

            foreach (var report in host.ReportViewModels)
            {
                var title = GetEffectiveReportTitle(report, citationReportFile);
                if (!string.IsNullOrWhiteSpace(title))
                {
                    yield return title;
                }
            }
        }

        /// <summary>
        /// Returns the view model title trimmed, otherwise the manifest title trimmed, otherwise an
        /// empty string, which callers treat as having no title.
        /// </summary>
        private static string GetEffectiveReportTitle(
            ReportViewModel? reportViewModel,
            CitationReportFile? citationReportFile)
        {
            if (!string.IsNullOrWhiteSpace(reportViewModel?.Title))
            {
                return reportViewModel!.Title.Trim();
            }

            if (citationReportFile != null
                && citationReportFile.TryGetReportDocumentManifest(reportViewModel!.Id, out var manifest))
            {
                if (!string.IsNullOrWhiteSpace(manifest?.Title))
                {
                    return manifest.Title.Trim();
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Guid.Empty never counts as active. A missing host or missing active data also gives
        /// false.
        /// </summary>
        private bool IsActiveReport(Guid reportId)
        {
            return reportId != Guid.Empty
                && reportId == host?.CiteReportUtility?.CitationReportFileData?.FileGuid;
        }
    }
}
