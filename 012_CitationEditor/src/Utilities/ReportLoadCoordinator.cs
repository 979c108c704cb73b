using SolreTro.IO.Diagnostics;
using SolreTro.Windows;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;

namespace CitationEditor.Utilities
{
    /// <summary>
    /// Coordinates report file loading with structured diagnostics.
    /// Provides logging for report loading operations including progress, cancellation, and detailed context.
    /// </summary>
    public class ReportLoadCoordinator : IReportLoadCoordinator
    {
        private readonly ILoadDiagnosticsUtility diagnosticsUtility;
        private readonly ILogger<ReportLoadCoordinator> logger;

        /// <summary>
        /// The parameterless path builds its diagnostics utility with a null argument and passes no
        /// logger, so only the diagnostics utility records loads made through it.
        /// </summary>
        public ReportLoadCoordinator() : this(new LoadDiagnosticsUtility(null))
        {
        }

        public ReportLoadCoordinator(ILoadDiagnosticsUtility diagnosticsUtility, ILogger<ReportLoadCoordinator> logger = null)
        {
            this.diagnosticsUtility = diagnosticsUtility ?? throw new ArgumentNullException(nameof(diagnosticsUtility));
            this.logger = logger;
        }

        /// <summary>
        /// Loads a report file with diagnostics support.
        /// </summary>
        /// <param name="context">The report load context containing file path, host, and request</param>
        /// <returns>The result of the load operation</returns>
        public async Task<ReportLoadResult> LoadAsync(ReportLoadContext context)
        {
            if (context == null)
                throw new ArgumentNullException(nameof(context));

            // Started before the start entry so every logged duration covers the whole attempt,
            // including dispatcher queueing.
            var stopwatch = Stopwatch.StartNew();

            diagnosticsUtility.LogStart(context.FilePath, context.Request);

            logger?.LogInformation("Loading report {FilePath} (Source={Source})",
                context.FilePath, context.Request?.Source);

            try
            {
                // Prefers the host's own dispatcher, then the application's, then the calling
                // thread's, so the load always runs on some UI thread.
                var dispatcher = context.Host.Dispatcher ?? 
                    Application.Current?.Dispatcher ?? 
                    Dispatcher.CurrentDispatcher;

                // Background priority lets pending input and rendering run before the load; the
                // context's token aborts the load while it is still queued, which ends as canceled
                // below. ConfigureAwait(false) means the rest of this method may continue off the UI
                // thread.
                var loadResult = await dispatcher.InvokeAsync(() =>
                {
                    return context.Host.LoadReport(context.FilePath);
                }, DispatcherPriority.Background, context.CancellationToken).Task.ConfigureAwait(false);

                // Synchronize final report GUID if available
                if (loadResult?.IsSuccess == true)
                {
                    // An empty GUID is never copied, so the request keeps its earlier target when
                    // the opened file has none.
                    var finalGuid = context.Host?.OpenedFile?.FileGuid ?? Guid.Empty;
                    if (finalGuid != Guid.Empty)
                    {
                        context.Request.TargetReportGuid = finalGuid;
                    }
                }

                stopwatch.Stop();

                logger?.LogInformation(
                    "Completed report load {FilePath} in {Duration}ms (Status={Status})",
                    context.FilePath,
                    stopwatch.ElapsedMilliseconds,
                    loadResult?.IsSuccess == true ? "Success" : (loadResult?.IsCanceled == true ? "Canceled" : "Failure"));

                diagnosticsUtility.LogCompletion(context.FilePath, loadResult, stopwatch.Elapsed, context.Request);

                // A null result from the host is logged as a failure and then swapped for a
                // failure result, so callers never receive null.
                return loadResult ?? ReportLoadResult.Failure(Properties.Resources.IssueLoadingDocumentText);
            }
            catch (OperationCanceledException)
            {
                // Cancellation is logged only as a warning and never reaches the diagnostics
                // completion entry, unlike a failure.
                stopwatch.Stop();

                logger?.LogWarning(
                    "Report load {FilePath} was canceled after {Duration}ms",
                    context.FilePath,
                    stopwatch.ElapsedMilliseconds);

                return ReportLoadResult.Canceled();
            }
            catch (Exception ex)
            {
                stopwatch.Stop();

                logger?.LogError(ex,
                    "Report load {FilePath} failed after {Duration}ms",
                    context.FilePath,
                    stopwatch.ElapsedMilliseconds);

                // The exception message is placed into a localized format string for the user; the
                // full exception travels with the result.
                var errorMessage = string.Format(Properties.Resources.LoadFailureException, ex.Message);

                // Log failure completion
                diagnosticsUtility.LogCompletion(
                    context.FilePath,
                    ReportLoadResult.Failure(errorMessage, ex),
                    stopwatch.Elapsed,
                    context.Request);

                return ReportLoadResult.Failure(errorMessage, ex);
            }
        }
    }
}
