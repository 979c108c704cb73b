/*
 * Serializes report file loads for a host window and holds requests back until the Word citation
 * environment is ready. RequestLoad either queues a request or starts LoadInternalAsync. A
 * one-slot semaphore lets only one load run at a time, and each finished load dequeues and starts
 * the next queued request in arrival order. Host state changes only through the host dispatcher:
 * the requested load behaviour and the busy flag are set before the coordinator runs, and
 * afterwards success, cancel and failure each update status, recent files and prior selection
 * differently. RecentFileService keeps the recent-files list ordered, capped at 25 and free of
 * missing files.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Windows;
using System.Windows.Threading;
using SolreTro.IO.Diagnostics;
using SolreTro.Windows.Reporting;
using SolreTro.Windows.Word.ViewModels;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Diagnostics;
using SolreTro.IO;
using CitationEditor.Startup;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

namespace CitationEditor.Utilities
{
    public class ReportLoadManager : IReportLoadManager
    {
        private const string DefaultCancelMessage = "Load canceled.";

        private readonly IReportLoadCoordinator reportLoadCoordinator;
        private readonly IRecentFileService recentFileService;
        private readonly ILoadDiagnosticsUtility diagnosticsUtility;
        private readonly IReportPackageInspector reportPackageInspector;
        private readonly ILogger<ReportLoadManager> logger;
        /// <summary>
        /// Initial and maximum count are both one, so LoadInternalAsync calls wait for each other
        /// and only one coordinator load runs at a time; the slot is released after the busy flag
        /// has been cleared.
        /// </summary>
        private readonly SemaphoreSlim loadSemaphore = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Holds requests that arrived before the environment was ready, in arrival order. Access
        /// is guarded by locking the queue itself, because ProcessPendingLoads can run after
        /// ConfigureAwait(false) continuations, off the caller's thread.
        /// </summary>
        private readonly Queue<(string FilePath, ReportLoadRequest Request)> pendingLoads = new Queue<(string, ReportLoadRequest)>();
        private IReportLoadHost host;
        /// <summary>
        /// Set when the host's environment view model is seen or MarkEnvironmentReady is called;
        /// only Attach can set it back to false.
        /// </summary>
        private bool environmentReady;

        /// <summary>
        /// Uses default dependencies with no package inspector and no logger, so failure snapshots
        /// are skipped and logger calls do nothing through their null-conditional calls.
        /// </summary>
        public ReportLoadManager()
            : this(new ReportLoadCoordinator(), new RecentFileService(), new LoadDiagnosticsUtility(null), null, null)
        {
        }

        /// <summary>
        /// The first three dependencies are required; the inspector and logger may be null, and
        /// every use of them is null-checked.
        /// </summary>
        public ReportLoadManager(IReportLoadCoordinator reportLoadCoordinator, IRecentFileService recentFileService, ILoadDiagnosticsUtility diagnosticsUtility, IReportPackageInspector reportPackageInspector, ILogger<ReportLoadManager> logger)
        {
            this.reportLoadCoordinator = reportLoadCoordinator ?? throw new ArgumentNullException(nameof(reportLoadCoordinator));
            this.recentFileService = recentFileService ?? throw new ArgumentNullException(nameof(recentFileService));
            this.diagnosticsUtility = diagnosticsUtility ?? throw new ArgumentNullException(nameof(diagnosticsUtility));
            this.reportPackageInspector = reportPackageInspector;
            this.logger = logger;
        }

        public void Attach(IReportLoadHost host)
        {
            this.host = host ?? throw new ArgumentNullException(nameof(host));

            // Ready means the host's storage already exposes a CiteReportEnvironmentViewModel;
            // otherwise loads that need readiness wait for MarkEnvironmentReady or for a later
            // RequestLoad that finds the view model.
            environmentReady = this.host.WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel != null;
            if (environmentReady)
            {
                logger?.LogInformation("Environment already ready on Attach.");
                diagnosticsUtility.LogDebug("Environment already ready on Attach");
                recentFileService.PruneMissingFiles(this.host.RecentFiles);
                // Starts at most one queued load here; the others follow one by one as each load
                // completes.
                ProcessPendingLoads();
            }
            else
            {
                logger?.LogInformation("Environment not ready on Attach.");
                diagnosticsUtility.LogDebug("Environment not ready on Attach");
            }
        }

        public void MarkEnvironmentReady()
        {
            if (host == null)
            {
                throw new InvalidOperationException("ReportLoadManager.Attach must be called before use.");
            }

            environmentReady = true;
            logger?.LogInformation("Environment marked ready.");
            diagnosticsUtility.LogDebug("MarkEnvironmentReady called");
            recentFileService.PruneMissingFiles(host.RecentFiles);
            ProcessPendingLoads();
        }

        public void RequestLoad(string filePath, ReportLoadRequest request)
        {
            if (host == null)
            {
                throw new InvalidOperationException("ReportLoadManager.Attach must be called before use.");
            }

            // Blank or null paths are dropped silently, without queuing or logging.
            if (string.IsNullOrWhiteSpace(filePath))
            {
                return;
            }

            // A null request becomes a default one so later code can read its flags, and
            // EnsureCorrelationId supplies the id used in every log line for this load.
            var safeRequest = request ?? new ReportLoadRequest();
            var correlationId = safeRequest.EnsureCorrelationId();

            // Requests that do not require readiness skip this block and start at once, even
            // before the environment exists.
            if (safeRequest.RequiresEnvironmentReady && !environmentReady)
            {
                logger?.LogDebug("Environment not ready when RequestLoad called for {FilePath} (CorrelationId={CorrelationId})", filePath, correlationId);
                diagnosticsUtility.LogDebug("Environment not ready when RequestLoad called");

                // Re-checks the host in case the environment appeared without MarkEnvironmentReady
                // being called, which lets this request start now instead of waiting.
                if (host.WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel != null)
                {
                    environmentReady = true;
                    recentFileService.PruneMissingFiles(host.RecentFiles);
                }

                if (!environmentReady)
                {
                    logger?.LogDebug("Queueing load for {FilePath} until environment is ready (CorrelationId={CorrelationId}).", filePath, correlationId);
                    lock (pendingLoads)
                    {
                        // The normalized request is queued, so the correlation id logged here
                        // matches the one used by the later load.
                        pendingLoads.Enqueue((filePath, safeRequest));
                    }

                    diagnosticsUtility.LogQueued(filePath, safeRequest);
                    diagnosticsUtility.LogDebug("Load queued for " + MaskDiagnosticPath(filePath, safeRequest?.TargetReportGuid));
                    return;
                }

                logger?.LogInformation("Environment became ready during RequestLoad for {FilePath} (CorrelationId={CorrelationId})", filePath, correlationId);
                diagnosticsUtility.LogDebug("Environment became ready during RequestLoad");
            }

            logger?.LogInformation("Starting load immediately for {FilePath} (CorrelationId={CorrelationId})", filePath, correlationId);
            diagnosticsUtility.LogDebug("Starting load immediately for " + MaskDiagnosticPath(filePath, safeRequest?.TargetReportGuid));
            if (StartupLaunchTiming.IsActive)
            {
                StartupLaunchTiming.LogPhase($"ReportLoadManager load started ({MaskDiagnosticPath(filePath, safeRequest?.TargetReportGuid)})");
            }
            // Fire-and-forget: RequestLoad returns without waiting, and overlapping calls are
            // ordered by the semaphore inside LoadInternalAsync.
            _ = LoadInternalAsync(filePath, safeRequest);
        }

        private async Task LoadInternalAsync(string filePath, ReportLoadRequest request)
        {
            // Waits for any running load to finish. ConfigureAwait(false) means the code after it
            // may run off the UI thread, which is why every host change below goes through the
            // dispatcher.
            await loadSemaphore.WaitAsync().ConfigureAwait(false);
            try
            {
                var dispatcher = host.Dispatcher ?? Dispatcher.CurrentDispatcher;
                // Captured before the requested behaviour is applied, so a cancel, a null result
                // or a non-Inspect failure can restore it.
                var previousBehavior = host.LoadBehavior;
                var behavior = request?.LoadBehavior ?? ReportLoadBehavior.Editable;
                // Awaited so the host shows busy and the loading message before the coordinator
                // starts; Background priority queues the update behind pending input and render
                // work.
                await dispatcher.InvokeAsync(() =>
                {
                    host.LoadBehavior = behavior;
                    LicenseDiagnosticsUtility.LogVerbose($"ReportLoadManager applying LoadBehavior={behavior} (previous={previousBehavior}) for file {filePath}");
                    host.IsBusyMainWindow = true;
                    host.ReportLoadProgress(string.Format(Properties.Resources.LoadingFileNameFormat, Path.GetFileName(filePath)));
                }, DispatcherPriority.Background).Task.ConfigureAwait(false);
                logger?.LogDebug("Host marked busy before loading {FilePath} (CorrelationId={CorrelationId})", filePath, request?.CorrelationId);

                // No cancellation token is passed, so a canceled outcome can only come from the
                // result the coordinator returns.
                var context = new ReportLoadContext(host, filePath, request, CancellationToken.None);
                var result = await reportLoadCoordinator.LoadAsync(context).ConfigureAwait(false);

                await dispatcher.InvokeAsync(() =>
                {
                    // A null result restores only the old behaviour and leaves the status text and
                    // recent files untouched.
                    if (result == null)
                    {
                        diagnosticsUtility.LogDebug("LoadInternalAsync received null result");
                        LicenseDiagnosticsUtility.LogVerbose("LoadInternalAsync completed with null result; restoring previous LoadBehavior.");
                        host.LoadBehavior = previousBehavior;
                    }
                    else if (result.IsSuccess)
                    {
                        diagnosticsUtility.LogDebug("LoadInternalAsync success");
                        LicenseDiagnosticsUtility.LogVerbose("LoadInternalAsync success; preserving requested LoadBehavior.");
                        // Inspections are kept out of the recent-files list.
                        if (behavior != ReportLoadBehavior.Inspect)
                        {
                            // Promote moves or inserts the host's opened file at the top, then
                            // pruning drops entries whose files no longer exist.
                            recentFileService.Promote(host.RecentFiles, host.OpenedFile);
                            recentFileService.PruneMissingFiles(host.RecentFiles);
                        }

                        host.LeftStatus1 = Properties.Resources.ReadyText;
                        host.NotifyReportLoadSuccess();
                        host.EnforceCitationPackageEditProtectionIfRequired();
                        StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Application ready for user use (document loaded): {filePath}");
                        logger?.LogInformation("Successfully loaded {FilePath} (CorrelationId={CorrelationId})", filePath, request?.CorrelationId);
                    }
                    else if (result.IsCanceled)
                    {
                        // A cancel reverts the behaviour and status, then restores the recent-file
                        // selection and file name that were current before the request, when the
                        // request carried them.
                        host.LoadBehavior = previousBehavior;
                        LicenseDiagnosticsUtility.LogVerbose($"LoadInternalAsync canceled; reverting LoadBehavior to {previousBehavior}.");
                        diagnosticsUtility.LogDebug("LoadInternalAsync canceled");
                        // For example, an empty or whitespace message shows the constant "Load
                        // canceled." instead.
                        var message = string.IsNullOrWhiteSpace(result.Message) ? DefaultCancelMessage : result.Message;
                        host.LeftStatus1 = message;
                        logger?.LogInformation("Canceled load for {FilePath} (CorrelationId={CorrelationId})", filePath, request?.CorrelationId);

                        if (request?.PreviousRecentFile != null)
                        {
                            host.RestoreSelectedRecentFile(request.PreviousRecentFile);
                        }

                        if (!string.IsNullOrWhiteSpace(request?.PreviousLoadedFileName))
                        {
                            host.RestoreLoadedFileName(request.PreviousLoadedFileName);
                        }
                    }
                    else
                    {
                        diagnosticsUtility.LogDebug("LoadInternalAsync failure: " + result.Message);
                        // Falls back to the resource text when the coordinator gave no message;
                        // the warning log still records the raw result message.
                        var message = string.IsNullOrWhiteSpace(result.Message) ? Properties.Resources.IssueLoadingDocumentText : result.Message;
                        host.LeftStatus1 = message;
                        logger?.LogWarning("Failed to load {FilePath}: {Message} (CorrelationId={CorrelationId})", filePath, result.Message, request?.CorrelationId);
                        // Failure details reach the host only when an inspector was supplied, so
                        // with the default constructor NotifyReportLoadFailure is never called
                        // from here.
                        if (reportPackageInspector != null)
                        {
                            var snapshot = reportPackageInspector.InspectReadOnly(filePath, "pellaVia", true, message, result.Exception);
                            host.NotifyReportLoadFailure(new ReportLoadFailureContext
                            {
                                FilePath = filePath,
                                FailureMessage = message,
                                Exception = result.Exception,
                                InspectionSnapshot = snapshot
                            });
                        }

                        // host.LoadBehavior was set to the requested behaviour before loading, so
                        // this is true when an Inspect load fails, unless the coordinator changed
                        // it.
                        var shouldPreservePriorStateForInspect =
                            host.LoadBehavior == ReportLoadBehavior.Inspect;

                        // For Inspect failures the previous selection and file name are left as
                        // they are; other failures restore them the same way a cancel does.
                        if (!shouldPreservePriorStateForInspect)
                        {
                            if (request?.PreviousRecentFile != null)
                            {
                                host.RestoreSelectedRecentFile(request.PreviousRecentFile);
                            }

                            if (!string.IsNullOrWhiteSpace(request?.PreviousLoadedFileName))
                            {
                                host.RestoreLoadedFileName(request.PreviousLoadedFileName);
                            }
                        }

                        recentFileService.PruneMissingFiles(host.RecentFiles);

                        // A failed Inspect load keeps Inspect as the host behaviour instead of
                        // returning to the previous one.
                        if (host.LoadBehavior != ReportLoadBehavior.Inspect)
                        {
                            host.LoadBehavior = previousBehavior;
                            LicenseDiagnosticsUtility.LogVerbose($"LoadInternalAsync failure; reverting LoadBehavior to {previousBehavior}.");
                        }
                        else
                        {
                            LicenseDiagnosticsUtility.LogVerbose("LoadInternalAsync failure; preserving Inspect LoadBehavior for file inspection protection.");
                        }
                    }
                }, DispatcherPriority.Background).Task.ConfigureAwait(false);
            }
            finally
            {
                // Runs even when the load throws. The busy flag is cleared before the semaphore is
                // released, so the next load sets it again afterwards.
                diagnosticsUtility.LogDebug("LoadInternalAsync completed");
                logger?.LogDebug("LoadInternalAsync completed for {FilePath} (CorrelationId={CorrelationId})", filePath, request?.CorrelationId);
                await (host.Dispatcher ?? Dispatcher.CurrentDispatcher).InvokeAsync(() =>
                {
                    host.IsBusyMainWindow = false;
                    if (StartupLaunchTiming.IsActive)
                    {
                        StartupLaunchTiming.LogPhase("ReportLoadManager load finished (IsBusyMainWindow=false)");
                    }
                    // The startup notification goes to the application only when it is this
                    // program's App type.
                    if (Application.Current is App app)
                    {
                        app.NotifyStartupDocumentOperationComplete();
                    }
                }, DispatcherPriority.Background).Task.ConfigureAwait(false);
                loadSemaphore.Release();
            }
            // Once the semaphore is free, one queued request is started; that load's own
            // completion starts the next, draining the queue one at a time.
            diagnosticsUtility.LogDebug("Processing pending loads");
            logger?.LogDebug("Processing pending loads");
            ProcessPendingLoads();
        }

        private void ProcessPendingLoads()
        {
            // Queued loads stay in the queue until readiness, and the queue is not touched.
            if (!environmentReady)
            {
                diagnosticsUtility.LogDebug("ProcessPendingLoads called while environment not ready");
                logger?.LogDebug("ProcessPendingLoads called while environment not ready");
                return;
            }

            (string FilePath, ReportLoadRequest Request)? next = null;
            // Only the dequeue runs under the lock; the load starts after the lock is released, so
            // the lock is not held while loading.
            lock (pendingLoads)
            {
                if (pendingLoads.Count > 0)
                {
                    next = pendingLoads.Dequeue();
                    diagnosticsUtility.LogDebug("Dequeued pending load for " + MaskDiagnosticPath(next.Value.FilePath, next.Value.Request?.TargetReportGuid));
                    logger?.LogInformation("Dequeued pending load for {FilePath} (CorrelationId={CorrelationId})", next.Value.FilePath, next.Value.Request?.CorrelationId);
                }
            }

            if (next != null)
            {
                diagnosticsUtility.LogDebug("Starting pending load for " + MaskDiagnosticPath(next.Value.FilePath, next.Value.Request?.TargetReportGuid));
                // Defaults a null request as RequestLoad does and ensures its correlation id
                // before logging it.
                var resolved = next.Value.Request ?? new ReportLoadRequest();
                resolved.EnsureCorrelationId();
                logger?.LogInformation("Starting pending load for {FilePath} (CorrelationId={CorrelationId})", next.Value.FilePath, resolved.CorrelationId);
                _ = LoadInternalAsync(next.Value.FilePath, resolved);
            }
            else
            {
                diagnosticsUtility.LogDebug("No pending loads to process");
                logger?.LogDebug("No pending loads to process");
            }
        }


        /// <summary>
        /// Returns an empty string for blank paths without calling the masking helper; otherwise
        /// LoadDiagnosticsUtility produces the diagnostic form, using the optional report id.
        /// </summary>
        private static string MaskDiagnosticPath(string path, Guid? reportGuid)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                return string.Empty;
            }

            return LoadDiagnosticsUtility.MaskPathForDiagnostics(path, reportGuid);
        }
    }

    public class RecentFileService : IRecentFileService
    {
        /// <summary>
        /// The cap is applied after each promotion, and longer lists lose their bottom entries.
        /// </summary>
        private const int MaximumRecentFiles = 25;

        /// <summary>
        /// For example, a file at index 3 moves to index 0; a new file is inserted at index 0, and
        /// if the list then holds 26 entries the last one is removed. A file that is already first
        /// leaves the list unchanged. The match uses the collection's equality for the view model.
        /// </summary>
        public void Promote(ObservableCollection<OpenedFileViewModel> recentFiles, OpenedFileViewModel file)
        {
            if (recentFiles == null || file == null)
            {
                return;
            }

            // Temporary files (e.g. from Extract) should not be promoted in recent files
            if (IsTemporaryFile(file.FileLocation))
            {
                return;
            }

            var existingIndex = recentFiles.IndexOf(file);
            if (existingIndex == 0)
            {
                return;
            }

            if (existingIndex > 0)
            {
                recentFiles.Move(existingIndex, 0);
            }
            else
            {
                recentFiles.Insert(0, file);
            }

            while (recentFiles.Count > MaximumRecentFiles)
            {
                recentFiles.RemoveAt(recentFiles.Count - 1);
            }
        }

        /// <summary>
        /// Compares full paths by case-insensitive prefix against the system temp folder. A path
        /// that GetFullPath rejects counts as not temporary, and so does a blank path.
        /// </summary>
        private static bool IsTemporaryFile(string filePath)
        {
            if (string.IsNullOrWhiteSpace(filePath))
            {
                return false;
            }

            var tempPath = Path.GetTempPath();
            try
            {
                var fullPath = Path.GetFullPath(filePath);
                var fullTempPath = Path.GetFullPath(tempPath);
                return fullPath.StartsWith(fullTempPath, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return false;
            }
        }

        public void PruneMissingFiles(ObservableCollection<OpenedFileViewModel> recentFiles)
        {
            if (recentFiles == null || recentFiles.Count == 0)
            {
                return;
            }

            // Walks backwards so that RemoveAt shifts only entries already checked.
            for (var i = recentFiles.Count - 1; i >= 0; i--)
            {
                var entry = recentFiles[i];
                if (entry == null)
                {
                    recentFiles.RemoveAt(i);
                    continue;
                }

                var path = entry.FileLocation;
                // Keeps only entries with a non-blank path that exists on disk; null entries and
                // blank or missing paths are removed.
                if (!string.IsNullOrWhiteSpace(path) && File.Exists(path))
                {
                    continue;
                }

                recentFiles.RemoveAt(i);
            }
        }
    }
}
