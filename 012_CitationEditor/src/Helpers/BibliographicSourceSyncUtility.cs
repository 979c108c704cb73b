/*
 * Keeps the bibliographic sources of a report file in step with the citation fields and
 * bibliography entries of its report documents. Edits to the bound source view models arrive
 * through a property-change wrapper. A tag rename is recorded in the report data's rename history,
 * applied to the open document when the active report's sync mode is LiveLink, pushed to other
 * LiveLink reports that show bibliography drift, and written to an audit recorder. Other
 * bibliography changes are debounced by a 300 ms dispatcher timer and then run either as an
 * additive acknowledgement or as a full rewrite pass on a thread-pool thread. That pass reaches
 * view models and documents only through InvokeOnUiThread. Flags stop title propagation from
 * re-entering and timer runs from overlapping.
 */
using SolreTro.Windows.Collections.ObjectModel;
using SolreTro.Windows.Reporting;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Reporting.Mapping.Extensions;
using SolreTro.Windows.Word.ViewModels;
using System.IO;
using System.Linq;
using System.Windows.Input;
using System.Windows.Threading;
using Telerik.Windows.Documents.Model.BibliographicReferences;
using Telerik.Windows.Documents.Model.Styles;

namespace CitationEditor.Helpers
{
    using System;
    using CitationEditor.Mapping.Extensions;
    using CitationEditor.Utilities;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Reflection;
    using System.Threading.Tasks;
    using System.Windows;
    using ViewModels;
    using SolreTro.Windows.Dialogs;
    using SolreTro.Windows.Word.BibliographicReferences;
    using SolreTro.Windows.Word.FormatProviders;
    using Telerik.Windows.Documents.Model;
    using SolreTro.OpenXml.Office.Word.TelerikExtension;

    /// <summary>
    /// Holds no document of its own. Each method reads the active document, report file and report
    /// data from the main window view model at the time of the call, so it works on whichever
    /// report is active then.
    /// </summary>
    public class BibliographicSourceSyncUtility
    {
        /// <summary>
        /// Null until the BibliographicSourceViewModels setter receives a collection. The setter
        /// unsubscribes, disposes and replaces it.
        /// </summary>
        private ObservablePropertyCollectionWrapper<BibliographicSourceViewModel> observablePropertyCollectionWrapper;
        private MainWindowViewModel mainWindowViewModel;
        private ICitationSyncPromptService citationSyncPromptService;
        private ICitationSyncDiagnosticsUtility citationSyncDiagnostics;
        private ICitationSyncAuditRecorder citationSyncAuditRecorder;
        /// <summary>
        /// Created lazily on the first schedule that finds a dispatcher. Because every schedule
        /// restarts it, a burst of changes within 300 ms produces a single tick.
        /// </summary>
        private System.Windows.Threading.DispatcherTimer liveLinkBibliographyChangeSyncTimer;
        /// <summary>
        /// True while the asynchronous rewrite pass runs. A tick that arrives in that window sets
        /// the pending flag instead of starting a second pass.
        /// </summary>
        private bool isApplyingLiveLinkBibliographyChangeSync;
        /// <summary>
        /// Set by a tick that was blocked by a running pass. The pass's finally block clears it and
        /// schedules one more debounced run.
        /// </summary>
        private bool liveLinkBibliographyChangeSyncPending;
        /// <summary>
        /// Chooses between a full rewrite and an additive acknowledgement when the timer fires.
        /// ScheduleLiveLinkBibliographyChangeSync sets it and both run methods clear it. Additive
        /// scheduling leaves it untouched, so a rewrite requested earlier in the same debounce
        /// window still wins.
        /// </summary>
        private bool liveLinkBibliographyChangeRequiresDocumentRewrite;
        /// <summary>
        /// Re-entrancy guard for PropagateReportTitleChange. While it is set,
        /// RefreshCitationDriftStatus defers its reports-list refresh instead of running it.
        /// </summary>
        private bool isPropagatingReportTitleChange;
        /// <summary>
        /// Set by RefreshCitationDriftStatus during title propagation. The finally block of
        /// PropagateReportTitleChange then performs the deferred refresh exactly once and clears
        /// it.
        /// </summary>
        private bool refreshDriftAfterPropagate;

        /// <summary>
        /// Optional collaborators fall back to default implementations. The default audit recorder
        /// is built on the diagnostics instance chosen just before it, whether injected or default,
        /// so audit and diagnostics output go through one object.
        /// </summary>
        public BibliographicSourceSyncUtility(
            MainWindowViewModel mainWindowViewModel,
            ICitationSyncPromptService citationSyncPromptService = null,
            ICitationSyncDiagnosticsUtility citationSyncDiagnostics = null,
            ICitationSyncAuditRecorder citationSyncAuditRecorder = null)
        {
            this.mainWindowViewModel = mainWindowViewModel;
            this.citationSyncPromptService = citationSyncPromptService ?? new CitationSyncPromptService();
            this.citationSyncDiagnostics = citationSyncDiagnostics ?? new CitationSyncDiagnosticsUtility(null);
            this.citationSyncAuditRecorder = citationSyncAuditRecorder
                ?? new CitationSyncAuditRecorder(this.citationSyncDiagnostics);
        }

        /// <summary>
        /// The getter returns the wrapped collection. The setter first detaches both handlers from
        /// the old wrapper and disposes it, so edits to the old collection stop reaching this
        /// class. Assigning null detaches and disposes without creating a new wrapper.
        /// </summary>
        public ObservableCollection<BibliographicSourceViewModel> BibliographicSourceViewModels
        {
            get { return this.observablePropertyCollectionWrapper.Collection; }
            set
            {
                if (this.observablePropertyCollectionWrapper != null)
                {
                    this.observablePropertyCollectionWrapper.CollectionChanged -= this.ObservablePropertyCollectionWrapper_OnCollectionChanged;
                    this.observablePropertyCollectionWrapper.CollectionItemPropertyChanged -= this.ObservablePropertyCollectionWrapper_OnCollectionItemPropertyChanged;
                    this.observablePropertyCollectionWrapper.Dispose();
                }

                if (value != null)
                {
                    // The wrapper relays both collection adds and removes and property changes of
                    // each item, so two handlers cover all source edits.
                    this.observablePropertyCollectionWrapper = new ObservablePropertyCollectionWrapper<BibliographicSourceViewModel>(value);
                    this.observablePropertyCollectionWrapper.CollectionChanged += this.ObservablePropertyCollectionWrapper_OnCollectionChanged;
                    this.observablePropertyCollectionWrapper.CollectionItemPropertyChanged += this.ObservablePropertyCollectionWrapper_OnCollectionItemPropertyChanged;
                }
            }
        }

