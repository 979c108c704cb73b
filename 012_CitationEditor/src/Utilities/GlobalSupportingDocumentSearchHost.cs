/*
 * Runs a global text search across a report's supporting documents on behalf of a UI context. A
 * context must be attached first. ExecuteGlobalSearch reads a snapshot of the report data and
 * bibliographic sources through the UI dispatcher. It then hands them to the search service, which
 * routes matches, unsearchable-document notices and progress to the supplied callbacks. If the
 * context or its data is missing, an information box is shown and completion is still reported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;

using SolreTro.Documents.Pdf;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Word.ViewModels;

using Microsoft.Extensions.Logging;

using DocumentsResources = SolreTro.Windows.Documents.Properties.Resources;

namespace CitationEditor.Utilities
{
    public class GlobalSupportingDocumentSearchHost : IGlobalSupportingDocumentSearchHost
    {
        private readonly ISupportingDocumentSearchService supportingDocumentSearchService;
        private readonly ILogger<GlobalSupportingDocumentSearchHost> logger;
        /// <summary>
        /// Set by Attach and read by each search; while it is null, searches abort with a message.
        /// </summary>
        private IGlobalSupportingDocumentSearchContext context;

        /// <summary>
        /// The logger is optional; every logging call is null-conditional, so a null logger just
        /// turns logging off.
        /// </summary>
        public GlobalSupportingDocumentSearchHost(ISupportingDocumentSearchService supportingDocumentSearchService)
            : this(supportingDocumentSearchService, null)
        {
        }

        public GlobalSupportingDocumentSearchHost(ISupportingDocumentSearchService supportingDocumentSearchService, ILogger<GlobalSupportingDocumentSearchHost> logger)
        {
            this.supportingDocumentSearchService = supportingDocumentSearchService ?? throw new ArgumentNullException(nameof(supportingDocumentSearchService));
            this.logger = logger;
        }

        public void Attach(IGlobalSupportingDocumentSearchContext searchContext)
        {
            // Replaces any previously attached context; null is rejected rather than used to
            // detach.
            context = searchContext ?? throw new ArgumentNullException(nameof(searchContext));
            logger?.LogInformation("Global supporting-document search context attached.");
        }

        /// <summary>
        /// Runs synchronously: completion is reported only after the service's Search call returns.
        /// A null progressReporter is replaced with one that forwards progress to the callbacks.
        /// </summary>
        public void ExecuteGlobalSearch(string searchText, bool caseSensitive, bool wholeWord, IGlobalSupportingDocumentSearchCallbacks callbacks, CancellationToken cancellationToken, IProgress<SupportingDocumentSearchProgress> progressReporter)
        {
            if (callbacks == null)
            {
                throw new ArgumentNullException(nameof(callbacks));
            }

            // Logs only the length of the search text, not the text itself.
            logger?.LogInformation(
                "ExecuteGlobalSearch called. SearchTextLength={SearchTextLength}, ContextAttached={ContextAttached}, CaseSensitive={CaseSensitive}, WholeWord={WholeWord}",
                searchText?.Length ?? 0,
                context != null,
                caseSensitive,
                wholeWord);

            if (context == null)
            {
                logger?.LogWarning("Global search aborted: search context is not attached.");
                ShowHostMissingMessage();
                callbacks.ReportCompleted();
                return;
            }

            CitationReportFileData citationReportFileData = null;
            IReadOnlyList<BibliographicSourceViewModel> bibliographicSources = null;

            // The context is read on the UI thread, and ToList copies the sources so that later
            // changes to the context's collection do not affect the search. With no current
            // Application nothing is read, both values stay null, and the search aborts below.
            Application.Current?.Dispatcher.Invoke(() =>
            {
                citationReportFileData = context.CitationReportFileData;
                bibliographicSources = context.BibliographicSources?.ToList();
            });

            logger?.LogInformation(
                "Global search context resolved. CitationReportFileDataPresent={CitationReportFileDataPresent}, BibliographicSourceCount={BibliographicSourceCount}",
                citationReportFileData != null,
                bibliographicSources?.Count ?? 0);

            // A null source collection aborts the search, but an empty one still goes to the
            // service.
            if (citationReportFileData == null || bibliographicSources == null)
            {
                logger?.LogWarning(
                    "Global search aborted: missing report data or bibliographic sources. CitationReportFileDataPresent={CitationReportFileDataPresent}, BibliographicSourcesPresent={BibliographicSourcesPresent}",
                    citationReportFileData != null,
                    bibliographicSources != null);
                ShowHostMissingMessage();
                callbacks.ReportCompleted();
                return;
            }

            IProgress<SupportingDocumentSearchProgress> progress = progressReporter ?? new CallbackProgressReporter(callbacks, logger);

            supportingDocumentSearchService.Search(
                citationReportFileData,
                bibliographicSources,
                searchText,
                caseSensitive,
                wholeWord,
                cancellationToken,
                progress,
                callbacks.ReportMatch,
                callbacks.ReportDocumentWithoutSearchableText);

            // Reached only after Search returns; an exception from the service propagates and
            // skips this completion report.
            logger?.LogInformation("ExecuteGlobalSearch service call completed; reporting completion to UI.");
            callbacks.ReportCompleted();
        }

        private static void ShowHostMissingMessage()
        {
            // Shown through the dispatcher so the message box opens on the UI thread; Invoke
            // blocks the caller until the user dismisses it.
            Application.Current?.Dispatcher.Invoke(() =>
            {
                MessageBox.Show(DocumentsResources.GlobalSearchHostMissingText, DocumentsResources.InformationText, MessageBoxButton.OK, MessageBoxImage.Information);
            });
        }

        /// <summary>
        /// Turns IProgress reports into ReportProgress callback calls and logs each one at debug
        /// level.
        /// </summary>
        private sealed class CallbackProgressReporter : IProgress<SupportingDocumentSearchProgress>
        {
            private readonly IGlobalSupportingDocumentSearchCallbacks callbacks;
            private readonly ILogger<GlobalSupportingDocumentSearchHost> logger;

            public CallbackProgressReporter(IGlobalSupportingDocumentSearchCallbacks callbacks, ILogger<GlobalSupportingDocumentSearchHost> logger)
            {
                this.callbacks = callbacks ?? throw new ArgumentNullException(nameof(callbacks));
                this.logger = logger;
            }

            public void Report(SupportingDocumentSearchProgress value)
            {
                // Null reports are ignored rather than forwarded.
                if (value == null)
                {
                    return;
                }

                logger?.LogDebug(
                    "Global search progress {DocumentsCompleted}/{DocumentsTotal}, current={CurrentCitationKey}",
                    value.DocumentsCompleted,
                    value.DocumentsTotal,
                    value.CurrentCitationKey);

                callbacks.ReportProgress(value.DocumentsCompleted, value.DocumentsTotal, value.CurrentCitationKey);
            }
        }
    }
}