        /// <summary>
        /// Runs only for a LiveLink mode, compared case-insensitively, so "livelink" passes and
        /// "Prompted" returns untouched. The display-refresh argument is true whenever the report
        /// data has any rename history, which forces citation text to be refreshed for those
        /// renames.
        /// </summary>
        public void ApplyLiveLinkCitationSyncToDocument(RadDocument document, string syncMode)
        {
            if (document == null || this.mainWindowViewModel == null || !string.Equals(syncMode, "LiveLink", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            this.ApplyCitationSyncToDocument(document, this.HasPendingTagRenames(document, this.mainWindowViewModel.CitationReportFileData));
        }

        /// <summary>
        /// Entry point used on open. It runs the same full pass as a timer-triggered rewrite, but
        /// synchronously on the caller's thread, and returns whether any report was changed.
        /// </summary>
        public bool ApplyLiveLinkSyncOnOpenIfNeeded()
        {
            this.citationSyncDiagnostics?.LogDebug("ApplyLiveLinkSyncOnOpenIfNeeded starting", null);
            return this.ApplyLiveLinkBibliographyChangeSyncIfNeeded();
        }

        /// <summary>
        /// Marks the next timer run as a full rewrite, then restarts the debounce. Several calls
        /// within 300 ms still lead to one pass.
        /// </summary>
        public void ScheduleLiveLinkBibliographyChangeSync()
        {
            this.liveLinkBibliographyChangeRequiresDocumentRewrite = true;
            this.ScheduleLiveLinkBibliographyChangeWork();
        }

        /// <summary>
        /// Pushes new sources into the active document at once, so they can be cited without
        /// waiting, then debounces the follow-up. The follow-up is only an acknowledgement unless a
        /// rewrite was already requested. The timing phases name each step.
        /// </summary>
        public void ScheduleAdditiveBibliographyChangeAcknowledgement()
        {
            using var phaseTiming = CiteOperationPhaseTiming.Begin("AdditiveAck");

            this.ApplyNewBibliographicSourcesToActiveDocument();
            phaseTiming.Phase("ApplySourcesToDocument");
            this.ScheduleLiveLinkBibliographyChangeWork();
            phaseTiming.Phase("ScheduledFollowUp");
        }

        /// <summary>
        /// With no dispatcher on the view model, the work runs immediately and synchronously
        /// through the non-async path. Otherwise the timer runs at Background priority, so input
        /// and rendering are handled before the tick.
        /// </summary>
        private void ScheduleLiveLinkBibliographyChangeWork()
        {
            var dispatcher = this.mainWindowViewModel?.Dispatcher;
            if (dispatcher == null)
            {
                this.RunScheduledLiveLinkBibliographyChangeWork();
                return;
            }

            if (this.liveLinkBibliographyChangeSyncTimer == null)
            {
                this.liveLinkBibliographyChangeSyncTimer = new DispatcherTimer(
                    TimeSpan.FromMilliseconds(300),
                    DispatcherPriority.Background,
                    this.OnLiveLinkBibliographyChangeSyncTimerTick,
                    dispatcher);
            }

            // Stopping before starting resets the 300 ms interval to begin now instead of
            // continuing the earlier countdown.
            this.liveLinkBibliographyChangeSyncTimer.Stop();
            this.liveLinkBibliographyChangeSyncTimer.Start();
        }

        /// <summary>
        /// Full LiveLink pass. It copies view-model sources into storage, checks every LiveLink
        /// report for drift, and rewrites the active document on the UI thread. It then rewrites
        /// inactive reports, also on the UI thread. It returns true if any report changed. It may
        /// be called off the UI thread.
        /// </summary>
        public bool ApplyLiveLinkBibliographyChangeSyncIfNeeded()
        {
            // Every check and step below is marshalled to the UI thread separately. The method
            // itself may run on a pool thread, so the UI can process other work between steps.
            if (!this.InvokeOnUiThread(this.CanApplyLiveLinkBibliographyChangeSync))
            {
                return false;
            }

            // Copies the current view-model sources into the report data before the drift checks,
            // so those checks see edits that were not yet stored.
            this.InvokeOnUiThread(this.SyncBibliographicSourceStoragesFromViewModels);

            var citationReportFile = this.mainWindowViewModel.CiteReportUtility.CitationReportFile;
            var citationReportFileData = this.mainWindowViewModel.CitationReportFileData;
            var activeReportId = citationReportFileData.FileGuid;
            // An empty file guid means there is no active report identity, so the pass ends before
            // any drift test.
            if (activeReportId == Guid.Empty ||
                !this.InvokeOnUiThread(() => this.HasAnyLiveLinkBibliographyDrift(citationReportFile, citationReportFileData)))
            {
                return false;
            }

            this.citationSyncDiagnostics?.LogDebug("ApplyLiveLinkBibliographyChangeSyncIfNeeded starting", null);

            // The active report is synced on the open document first, through its bound editor.
            // The inactive reports are then loaded from the report file and rewritten.
            var activeSynced = this.InvokeOnUiThread(() =>
                this.ApplyCitationSyncForActiveReport(this.mainWindowViewModel.MainDocument));
            // Propagation also runs through InvokeOnUiThread, because rewriting inactive reports
            // reads the bound view-model collections and marks the document changed.
            var propagatedReportIds = this.InvokeOnUiThread(() => this.PropagateLiveLinkChangesToAllReports(activeReportId));

            // The citation display refresh applies only when the active document changed. The
            // document-changed flag is set for a change in any report.
            if (activeSynced || propagatedReportIds.Count > 0)
            {
                this.InvokeOnUiThread(() =>
                {
                    if (activeSynced)
                    {
                        this.mainWindowViewModel.RefreshCitationDisplayAfterLinkedReportChange();
                    }

                    this.mainWindowViewModel.CiteReportUtility.TrySetDocumentChanged(true);
                });
            }

            // The reports list is refreshed on every pass that got past the drift check, whether
            // or not anything was rewritten.
            this.InvokeOnUiThread(() =>
            {
                this.mainWindowViewModel.ReportsManagerViewModel?.RefreshItems();
            });

            return activeSynced || propagatedReportIds.Count > 0;
        }

        /// <summary>
        /// Refreshes storage and rows immediately, then requests the debounced full rewrite.
        /// </summary>
        public void ScheduleBibliographyChangeStatusRefreshAndLiveLinkSync()
        {
            this.RefreshCitationDriftStatus();
            this.ScheduleLiveLinkBibliographyChangeSync();
        }

        /// <summary>
        /// Syncs one report on demand. Returns false for an empty id, missing report data or file,
        /// or a mode other than LiveLink. The active report is synced on the open document. Any
        /// other report is loaded from the report file, rewritten and stored back. Unlike the full
        /// pass, nothing here is marshalled to the UI thread.
        /// </summary>
        public bool TrySyncLiveLinkReportCitations(Guid reportId)
        {
            if (reportId == Guid.Empty || this.mainWindowViewModel?.CitationReportFileData == null)
            {
                return false;
            }

            var citationReportFile = this.mainWindowViewModel.CiteReportUtility?.CitationReportFile;
            if (citationReportFile == null || !this.ShouldApplyLiveLinkSync(citationReportFile, reportId))
            {
                return false;
            }

            var activeReportId = this.mainWindowViewModel.CitationReportFileData.FileGuid;
            if (reportId == activeReportId)
            {
                var activeDocument = this.mainWindowViewModel.MainDocument;
                return activeDocument != null && this.ApplyCitationSyncForActiveReport(activeDocument);
            }

            return this.TrySyncInactiveLiveLinkReport(reportId);
        }

        /// <summary>
        /// Syncs every LiveLink report that has bibliography drift and returns true if at least one
        /// was rewritten. The active report is marshalled to the UI thread, while inactive reports
        /// run on the calling thread. The candidate ids are materialised with ToList before the
        /// loop starts.
        /// </summary>
        public bool SyncAllOutOfSyncLiveLinkReports()
        {
            if (this.mainWindowViewModel?.CitationReportFileData == null)
            {
                return false;
            }

            var citationReportFile = this.mainWindowViewModel.CiteReportUtility?.CitationReportFile;
            var citationReportFileData = this.mainWindowViewModel.CitationReportFileData;
            if (citationReportFile == null || citationReportFileData == null)
            {
                return false;
            }

            var activeReportId = citationReportFileData.FileGuid;
            var anySync = false;
            var candidateReportIds = this.GetReportIdsForLiveLinkPropagation().ToList();

            foreach (var reportId in candidateReportIds)
            {
                if (reportId == Guid.Empty ||
                    !this.ShouldApplyLiveLinkSync(citationReportFile, reportId))
                {
                    continue;
                }

                // Only bibliography drift qualifies here. Pending tag renames in the active
                // document do not select a report, unlike in HasAnyLiveLinkBibliographyDrift.
                var hasDrift = citationReportFile.ReportHasBibliographyDrift(
                    reportId,
                    citationReportFileData);
                if (!hasDrift)
                {
                    continue;
                }

                var synced = reportId == activeReportId
                    ? this.InvokeOnUiThread(() =>
                    {
                        var doc = this.mainWindowViewModel.MainDocument;
                        return doc != null && this.ApplyCitationSyncForActiveReport(doc);
                    })
                    : this.TrySyncInactiveLiveLinkReport(reportId);

                if (synced)
                {
                    anySync = true;
                }
            }

            if (anySync)
            {
                this.InvokeOnUiThread(() => this.mainWindowViewModel.ReportsManagerViewModel?.RefreshItems());
            }

            return anySync;
        }

        /// <summary>
        /// Acts according to the active report's sync mode. LiveLink rewrites automatically when
        /// drift exists. Prompted asks the user first. Any other mode, including DoNotSync for
        /// finalized reports, only logs. Returns true when the document was rewritten or the user
        /// accepted the prompt.
        /// </summary>
        public bool ApplyCitationSyncForActiveReport(RadDocument document)
        {
            if (document == null || this.mainWindowViewModel?.CitationReportFileData == null)
            {
                return false;
            }

            var citationReportFile = this.mainWindowViewModel.CiteReportUtility?.CitationReportFile;
            var citationReportFileData = this.mainWindowViewModel.CitationReportFileData;
            var activeReportId = citationReportFileData.FileGuid;
            if (citationReportFile == null || activeReportId == Guid.Empty)
            {
                return false;
            }

            var syncMode = this.GetReportSyncMode(citationReportFile, activeReportId);
            this.citationSyncDiagnostics?.LogSyncDecision(
                activeReportId,
                this.GetReportTitle(activeReportId),
                syncMode,
                nameof(this.ApplyCitationSyncForActiveReport),
                $"renameHistoryCount={citationReportFileData.TagNameRenameHistory?.Count ?? 0}");
            if (string.Equals(syncMode, "LiveLink", StringComparison.OrdinalIgnoreCase))
            {
                // Drift here means bibliography drift, or a citation field whose source is a
                // renamed tag that no current source carries.
                if (!this.HasCitationSyncDrift(citationReportFile, activeReportId, citationReportFileData, document))
                {
                    this.citationSyncDiagnostics?.LogSyncDecision(
                        activeReportId,
                        this.GetReportTitle(activeReportId),
                        syncMode,
                        "Skipped",
                        "No drift detected");
                    return false;
                }

                // Computed before the branch, but used only by the lighter citation pass in the
                // else branch.
                var pendingRenames = this.HasPendingTagRenames(document, citationReportFileData);
                // Bibliography drift needs the full pipeline: rename document sources, drop
                // obsolete ones, reapply sources and styles, then run the citation pass. When the
                // drift comes only from pending renames, the citation pass alone is run.
                if (citationReportFile.ReportHasBibliographyDrift(activeReportId, citationReportFileData))
                {
                    this.ApplyLiveLinkSyncPipelineToDocument(document, citationReportFileData);
                }
                else
                {
                    this.ApplyCitationSyncToDocument(document, pendingRenames);
                }

                // The registry lock is captured only after a rewrite. The same capture follows
                // each inactive-report rewrite and each accepted prompt.
                citationReportFile.CaptureReportBibliographyRegistryLock(citationReportFileData, activeReportId);
                return true;
            }

            if (string.Equals(syncMode, "Prompted", StringComparison.OrdinalIgnoreCase))
            {
                var promptApplied = this.TryPromptAndApplyCitationSyncToDocument(
                    citationReportFile,
                    activeReportId,
                    document,
                    this.GetReportTitle(activeReportId));
                if (!promptApplied)
                {
                    this.citationSyncDiagnostics?.LogSyncDecision(
                        activeReportId,
                        this.GetReportTitle(activeReportId),
                        syncMode,
                        "Skipped",
                        "No drift detected or user declined prompt");
                }

                return promptApplied;
            }

            this.citationSyncDiagnostics?.LogSyncDecision(
                activeReportId,
                this.GetReportTitle(activeReportId),
                syncMode,
                "Skipped",
                "Sync mode does not apply automatic citation updates");
            return false;
        }

        /// <summary>
        /// Renames tags derived from a report title. Returns false on re-entry, for a blank title,
        /// or when the titles are equal ignoring case, checked both before and after trimming. For
        /// example, "Site A " to "Site A" trims to equal and returns false. It returns true only if
        /// the active LiveLink document was rewritten; propagation to other reports does not affect
        /// the result.
        /// </summary>
        public bool PropagateReportTitleChange(string previousTitle, string newTitle)
        {
            // A call made while a propagation is still running returns false at once, without
            // registering anything.
            if (isPropagatingReportTitleChange)
            {
                return false;
            }

            if (string.IsNullOrWhiteSpace(previousTitle)
                || string.IsNullOrWhiteSpace(newTitle)
                || string.Equals(previousTitle, newTitle, StringComparison.OrdinalIgnoreCase)
                || this.mainWindowViewModel?.CitationReportFileData == null)
            {
                return false;
            }

            var normalizedPrevious = previousTitle.Trim();
            var normalizedNew = newTitle.Trim();
            if (string.Equals(normalizedPrevious, normalizedNew, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            // The guard is set before any work, so drift refreshes triggered below are deferred.
            // The guard and the wait cursor are both reset in the finally block, with the guard
            // cleared last.
            this.isPropagatingReportTitleChange = true;
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                var citationReportFileData = this.mainWindowViewModel.CitationReportFileData;
                // Registered with the trimmed titles, so later passes match cited tags against
                // exactly these names.
                citationReportFileData.RegisterTagNameRename(normalizedPrevious, normalizedNew);
                this.mainWindowViewModel.CiteReportUtility?.RequestLiveLinkPropagation();

                this.citationSyncDiagnostics?.LogTagNameChanged(
                    normalizedPrevious,
                    normalizedNew,
                    null,
                    true,
                    "ReportTitleChange");

                // Storage and view models are renamed separately, using the same rule from
                // ResolveRenamedTagName: an exact title match, or a tag beginning with the old
                // title followed by the page marker.
                this.RenameBibliographicSourceTags(
                    citationReportFileData,
                    normalizedPrevious,
                    normalizedNew,
                    SolreTro.Windows.Reporting.Properties.Resources.TagPageText);
                this.RenameBibliographicSourceViewModelTags(normalizedPrevious, normalizedNew, SolreTro.Windows.Reporting.Properties.Resources.TagPageText);

                var citationReportFile = this.mainWindowViewModel.CiteReportUtility?.CitationReportFile;
                var activeReportId = citationReportFileData.FileGuid;

                var appliedActiveCitationSync = false;
                if (this.mainWindowViewModel.MainDocument != null
                    && activeReportId != Guid.Empty
                    && citationReportFile != null
                    && this.ShouldApplyAutomaticCitationSync(citationReportFile, activeReportId))
                {
                    // Passing true forces citation text to refresh even where no field's source
                    // name changed.
                    this.ApplyCitationSyncToDocument(this.mainWindowViewModel.MainDocument, true);
                    appliedActiveCitationSync = true;
                }

                var propagatedReportIds = new List<Guid>();
                if (activeReportId != Guid.Empty)
                {
                    // Propagation runs whatever the active report's mode is. It skips the active
                    // report and non-LiveLink reports itself.
                    propagatedReportIds = this.PropagateLiveLinkChangesToAllReports(activeReportId).ToList();
                }

                var affectedIds = this.BuildAffectedReportIds(activeReportId, appliedActiveCitationSync, propagatedReportIds);
                // Without a report file or an active id, the audit records the mode as "LiveLink".
                var propagationSyncMode = citationReportFile != null && activeReportId != Guid.Empty
                    ? this.GetReportSyncMode(citationReportFile, activeReportId)
                    : "LiveLink";

                // The outcome is "Applied" when anything was rewritten and "Skipped" otherwise.
                // The skipped list holds the known reports, apart from affected ones and the
                // active one, whose mode is not LiveLink.
                this.citationSyncAuditRecorder?.RecordReportTitleRename(
                    citationReportFileData,
                    normalizedPrevious,
                    normalizedNew,
                    activeReportId,
                    propagationSyncMode,
                    appliedActiveCitationSync || propagatedReportIds.Count > 0 ? "Applied" : "Skipped",
                    affectedIds,
                    this.BuildSkippedReportIds(activeReportId, affectedIds));

                this.mainWindowViewModel.CiteReportUtility.TrySetDocumentChanged(true);

                // Runs while the guard is still set, so only the storage copy happens now. The
                // rows refresh is deferred to the finally block through
                // refreshDriftAfterPropagate.
                this.RefreshCitationDriftStatus();
                return appliedActiveCitationSync;
            }
            finally
            {
                Mouse.OverrideCursor = null;
                try
                {
                    // The deferred refresh is posted at Background priority on the current
                    // thread's dispatcher. It runs inline instead when that dispatcher has begun
                    // shutting down. With no reports manager, nothing runs.
                    if (this.refreshDriftAfterPropagate)
                    {
                        this.refreshDriftAfterPropagate = false;
                        var reportsManager = this.mainWindowViewModel?.ReportsManagerViewModel;
                        var reportsManagerDispatcher = reportsManager == null
                            ? null
                            : Dispatcher.CurrentDispatcher;

                        if (reportsManagerDispatcher == null || reportsManagerDispatcher.HasShutdownStarted)
                        {
                            reportsManager?.RefreshItems();
                        }
                        else
                        {
                            _ = reportsManagerDispatcher.BeginInvoke(
                                DispatcherPriority.Background,
                                new Action(() => reportsManager.RefreshItems()));
                        }
                    }
                }
                finally
                {
                    // Cleared in an inner finally, so an exception from the deferred refresh
                    // cannot leave the guard set and block later title changes.
                    this.isPropagatingReportTitleChange = false;
                }
            }
        }

        /// <summary>
        /// Rewrites storage tags in place. Null entries and entries with blank tags are skipped.
        /// </summary>
        private void RenameBibliographicSourceTags(
            CitationReportFileData citationReportFileData,
            string previousTitle,
            string newTitle,
            string tagPageMarker)
        {
            if (citationReportFileData?.BibliographicSourceStorages == null)
            {
                return;
            }

            foreach (var biblioSource in citationReportFileData.BibliographicSourceStorages)
            {
                if (biblioSource == null || string.IsNullOrWhiteSpace(biblioSource.TagName))
                {
                    continue;
                }

                biblioSource.TagName = this.ResolveRenamedTagName(
                    biblioSource.TagName,
                    previousTitle,
                    newTitle,
                    tagPageMarker);
            }
        }

        /// <summary>
        /// Only view models whose tag actually changes under the ordinal comparison are written.
        /// Each of those also refreshes its match in the report data through
        /// UpdateBibliographicSourceMatch.
        /// </summary>
        private void RenameBibliographicSourceViewModelTags(
            string previousTitle,
            string newTitle,
            string tagPageMarker)
        {
            if (this.mainWindowViewModel?.BibliographicSources == null)
            {
                return;
            }

            foreach (var source in this.mainWindowViewModel.BibliographicSources)
            {
                if (source == null || string.IsNullOrWhiteSpace(source.TagName))
                {
                    continue;
                }

                var renamedTag = this.ResolveRenamedTagName(
                    source.TagName,
                    previousTitle,
                    newTitle,
                    tagPageMarker);

                if (!string.Equals(source.TagName, renamedTag, StringComparison.Ordinal))
                {
                    source.TagName = renamedTag;

                    var citationData = this.mainWindowViewModel.CitationReportFileData;
                    citationData?.UpdateBibliographicSourceMatch(source);
                }
            }
        }

        /// <summary>
        /// With the page marker written as M, old title "Alpha" and new title "Beta": "alpha"
        /// becomes "Beta", because an exact match ignoring case returns the new title as given.
        /// "Alpha" + M + "3" becomes "Beta" + M + "3". "Alphabet" is unchanged, because the prefix
        /// rule needs the marker right after the title.
        /// </summary>
        private string ResolveRenamedTagName(
            string currentTagName,
            string previousTitle,
            string newTitle,
            string tagPageMarker)
        {
            if (string.Equals(currentTagName, previousTitle, StringComparison.OrdinalIgnoreCase))
            {
                return newTitle;
            }

            var tagPagePrefix = previousTitle + tagPageMarker;
            if (currentTagName.StartsWith(tagPagePrefix, StringComparison.OrdinalIgnoreCase))
            {
                // Cuts at the old title's length. Since the prefix match ignores case, the current
                // tag's casing may differ from the old title, and the marker plus everything after
                // it is kept in its current casing.
                return newTitle + currentTagName.Substring(previousTitle.Length);
            }

            return currentTagName;
        }

        /// <summary>
        /// Rewrites each inactive LiveLink report that has bibliography drift and returns the ids
        /// it changed. The active report and reports in other modes are logged as skipped. Clears
        /// the propagation-pending flag after the loop even when nothing synced, but returns an
        /// empty list early, leaving the flag set, when the report file, the data or the active id
        /// is missing.
        /// </summary>
        public IList<Guid> PropagateLiveLinkChangesToAllReports(Guid activeReportId)
        {
            var propagated = new List<Guid>();
            var citationReportFile = this.mainWindowViewModel?.CiteReportUtility?.CitationReportFile;
            var citationReportFileData = this.mainWindowViewModel?.CitationReportFileData;
            if (citationReportFile == null || citationReportFileData == null || activeReportId == Guid.Empty)
            {
                return propagated;
            }

            var anySync = false;
            // Report ids are read as a snapshot list, so the loop does not walk the live
            // collections.
            foreach (var reportId in this.GetReportIdsForLiveLinkPropagation())
            {
                if (reportId == activeReportId || !this.ShouldApplyLiveLinkSync(citationReportFile, reportId))
                {
                    var skipReason = reportId == activeReportId
                        ? "Active report"
                        : "SyncMode=" + this.GetReportSyncMode(citationReportFile, reportId);
                    this.citationSyncDiagnostics?.LogPropagation(reportId, "Skipped", skipReason);
                    continue;
                }

                // The same check is repeated inside TrySyncInactiveLiveLinkReport. This one logs
                // the reason before any document is loaded.
                if (!citationReportFile.ReportHasBibliographyDrift(reportId, citationReportFileData))
                {
                    this.citationSyncDiagnostics?.LogPropagation(reportId, "Skipped", "No bibliography drift");
                    continue;
                }

                if (this.TrySyncInactiveLiveLinkReport(reportId))
                {
                    anySync = true;
                    propagated.Add(reportId);
                }
            }

            if (anySync)
            {
                this.InvokeOnUiThread(() => this.mainWindowViewModel.CiteReportUtility.TrySetDocumentChanged(true));
            }

            this.InvokeOnUiThread(() =>
            {
                this.mainWindowViewModel.CiteReportUtility?.ClearLiveLinkPropagationPending();
            });
            return propagated;
        }

        /// <summary>
        /// A set removes duplicates. The active id is added only if its sync was applied, and empty
        /// guids are dropped. Example: active A applied and propagated [B, B] gives A and B, in no
        /// guaranteed order.
        /// </summary>
        private IList<Guid> BuildAffectedReportIds(
            Guid activeReportId,
            bool appliedActiveCitationSync,
            IEnumerable<Guid> propagatedReportIds)
        {
            var ids = new HashSet<Guid>();
            if (appliedActiveCitationSync && activeReportId != Guid.Empty)
            {
                ids.Add(activeReportId);
            }

            if (propagatedReportIds != null)
            {
                foreach (var reportId in propagatedReportIds)
                {
                    if (reportId != Guid.Empty)
                    {
                        ids.Add(reportId);
                    }
                }
            }

            return ids.ToList();
        }

        /// <summary>
        /// Returns all known report ids minus the affected ones and the active one, keeping only
        /// those whose mode is not LiveLink. LiveLink reports without drift are not listed. Returns
        /// an empty list when there is no report file.
        /// </summary>
        private IList<Guid> BuildSkippedReportIds(Guid activeReportId, IEnumerable<Guid> affectedReportIds)
        {
            var affected = new HashSet<Guid>(affectedReportIds ?? Enumerable.Empty<Guid>());
            if (activeReportId != Guid.Empty)
            {
                affected.Add(activeReportId);
            }

            var citationReportFile = this.mainWindowViewModel?.CiteReportUtility?.CitationReportFile;
            if (citationReportFile == null)
            {
                return new List<Guid>();
            }

            var skipped = new List<Guid>();
            foreach (var reportId in this.GetReportIdsForLiveLinkPropagation())
            {
                if (reportId == Guid.Empty || affected.Contains(reportId))
                {
                    continue;
                }

                if (!this.ShouldApplyLiveLinkSync(citationReportFile, reportId))
                {
                    skipped.Add(reportId);
                }
            }

            return skipped;
        }

        /// <summary>
        /// For example, a registered rename with no sync and nothing propagated gives "Recorded".
        /// With no registered rename the result is "Skipped", even if other reports were
        /// propagated.
        /// </summary>
        private string ResolveTagRenameOutcome(bool registeredRename, bool appliedActiveCitationSync, int propagatedCount)
        {
            if (!registeredRename)
            {
                return "Skipped";
            }

            if (appliedActiveCitationSync || propagatedCount > 0)
            {
                return "Applied";
            }

            return "Recorded";
        }

        /// <summary>
        /// Unites the report view-model ids with the investigation report ids that parse as guids.
        /// The set is built on the UI thread and returned as a new list. Blank, empty or
        /// unparseable ids are dropped.
        /// </summary>
        private IEnumerable<Guid> GetReportIdsForLiveLinkPropagation()
        {
            return this.InvokeOnUiThread(() =>
            {
                var reportIds = new HashSet<Guid>();
                if (this.mainWindowViewModel.ReportViewModels != null)
                {
                    foreach (var report in this.mainWindowViewModel.ReportViewModels)
                    {
                        if (report != null && report.Id != Guid.Empty)
                        {
                            reportIds.Add(report.Id);
                        }
                    }
                }

                var investigationReports = this.mainWindowViewModel.CitationReportFileData?.InvestigationStorage?.Reports;
                if (investigationReports != null)
                {
                    foreach (var report in investigationReports)
                    {
                        if (string.IsNullOrWhiteSpace(report?.Id))
                        {
                            continue;
                        }

                        if (Guid.TryParse(report.Id, out var reportId))
                        {
                            reportIds.Add(reportId);
                        }
                    }
                }

                return reportIds.ToList();
            });
        }

        /// <summary>
        /// Only LiveLink, compared case-insensitively, qualifies. A report without a manifest
        /// counts as LiveLink, through GetReportSyncMode.
        /// </summary>
        private bool ShouldApplyAutomaticCitationSync(
            CitationReportFile citationReportFile,
            Guid reportId)
        {
            var syncMode = this.GetReportSyncMode(citationReportFile, reportId);
            return string.Equals(syncMode, "LiveLink", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// async void because it is an event handler. The awaited run catches and logs its own
        /// exceptions. The timer is stopped so each schedule fires once. If a pass is already
        /// running, the tick only marks work as pending.
        /// </summary>
        private async void OnLiveLinkBibliographyChangeSyncTimerTick(object sender, EventArgs e)
        {
            this.liveLinkBibliographyChangeSyncTimer?.Stop();

            if (this.isApplyingLiveLinkBibliographyChangeSync)
            {
                this.liveLinkBibliographyChangeSyncPending = true;
                return;
            }

            await this.RunScheduledLiveLinkBibliographyChangeWorkAsync();
        }

        /// <summary>
        /// The synchronous path used when there is no dispatcher. The rewrite flag is cleared
        /// before the full pass, so a request made during the pass is kept for the next run.
        /// </summary>
        private void RunScheduledLiveLinkBibliographyChangeWork()
        {
            if (this.liveLinkBibliographyChangeRequiresDocumentRewrite)
            {
                this.liveLinkBibliographyChangeRequiresDocumentRewrite = false;
                this.ApplyLiveLinkBibliographyChangeSyncIfNeeded();
                return;
            }

            this.AcknowledgeAdditiveBibliographyChange();
        }

        /// <summary>
        /// The rewrite flag is read and cleared before any await, so a rewrite requested during the
        /// pass sets it again for the next run. BeginReportsSync and EndReportsSync bracket the
        /// pass, and the busy flag blocks overlapping ticks.
        /// </summary>
        private async Task RunScheduledLiveLinkBibliographyChangeWorkAsync()
        {
            var requiresRewrite = this.liveLinkBibliographyChangeRequiresDocumentRewrite;
            this.liveLinkBibliographyChangeRequiresDocumentRewrite = false;

            if (!requiresRewrite)
            {
                this.AcknowledgeAdditiveBibliographyChange();
                return;
            }

            this.isApplyingLiveLinkBibliographyChangeSync = true;
            var reportsManager = this.mainWindowViewModel?.ReportsManagerViewModel;
            reportsManager?.BeginReportsSync();
            try
            {
                // The sync is started on a thread-pool thread, and
                // ApplyLiveLinkBibliographyChangeSyncIfNeeded routes every view-model and document
                // access through InvokeOnUiThread, including inactive-report propagation.
                await Task.Run(() => this.ApplyLiveLinkBibliographyChangeSyncIfNeeded());
            }
            catch (Exception ex)
            {
                // A failure is only logged with its message. The pass is not retried unless
                // another change was marked pending meanwhile.
                this.citationSyncDiagnostics?.LogDebug("ApplyLiveLinkBibliographyChangeSyncIfNeeded failed: " + ex.Message, null);
            }
            finally
            {
                reportsManager?.EndReportsSync();
                this.isApplyingLiveLinkBibliographyChangeSync = false;
                // A tick that arrived during the pass is replayed through a fresh 300 ms debounce
                // instead of running straight away.
                if (this.liveLinkBibliographyChangeSyncPending)
                {
                    this.liveLinkBibliographyChangeSyncPending = false;
                    this.ScheduleLiveLinkBibliographyChangeWork();
                }
            }
        }

        /// <summary>
        /// Delegates to the host interface, which applies the view-model sources to the document.
        /// Does nothing when no document is open.
        /// </summary>
        private void ApplyNewBibliographicSourcesToActiveDocument()
        {
            var document = this.mainWindowViewModel?.MainDocument;
            if (document == null || this.mainWindowViewModel == null)
            {
                return;
            }

            ((IReportSwitchHost)this.mainWindowViewModel).ApplyBibliographicSourcesToDocument(document);
        }

        /// <summary>
        /// Runs on the UI thread, from the timer or from the synchronous path. When sync cannot run
        /// it only refreshes drift status. Otherwise it copies storage and applies sources to the
        /// open document. It then captures the registry lock for every known report whose mode is
        /// not DoNotSync, Prompted included, without rewriting any report document.
        /// </summary>
        private void AcknowledgeAdditiveBibliographyChange()
        {
            using var phaseTiming = CiteOperationPhaseTiming.Begin("AdditiveAck-deferred");

            if (!this.CanApplyLiveLinkBibliographyChangeSync())
            {
                RefreshCitationDriftStatus();
                phaseTiming.Phase("RefreshDriftOnly");
                return;
            }

            this.SyncBibliographicSourceStoragesFromViewModels();
            phaseTiming.Phase("SyncStorages");
            this.ApplyNewBibliographicSourcesToActiveDocument();
            phaseTiming.Phase("ApplySourcesToDocument");

            var citationReportFile = this.mainWindowViewModel.CiteReportUtility.CitationReportFile;
            var citationReportFileData = this.mainWindowViewModel.CitationReportFileData;
            foreach (var reportId in this.GetReportIdsForLiveLinkPropagation())
            {
                // Finalized reports map to DoNotSync in GetReportSyncMode, so they are excluded
                // here as well.
                if (reportId == Guid.Empty
                    || string.Equals(this.GetReportSyncMode(citationReportFile, reportId), "DoNotSync", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }

                citationReportFile.CaptureReportBibliographyRegistryLock(citationReportFileData, reportId);
            }

            this.mainWindowViewModel.CiteReportUtility.TrySetDocumentChanged(true);
            this.mainWindowViewModel.ReportsManagerViewModel?.RefreshItems();
            phaseTiming.Phase("RefreshReports");
        }

        /// <summary>
        /// Needs an open document, report data and a report file. ShouldSuppressLiveLinkAutoSync
        /// lets the main view model veto automatic sync even when all three are present.
        /// </summary>
        private bool CanApplyLiveLinkBibliographyChangeSync()
        {
            return this.mainWindowViewModel?.MainDocument != null
                && this.mainWindowViewModel.CitationReportFileData != null
                && this.mainWindowViewModel.CiteReportUtility?.CitationReportFile != null
                && !this.mainWindowViewModel.ShouldSuppressLiveLinkAutoSync;
        }

        /// <summary>
        /// Storage is always copied first. During title propagation only the rows refresh is
        /// deferred; the flag makes the propagating call perform it afterwards.
        /// </summary>
        public void RefreshCitationDriftStatus()
        {
            this.SyncBibliographicSourceStoragesFromViewModels();
            if (this.isPropagatingReportTitleChange)
            {
                this.refreshDriftAfterPropagate = true;
                return;
            }

            this.mainWindowViewModel?.ReportsManagerViewModel?.RefreshItems();
        }

        /// <summary>
        /// Replaces the storage list with a new list of DTOs converted from the view models. A
        /// removed view model therefore also disappears from storage. It then takes a persistence
        /// snapshot labelled "SyncStorages".
        /// </summary>
        private void SyncBibliographicSourceStoragesFromViewModels()
        {
            if (this.mainWindowViewModel?.CitationReportFileData == null || this.mainWindowViewModel.BibliographicSources == null)
            {
                return;
            }

            this.mainWindowViewModel.CitationReportFileData.BibliographicSourceStorages =
                this.mainWindowViewModel.BibliographicSources
                    .ToDtoList()
                    .ToList();

            this.mainWindowViewModel.SyncPersonBusinessPersistenceSnapshot("SyncStorages");
        }

        /// <summary>
        /// Stops at the first LiveLink report with drift. For the active report with an open
        /// document, pending tag renames in that document also count. Other reports, and the active
        /// one with no document, count only bibliography drift.
        /// </summary>
        private bool HasAnyLiveLinkBibliographyDrift(
            CitationReportFile citationReportFile,
            CitationReportFileData citationReportFileData)
        {
            if (citationReportFile == null || citationReportFileData == null)
            {
                return false;
            }

            var activeReportId = citationReportFileData.FileGuid;
            var activeDocument = this.mainWindowViewModel?.MainDocument;
            foreach (var reportId in this.GetReportIdsForLiveLinkPropagation())
            {
                if (reportId == Guid.Empty
                    || !this.ShouldApplyLiveLinkSync(citationReportFile, reportId))
                {
                    continue;
                }

                if (reportId == activeReportId && activeDocument != null)
                {
                    if (this.HasCitationSyncDrift(citationReportFile, reportId, citationReportFileData, activeDocument))
                    {
                        return true;
                    }

                    continue;
                }

                if (citationReportFile.ReportHasBibliographyDrift(reportId, citationReportFileData))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Order matters. Renaming document sources before dropping obsolete ones keeps a renamed
        /// source from being removed under its old tag. Current sources are applied next, then the
        /// styles for the loaded file, then the citation pass.
        /// </summary>
        private void ApplyLiveLinkSyncPipelineToDocument(
            RadDocument document,
            CitationReportFileData citationReportFileData)
        {
            if (document == null || citationReportFileData == null || this.mainWindowViewModel == null)
            {
                return;
            }

            var mainWindow = this.mainWindowViewModel;

            this.ApplyBibliographicSourceTagRenamesToDocument(document, citationReportFileData);
            this.RemoveObsoleteBibliographicSourcesFromDocument(document);
            ((IReportSwitchHost)mainWindow).ApplyBibliographicSourcesToDocument(document);
            this.mainWindowViewModel.CiteReportUtility.EnsureCustomStylesInDocumentForLoadedFile(document, citationReportFileData);
            // Passing "LiveLink" means the mode check inside always passes. Document and view
            // model were checked above, so the citation pass always runs here.
            this.ApplyLiveLinkCitationSyncToDocument(document, "LiveLink");
        }

        /// <summary>
        /// Applies the same LiveLink-only rule as ShouldApplyAutomaticCitationSync.
        /// </summary>
        private bool ShouldApplyLiveLinkSync(
            CitationReportFile citationReportFile,
            Guid reportId)
        {
            return this.ShouldApplyAutomaticCitationSync(citationReportFile, reportId);
        }

        /// <summary>
        /// Loads an inactive report's document from the report file by entry name, prepares it with
        /// the investigation style, runs the pipeline, writes it to a temporary XAML file and
        /// stores that back into the report file, then captures the lock. A missing or null
        /// document is logged and returns false.
        /// </summary>
        private bool TrySyncInactiveLiveLinkReport(Guid reportId)
        {
            var citationReportFile = this.mainWindowViewModel?.CiteReportUtility?.CitationReportFile;
            var citationReportFileData = this.mainWindowViewModel?.CitationReportFileData;
            if (citationReportFile == null || citationReportFileData == null || reportId == Guid.Empty)
            {
                return false;
            }

            if (!this.ShouldApplyLiveLinkSync(citationReportFile, reportId))
            {
                this.citationSyncDiagnostics?.LogPropagation(
                    reportId,
                    "Skipped",
                    "SyncMode=" + this.GetReportSyncMode(citationReportFile, reportId));
                return false;
            }

            if (!citationReportFile.ReportHasBibliographyDrift(reportId, citationReportFileData))
            {
                this.citationSyncDiagnostics?.LogPropagation(reportId, "Skipped", "No bibliography drift");
                return false;
            }

            var citationFile = citationReportFile.GetCitationFile();
            // A metadata object that carries only the report id is enough to compute the document
            // entry name.
            var targetReportMetadata = new CitationReportFileData
            {
                FileGuid = reportId,
            };

            var documentEntryName = citationReportFile.GetReportDocumentEntryName(
                citationFile,
                targetReportMetadata);

            RadDocument reportDocument;
            try
            {
                reportDocument = citationReportFile.GetCitationReportRadDocumentByName(
                    documentEntryName,
                    citationFile.ReportDocumentExtension);
            }
            catch (FileNotFoundException)
            {
                this.citationSyncDiagnostics?.LogPropagation(reportId, "Skipped", "Report document not found");
                return false;
            }

            if (reportDocument == null)
            {
                this.citationSyncDiagnostics?.LogPropagation(reportId, "Skipped", "Report document is null");
                return false;
            }

            this.mainWindowViewModel.CiteReportUtility.PrepareDocumentWithInvestigationStyle(reportDocument);
            // The pipeline reads the active report data and the main view model's sources, so the
            // inactive report receives the same bibliography as the active one.
            this.ApplyLiveLinkSyncPipelineToDocument(reportDocument, citationReportFileData);
            // The N format gives 32 hex digits without hyphens, one temp file per report id. The
            // finally block deletes it even when storing fails.
            var tempPath = Path.Combine(Path.GetTempPath(), $"{reportId:N}.xaml");
            try
            {
                reportDocument.ReportDocumentToTempFile(tempPath, citationFile);
                citationReportFile.AddReportXamlDocument(citationFile, reportId, tempPath);
                citationReportFile.CaptureReportBibliographyRegistryLock(citationReportFileData, reportId);
                this.citationSyncDiagnostics?.LogPropagation(reportId, "Updated");
                return true;
            }
            finally
            {
                if (File.Exists(tempPath))
                {
                    File.Delete(tempPath);
                }
            }
        }

        /// <summary>
        /// No manifest means "LiveLink". A finalized manifest means "DoNotSync" whatever mode is
        /// stored. Otherwise the stored mode is normalised.
        /// </summary>
        private string GetReportSyncMode(
            CitationReportFile citationReportFile,
            Guid reportId)
        {
            if (!citationReportFile.TryGetReportDocumentManifest(reportId, out var manifest))
            {
                return "LiveLink";
            }

            if (manifest.IsFinalized)
            {
                return "DoNotSync";
            }

            return CitationReportSyncModes.Normalize(manifest.SyncMode);
        }

        /// <summary>
        /// Looks for a non-blank title first in the reports-manager row, then in the manifest, and
        /// falls back to the id in N format. Used for log entries and the prompt text.
        /// </summary>
        private string GetReportTitle(Guid reportId)
        {
            var reportRow = this.mainWindowViewModel?.ReportsManagerViewModel?.ReportRows?.FirstOrDefault(
                row => row.ReportId == reportId);
            if (!string.IsNullOrWhiteSpace(reportRow?.Title))
            {
                return reportRow.Title;
            }

            var citationReportFile = this.mainWindowViewModel?.CiteReportUtility?.CitationReportFile;
            if (citationReportFile != null
                && citationReportFile.TryGetReportDocumentManifest(reportId, out var manifest))
            {
                if (!string.IsNullOrWhiteSpace(manifest?.Title))
                {
                    return manifest.Title;
                }
            }

            return reportId.ToString("N");
        }

        /// <summary>
        /// A null file, an empty id or null data means no drift. The document scan runs only when
        /// there is no bibliography drift, because the or short-circuits.
        /// </summary>
        private bool HasCitationSyncDrift(
            CitationReportFile citationReportFile,
            Guid reportId,
            CitationReportFileData citationReportFileData,
            RadDocument document)
        {
            if (citationReportFile == null || reportId == Guid.Empty || citationReportFileData == null)
            {
                return false;
            }

            return citationReportFile.ReportHasBibliographyDrift(reportId, citationReportFileData)
                || this.DocumentHasPendingTagRenames(document, citationReportFileData);
        }

        /// <summary>
        /// A citation field is pending when its source name is a key of the rename history and no
        /// current source carries that tag, compared ignoring case. Example: history "Old" to
        /// "New", sources ["New"], a field citing "Old" gives true. Fields that are not citation
        /// fields, or have a blank source, are ignored.
        /// </summary>
        private bool DocumentHasPendingTagRenames(
            RadDocument document,
            CitationReportFileData citationReportFileData)
        {
            if (document == null || citationReportFileData?.TagNameRenameHistory == null || citationReportFileData.TagNameRenameHistory.Count == 0)
            {
                return false;
            }

            var currentTagNames = new HashSet<string>(
                this.mainWindowViewModel?.BibliographicSources?.Select(source => source.TagName)
                    ?? Enumerable.Empty<string>(),
                StringComparer.OrdinalIgnoreCase);

            // The open main document reuses its bound editor. Any other document gets a fresh
            // editor wrapped around it.
            var documentEditor = this.GetDocumentEditorForDocument(document);
            if (documentEditor == null)
            {
                return false;
            }

            foreach (var field in documentEditor.GetFields().Where(field => field.IsReportCitationField()))
            {
                if (field.Field is not CitationField citationField
                    || string.IsNullOrWhiteSpace(citationField.SourceName))
                {
                    continue;
                }

                if (citationReportFileData.TagNameRenameHistory.ContainsKey(citationField.SourceName)
                    && !currentTagNames.Contains(citationField.SourceName))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The prompt is shown only when drift exists. On acceptance it makes the same choice as
        /// the LiveLink branch, but the lighter citation pass always refreshes the display. The
        /// lock is captured only after acceptance.
        /// </summary>
        private bool TryPromptAndApplyCitationSyncToDocument(
            CitationReportFile citationReportFile,
            Guid reportId,
            RadDocument document,
            string reportTitle)
        {
            var citationReportFileData = this.mainWindowViewModel?.CitationReportFileData;
            if (document == null || citationReportFileData == null || !this.HasCitationSyncDrift(citationReportFile, reportId, citationReportFileData, document))
            {
                this.citationSyncDiagnostics?.LogSyncDecision(
                    reportId,
                    reportTitle,
                    "Prompted",
                    "PromptSkipped",
                    "No citation drift detected");
                return false;
            }

            this.citationSyncDiagnostics?.LogSyncDecision(
                reportId,
                reportTitle,
                "Prompted",
                "PromptShown");
            var promptResult = this.citationSyncPromptService.PromptForCitationUpdate(reportTitle);

            // Any result other than Apply is logged by its enum name and counts as declined.
            if (promptResult != CitationSyncPromptDialogResult.Apply)
            {
                this.citationSyncDiagnostics?.LogSyncDecision(
                    reportId,
                    reportTitle,
                    "Prompted",
                    "PromptDeclined",
                    promptResult.ToString());
                return false;
            }

            this.citationSyncDiagnostics?.LogSyncDecision(
                reportId,
                reportTitle,
                "Prompted",
                "PromptAccepted");

            if (citationReportFile.ReportHasBibliographyDrift(reportId, citationReportFileData))
            {
                this.ApplyLiveLinkSyncPipelineToDocument(document, citationReportFileData);
            }
            else
            {
                this.ApplyCitationSyncToDocument(document, true);
            }

            citationReportFile.CaptureReportBibliographyRegistryLock(citationReportFileData, reportId);
            return true;
        }

        /// <summary>
        /// Logs a field summary, then ensures the linked and attached style definitions are in the
        /// document on every call. It marks the document changed and requests propagation only when
        /// the recorded renames actually changed something.
        /// </summary>
        private void ApplyCitationSyncToDocument(
            RadDocument document,
            bool refreshRenamedCitationDisplay)
        {
            if (document == null || this.mainWindowViewModel == null)
            {
                this.citationSyncDiagnostics?.LogDebug("ApplyCitationSyncToDocument skipped: document or view model is null", null);
                return;
            }

            var reportId = this.mainWindowViewModel.CitationReportFileData?.FileGuid;
            var citationReportFileData = this.mainWindowViewModel.CitationReportFileData;
            this.citationSyncDiagnostics?.LogDocumentCitationFields(reportId, this.BuildDocumentCitationFieldSummary(document));
            this.citationSyncDiagnostics?.LogDebug(
                $"ApplyCitationSyncToDocument refreshDisplay={refreshRenamedCitationDisplay} renameHistoryCount={citationReportFileData?.TagNameRenameHistory?.Count ?? 0}",
                reportId);

            if (citationReportFileData != null)
            {
                // Both style definitions are taken from the report data for this particular
                // document.
                var linkedStyle = citationReportFileData.GetLinkedStyleDefinition(document);
                var attachedStyle = citationReportFileData.GetAttachedStyleDefinition(document);
                document.EnsureStyleInDocument(linkedStyle);
                document.EnsureStyleInDocument(attachedStyle);
            }

            if (this.ApplyRecordedTagNameRenamesToDocument(document, refreshRenamedCitationDisplay))
            {
                this.mainWindowViewModel.CiteReportUtility.TrySetDocumentChanged(true);
                this.mainWindowViewModel.CiteReportUtility?.RequestLiveLinkPropagation();
            }
        }

        /// <summary>
        /// Returns false when there is no rename history. Document sources are renamed and obsolete
        /// ones dropped first. Each history entry whose old tag no current source carries then has
        /// its citation source names and tag-page citations renamed, with the text refreshed when
        /// forced or when something changed. Entries whose old tag is still carried by a current
        /// source are skipped and logged.
        /// </summary>
        private bool ApplyRecordedTagNameRenamesToDocument(RadDocument document, bool refreshRenamedCitationDisplay)
        {
            var citationReportFileData = this.mainWindowViewModel?.CitationReportFileData;
            var reportId = citationReportFileData?.FileGuid;
            if (document == null || citationReportFileData?.TagNameRenameHistory == null || citationReportFileData.TagNameRenameHistory.Count == 0)
            {
                this.citationSyncDiagnostics?.LogDebug("ApplyRecordedTagNameRenamesToDocument skipped: no rename history", reportId);
                return false;
            }

            this.ApplyBibliographicSourceTagRenamesToDocument(document, citationReportFileData);
            this.RemoveObsoleteBibliographicSourcesFromDocument(document);

            var documentEditor = this.GetDocumentEditorForDocument(document);
            if (documentEditor == null)
            {
                this.citationSyncDiagnostics?.LogDebug("ApplyRecordedTagNameRenamesToDocument skipped: no document editor", reportId);
                return false;
            }

            var currentTagNames = new HashSet<string>(
                this.mainWindowViewModel.BibliographicSources?.Select(source => source.TagName)
                    ?? Enumerable.Empty<string>(),
                StringComparer.OrdinalIgnoreCase);
            this.citationSyncDiagnostics?.LogDebug(
                "Current bibliography tags: [" + string.Join(", ", currentTagNames) + "]",
                reportId);

            var documentChanged = false;
            // Iterates a snapshot copy of the history, not the dictionary itself.
            foreach (var renameEntry in citationReportFileData.TagNameRenameHistory.ToList())
            {
                if (currentTagNames.Contains(renameEntry.Key))
                {
                    this.citationSyncDiagnostics?.LogRenameApplied(
                        reportId,
                        renameEntry.Key,
                        renameEntry.Value,
                        false,
                        false,
                        false,
                        "Old tag name still exists in bibliography");
                    continue;
                }

                var sourceNameUpdated = documentEditor.RenameReportCitationSourceName(renameEntry.Key, renameEntry.Value);
                var tagPageUpdated = this.ApplyTagPageCitationRenames(documentEditor, renameEntry.Key, renameEntry.Value);

                var bibliographicSource = this.mainWindowViewModel.BibliographicSources?.FirstOrDefault(
                    source => string.Equals(source.TagName, renameEntry.Value, StringComparison.OrdinalIgnoreCase));
                // The citation number is included unless the source now carrying the new name is
                // an attached file. A missing source counts as not attached, so the number stays.
                var includeNumber = bibliographicSource?.IsAttachedFile() != true;

                var refreshedText = false;
                if (refreshRenamedCitationDisplay || sourceNameUpdated || tagPageUpdated)
                {
                    // With forced refresh, every entry whose old tag is gone refreshes its fields
                    // even if no source name changed, and that counts as a document change.
                    documentEditor.UpdateReportCiteFields(renameEntry.Value, includeNumber);
                    refreshedText = true;
                }

                this.citationSyncDiagnostics?.LogRenameApplied(
                    reportId,
                    renameEntry.Key,
                    renameEntry.Value,
                    sourceNameUpdated,
                    tagPageUpdated,
                    refreshedText);

                if (sourceNameUpdated || tagPageUpdated || refreshedText)
                {
                    documentChanged = true;
                }
            }

            if (documentChanged)
            {
                this.citationSyncDiagnostics?.LogDocumentCitationFields(reportId, this.BuildDocumentCitationFieldSummary(document));
            }

            return documentChanged;
        }

        /// <summary>
        /// Each report citation field contributes "tag|source", joined with "; ", so two fields
        /// might give "A|A; B|Old". Returns an empty string when no editor is available.
        /// </summary>
        private string BuildDocumentCitationFieldSummary(RadDocument document)
        {
            var documentEditor = this.GetDocumentEditorForDocument(document);
            if (documentEditor == null)
            {
                return string.Empty;
            }

            var entries = new List<string>();
            foreach (var field in documentEditor.GetFields().Where(field => field.IsReportCitationField()))
            {
                var tagName = field.GetTagNameForReportCitationField() ?? string.Empty;
                var sourceName = field.Field is CitationField citationField
                    ? citationField.SourceName ?? string.Empty
                    : string.Empty;
                entries.Add($"{tagName}|{sourceName}");
            }

            return string.Join("; ", entries);
        }

        /// <summary>
        /// The main document's editor is reused only for that exact document instance, compared by
        /// reference.
        /// </summary>
        private IDocumentEditor GetDocumentEditorForDocument(RadDocument document)
        {
            if (document == null)
            {
                return null;
            }

            if (this.mainWindowViewModel?.MainDocument == document && this.mainWindowViewModel.MainDocumentEditor != null)
            {
                return this.mainWindowViewModel.MainDocumentEditor;
            }

            return new RadDocumentEditor(document);
        }

        /// <summary>
        /// Removes document sources whose tag no view model carries, compared ignoring case.
        /// Sources with blank tags are kept. The ToList snapshot allows removal during the loop.
        /// </summary>
        private void RemoveObsoleteBibliographicSourcesFromDocument(RadDocument document)
        {
            if (document?.BibliographicSources == null || this.mainWindowViewModel?.BibliographicSources == null)
            {
                return;
            }

            var currentTagNames = new HashSet<string>(
                this.mainWindowViewModel.BibliographicSources.Select(source => source.TagName),
                StringComparer.OrdinalIgnoreCase);

            foreach (var source in document.BibliographicSources.Where(source => !string.IsNullOrWhiteSpace(source?.TagName) && !currentTagNames.Contains(source.TagName)).ToList())
            {
                document.BibliographicSources.Remove(source);
            }
        }

        /// <summary>
        /// With the page marker written as M: a field citing "alpha" + M + "2", with old "Alpha"
        /// and new "Beta", becomes "Beta" + M + "2". A field citing plain "Alpha" does not start
        /// with "Alpha" + M, so it is left to RenameReportCitationSourceName.
        /// </summary>
        private bool ApplyTagPageCitationRenames(IDocumentEditor documentEditor, string oldParentTagName, string newParentTagName)
        {
            if (documentEditor == null || string.IsNullOrWhiteSpace(oldParentTagName) || string.IsNullOrWhiteSpace(newParentTagName))
            {
                return false;
            }

            var tagPageMarker = SolreTro.Windows.Reporting.Properties.Resources.TagPageText;

            var oldTagPage = oldParentTagName + tagPageMarker;
            var newTagPage = newParentTagName + tagPageMarker;
            var changed = false;

            foreach (var field in documentEditor.GetFields().Where(field => field.IsReportCitationField()))
            {
                if (field.Field is not CitationField citationField
                    || string.IsNullOrWhiteSpace(citationField.SourceName))
                {
                    continue;
                }

                if (citationField.SourceName.StartsWith(oldTagPage, StringComparison.OrdinalIgnoreCase))
                {
                    citationField.SourceName = newTagPage + citationField.SourceName.Substring(oldTagPage.Length);
                    changed = true;
                }
            }

            return changed;
        }

        /// <summary>
        /// For each rename entry, only the first document source whose tag equals the old name,
        /// ignoring case, takes the new name.
        /// </summary>
        private void ApplyBibliographicSourceTagRenamesToDocument(RadDocument document, CitationReportFileData citationReportFileData)
        {
            if (document?.BibliographicSources == null || citationReportFileData?.TagNameRenameHistory == null || citationReportFileData.TagNameRenameHistory.Count == 0)
            {
                return;
            }

            foreach (var renameEntry in citationReportFileData.TagNameRenameHistory)
            {
                var bibliographicSource = document.BibliographicSources.FirstOrDefault(
                    source => string.Equals(source.TagName, renameEntry.Key, StringComparison.OrdinalIgnoreCase));
                if (bibliographicSource != null)
                {
                    bibliographicSource.TagName = renameEntry.Value;
                }
            }
        }

        /// <summary>
        /// A TagName edit records the rename, syncs the open document if it is LiveLink, propagates
        /// to other LiveLink reports, and audits the result. An edit to another property that
        /// appears in citations refreshes those citations and schedules the LiveLink sync follow-up.
        /// </summary>
        private void ObservablePropertyCollectionWrapper_OnCollectionItemPropertyChanged(object sender, PropertyChangedWrapperEventArgs e)
        {
            // Property changes from objects other than source view models are ignored.
            if (e.Sender is not BibliographicSourceViewModel bibliographicSourceViewModel)
            {
                return;
            }

            if (e.PropertyChangedEventArgs.PropertyName == nameof(BibliographicSourceViewModel.TagName))
            {
                // Prefers the view model's PreviousTagName and falls back to the stored tag of the
                // entry with the same id.
                var previousTagName = this.ResolvePreviousTagNameForRename(bibliographicSourceViewModel);
                var registeredRename = false;
                string skipReason = null;
                // A change that only alters case is not registered. "smith" to "Smith" logs the
                // skip reason "Previous and new tag names are equal".
                if (!string.IsNullOrWhiteSpace(previousTagName)
                    && !string.Equals(previousTagName, bibliographicSourceViewModel.TagName, StringComparison.OrdinalIgnoreCase))
                {
                    this.mainWindowViewModel?.CitationReportFileData?.RegisterTagNameRename(previousTagName, bibliographicSourceViewModel.TagName);
                    this.mainWindowViewModel.CiteReportUtility?.RequestLiveLinkPropagation();
                    registeredRename = true;
                }
                else if (string.IsNullOrWhiteSpace(previousTagName))
                {
                    skipReason = "PreviousTagName was empty and storage did not contain a prior tag";
                }
                else
                {
                    skipReason = "Previous and new tag names are equal";
                }

                this.citationSyncDiagnostics?.LogTagNameChanged(
                    previousTagName,
                    bibliographicSourceViewModel.TagName,
                    bibliographicSourceViewModel.Id,
                    registeredRename,
                    skipReason);

                Mouse.OverrideCursor = Cursors.Wait;
                try
                {
                    var citationReportFile = this.mainWindowViewModel?.CiteReportUtility?.CitationReportFile;
                    var activeReportId = this.mainWindowViewModel?.CitationReportFileData?.FileGuid ?? Guid.Empty;
                    var appliedActiveCitationSync = false;

                    if (this.mainWindowViewModel?.MainDocument != null
                        && activeReportId != Guid.Empty
                        && citationReportFile != null)
                    {
                        var tagRenameGateSyncMode = this.GetReportSyncMode(citationReportFile, activeReportId);
                        // Only LiveLink applies now. Any other mode is logged as deferred and the
                        // active document is left untouched.
                        if (this.ShouldApplyAutomaticCitationSync(citationReportFile, activeReportId))
                        {
                            this.citationSyncDiagnostics?.LogSyncDecision(
                                activeReportId,
                                this.GetReportTitle(activeReportId),
                                tagRenameGateSyncMode,
                                "ApplyLiveLink",
                                $"TagName change {previousTagName} -> {bibliographicSourceViewModel.TagName}");
                            this.ApplyCitationSyncToDocument(this.mainWindowViewModel.MainDocument, true);
                            appliedActiveCitationSync = true;
                        }
                        else
                        {
                            this.citationSyncDiagnostics?.LogSyncDecision(
                                activeReportId,
                                this.GetReportTitle(activeReportId),
                                tagRenameGateSyncMode,
                                "Deferred",
                                $"TagName change {previousTagName} -> {bibliographicSourceViewModel.TagName}; Prompted sync deferred until report switch");
                        }
                    }
                    else
                    {
                        this.citationSyncDiagnostics?.LogSyncDecision(
                            activeReportId != Guid.Empty ? activeReportId : Guid.Empty,
                            this.GetReportTitle(activeReportId),
                            "unknown",
                            "Skipped",
                            "MainDocument, active report, or citation file unavailable");
                    }

                    var activeCitationData = this.mainWindowViewModel?.CitationReportFileData;
                    // Refreshes the edited source's match in the report data before propagation
                    // reads it.
                    activeCitationData?.UpdateBibliographicSourceMatch(bibliographicSourceViewModel);

                    var propagatedReportIds = new List<Guid>();
                    if (activeReportId != Guid.Empty)
                    {
                        // Propagation runs whatever the active report's mode is, since it filters
                        // reports by mode itself.
                        propagatedReportIds = this.PropagateLiveLinkChangesToAllReports(activeReportId).ToList();
                    }

                    var affectedIds = this.BuildAffectedReportIds(activeReportId, appliedActiveCitationSync, propagatedReportIds);
                    var syncModeForAudit = citationReportFile != null && activeReportId != Guid.Empty
                        ? this.GetReportSyncMode(citationReportFile, activeReportId)
                        : "unknown";
                    var outcome = this.ResolveTagRenameOutcome(registeredRename, appliedActiveCitationSync, propagatedReportIds.Count);

                    this.citationSyncAuditRecorder?.RecordBibliographicTagRename(
                        this.mainWindowViewModel?.CitationReportFileData,
                        previousTagName,
                        bibliographicSourceViewModel.TagName,
                        bibliographicSourceViewModel.Id,
                        activeReportId,
                        syncModeForAudit,
                        outcome,
                        affectedIds,
                        this.BuildSkippedReportIds(activeReportId, affectedIds),
                        skipReason);

                    if (!appliedActiveCitationSync)
                    {
                        this.mainWindowViewModel.CiteReportUtility.TrySetDocumentChanged(true);
                    }

                    this.RefreshCitationDriftStatus();
                }
                finally
                {
                    Mouse.OverrideCursor = null;
                }
            }
            else if (this.mainWindowViewModel?.MainDocument?.SelectedBibliographicStyle is IWordReferenceStyle bibliographicReferenceStyle &&
                     bibliographicReferenceStyle.PropertyInCitation(bibliographicSourceViewModel, e.PropertyChangedEventArgs.PropertyName))
            {
                // Reached only when the selected style shows the edited property in citations.
                // Fields are refreshed in place when the source is cited at least once and the
                // active report is LiveLink. The rewrite sync is scheduled whenever an active
                // report exists, whatever its mode.
                var citationReportFile = this.mainWindowViewModel.CiteReportUtility?.CitationReportFile;
                var activeReportId = this.mainWindowViewModel.CitationReportFileData?.FileGuid ?? Guid.Empty;
                var includeNumber = !bibliographicSourceViewModel.IsAttachedFile();
                if (citationReportFile != null
                    && activeReportId != Guid.Empty
                    && bibliographicSourceViewModel.TimesCited > 0
                    && this.ShouldApplyAutomaticCitationSync(citationReportFile, activeReportId))
                {
                    var documentEditor = this.mainWindowViewModel.MainDocumentEditor;
                    documentEditor?.UpdateReportCiteFields(bibliographicSourceViewModel.TagName, includeNumber);
                }

                if (activeReportId != Guid.Empty)
                {
                    this.ScheduleLiveLinkBibliographyChangeSync();
                }
            }

            // Every item property change marks the document changed, including changes that
            // reached neither branch above.
            this.mainWindowViewModel.CiteReportUtility.TrySetDocumentChanged(true);
        }

        /// <summary>
        /// Path used after a grid commit. It registers the rename, syncs the open document for
        /// LiveLink, then applies sources immediately and debounces an acknowledgement. Unlike the
        /// property handler, it does no immediate propagation and no audit.
        /// </summary>
        public void ApplyCitationSyncAfterTagNameEdit(BibliographicSourceViewModel bibliographicSourceViewModel)
        {
            if (bibliographicSourceViewModel == null || this.mainWindowViewModel?.MainDocument == null)
            {
                return;
            }

            var citationReportFile = this.mainWindowViewModel.CiteReportUtility?.CitationReportFile;
            var activeReportId = this.mainWindowViewModel.CitationReportFileData?.FileGuid ?? Guid.Empty;
            if (activeReportId == Guid.Empty || citationReportFile == null)
            {
                return;
            }

            var previousTagName = this.ResolvePreviousTagNameForRename(bibliographicSourceViewModel);
            if (!string.IsNullOrWhiteSpace(previousTagName)
                && !string.Equals(previousTagName, bibliographicSourceViewModel.TagName, StringComparison.OrdinalIgnoreCase))
            {
                this.mainWindowViewModel.CitationReportFileData?.RegisterTagNameRename(previousTagName, bibliographicSourceViewModel.TagName);
                this.mainWindowViewModel.CiteReportUtility?.RequestLiveLinkPropagation();
            }

            var activeRenameSyncMode = this.GetReportSyncMode(citationReportFile, activeReportId);
            if (this.ShouldApplyAutomaticCitationSync(citationReportFile, activeReportId))
            {
                this.citationSyncDiagnostics?.LogSyncDecision(
                    activeReportId,
                    this.GetReportTitle(activeReportId),
                    activeRenameSyncMode,
                    "ApplyLiveLinkAfterGridCommit",
                    $"TagName change {previousTagName} -> {bibliographicSourceViewModel.TagName}");
                this.ApplyCitationSyncToDocument(this.mainWindowViewModel.MainDocument, true);
            }

            if (activeReportId != Guid.Empty)
            {
                this.ScheduleAdditiveBibliographyChangeAcknowledgement();
            }
        }

        /// <summary>
        /// Example: PreviousTagName is blank, the tag is now "New", and storage holds "Old" for the
        /// same id, so "Old" is returned. Returns null when the stored tag is blank, missing, or
        /// equal ignoring case. Storage keeps the pre-edit tag only until
        /// SyncBibliographicSourceStoragesFromViewModels copies the view models over it.
        /// </summary>
        private string ResolvePreviousTagNameForRename(BibliographicSourceViewModel bibliographicSourceViewModel)
        {
            if (bibliographicSourceViewModel == null)
            {
                return null;
            }

            if (!string.IsNullOrWhiteSpace(bibliographicSourceViewModel.PreviousTagName))
            {
                return bibliographicSourceViewModel.PreviousTagName;
            }

            var citationReportFileData = this.mainWindowViewModel?.CitationReportFileData;
            if (citationReportFileData?.BibliographicSourceStorages == null)
            {
                return null;
            }

            var storedSource = citationReportFileData.BibliographicSourceStorages.FirstOrDefault(
                source => source.Id == bibliographicSourceViewModel.Id);

            if (storedSource == null
                || string.IsNullOrWhiteSpace(storedSource.TagName)
                || string.Equals(storedSource.TagName, bibliographicSourceViewModel.TagName, StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }

            return storedSource.TagName;
        }

        /// <summary>
        /// Any history entry counts as pending. The document scan itself needs a non-empty history,
        /// so in effect the result is true exactly when document, data and at least one history
        /// entry are present.
        /// </summary>
        private bool HasPendingTagRenames(RadDocument document, CitationReportFileData citationReportFileData)
        {
            if (document == null || citationReportFileData == null)
            {
                return false;
            }

            if (citationReportFileData.TagNameRenameHistory?.Count > 0)
            {
                return true;
            }

            return this.DocumentHasPendingTagRenames(document, citationReportFileData);
        }

        /// <summary>
        /// On Add, each new view model is converted and added to the main document's sources. On
        /// Remove, the matching document source is removed. Any other action only marks the
        /// document changed.
        /// </summary>
        private void ObservablePropertyCollectionWrapper_OnCollectionChanged(object sender, NotifyCollectionChangedWrapperEventArgs e)
        {
            if (e.NotifyCollectionChangedEventArgs.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (BibliographicSourceViewModel bibliographicSourceViewModel in e.NotifyCollectionChangedEventArgs.NewItems)
                {
                    var bibliographicSourceToAdd = bibliographicSourceViewModel.ToBibliographicSource();
                    this.mainWindowViewModel.MainDocument.BibliographicSources.Add(bibliographicSourceToAdd);
                }
            }
            else if (e.NotifyCollectionChangedEventArgs.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (BibliographicSourceViewModel bibliographicSourceViewModel in e.NotifyCollectionChangedEventArgs.OldItems)
                {
                    // Matches tags with ordinal equality, so a document source whose tag differs
                    // only in case stays. Only the first match is removed.
                    var bibliographicSource = this.mainWindowViewModel.MainDocument.BibliographicSources.FirstOrDefault(o => o.TagName == bibliographicSourceViewModel.TagName);
                    if (bibliographicSource != null)
                    {
                        this.mainWindowViewModel.MainDocument.BibliographicSources.Remove(bibliographicSource);
                    }
                }
            }
            this.mainWindowViewModel.CiteReportUtility.TrySetDocumentChanged(true);
        }

        /// <summary>
        /// Runs inline when there is no application dispatcher or the caller is already on the UI
        /// thread. Otherwise it blocks on a synchronous Invoke. Nested calls made from the UI
        /// thread therefore run inline.
        /// </summary>
        private void InvokeOnUiThread(Action action)
        {
            var dispatcher = Application.Current?.Dispatcher;
            if (dispatcher == null || dispatcher.CheckAccess())
            {
                action();
                return;
            }

            dispatcher.Invoke(action);
        }

        /// <summary>
        /// Same rule as the Action overload, and returns the function's value to the calling
        /// thread.
        /// </summary>
        private T InvokeOnUiThread<T>(Func<T> func)
        {
            var dispatcher = Application.Current?.Dispatcher;
            if (dispatcher == null || dispatcher.CheckAccess())
            {
                return func();
            }

            return dispatcher.Invoke(func);
        }
    }
}
