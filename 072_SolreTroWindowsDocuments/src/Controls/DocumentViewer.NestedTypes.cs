/*
 * Nested types of the document viewer that carry the results of a global search across supporting
 * documents back to the UI. The callbacks object can be called from a non-UI thread with progress,
 * matches and documents that have no searchable text. Matches and text-less documents are buffered
 * under a lock and moved into the viewer's bound lists on the dispatcher thread during progress,
 * completion and cancellation reports. Completion sorts both lists, builds a summary string, and
 * shows a message when nothing matched. A small immutable class holds a query's text and its case
 * and whole-word options.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using GdPicture14;
using GdPicture14.WPF;
using SolreTro.Documents.Pdf;
using SolreTro.Drawing;
using SolreTro.Extensions;
using SolreTro.Windows.Controls;
using SolreTro.Windows.Documents.Diagnostics;
using SolreTro.Windows.Documents.Models;
using SolreTro.Windows.Documents.Properties;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Primitives;
using static System.Net.Mime.MediaTypeNames;

namespace SolreTro.Windows.Documents.Controls {
    public partial class DocumentViewer : ContentControl, IDisposable, IDocumentViewerDocument {
        /// <summary>
        /// Immutable once built; Text defaults to an empty string, so it is not null unless a
        /// caller sets it to null.
        /// </summary>
        private sealed class GlobalSearchQuerySnapshot {
            public string Text { get; init; } = string.Empty;

            public bool CaseSensitive { get; init; }

            public bool WholeWord { get; init; }
        }

        private sealed class DocumentViewerGlobalSearchCallbacks : IGlobalSupportingDocumentSearchCallbacks {
            private readonly DocumentViewer documentViewer;
            /// <summary>
            /// Matches wait here until the next flush on the UI thread; this list and
            /// pendingDocumentsWithoutText are guarded only by pendingResultsLock.
            /// </summary>
            private readonly List<SupportingDocumentSearchMatch> pendingMatches = new();
            private readonly List<SupportingDocumentWithoutSearchableText> pendingDocumentsWithoutText = new();
            private readonly object pendingResultsLock = new();

            public DocumentViewerGlobalSearchCallbacks(DocumentViewer documentViewer) {
                this.documentViewer = documentViewer ?? throw new ArgumentNullException(nameof(documentViewer));
            }

            /// <summary>
            /// Buffered results are flushed before the bar moves, so the lists keep pace with the
            /// reported count. Math.Max keeps the maximum at 1 or more; a total of 0 gives a
            /// maximum of 1. When called off the UI thread, the update is queued and the method
            /// returns at once.
            /// </summary>
            public void ReportProgress(int documentsCompleted, int documentsTotal, string? currentCitationKey) {
                DocumentViewerSearchTracing.Verbose($"Global search progress: {documentsCompleted}/{documentsTotal}, current={currentCitationKey ?? string.Empty}");
                RunOnUiThread(() => {
                    FlushPendingMatchesToUi();
                    documentViewer.GlobalSearchProgressMaximum = Math.Max(documentsTotal, 1);
                    documentViewer.ProgressBarValue = documentsCompleted;
                    documentViewer.GlobalSearchProgressText = string.Format(
                        Properties.Resources.GlobalSearchProgressFormat,
                        documentsCompleted,
                        documentsTotal,
                        currentCitationKey ?? string.Empty);
                });
            }

            /// <summary>
            /// Only buffers the match; it reaches GlobalSearchResultList at the next progress,
            /// completion or cancellation report. A null match is ignored.
            /// </summary>
            public void ReportMatch(SupportingDocumentSearchMatch match) {
                if (match == null) {
                    return;
                }

                DocumentViewerSearchTracing.Information($"Global search match: citation={match.CitationKey}, page={match.PageNumber}, count={match.MatchCount}");

                lock (pendingResultsLock) {
                    pendingMatches.Add(match);
                }
            }

            public void ReportDocumentWithoutSearchableText(SupportingDocumentWithoutSearchableText item) {
                if (item == null) {
                    return;
                }

                DocumentViewerSearchTracing.Information($"Global search document without searchable text: citation={item.CitationKey}");

                lock (pendingResultsLock) {
                    pendingDocumentsWithoutText.Add(item);
                }
            }

            public void ReportCompleted() {
                // Passes true to RunOnUiThread so that, off the UI thread, this call blocks until
                // the final flush, sort and summary are done.
                RunOnUiThread(() => {
                    FlushPendingMatchesToUi();
                    documentViewer.SortGlobalSearchResultList();
                    documentViewer.SortDocumentsWithoutSearchableTextList();

                    int matchCount = documentViewer.GlobalSearchResultList.Count;
                    int withoutTextCount = documentViewer.DocumentsWithoutSearchableTextList.Count;
                    // Takes the larger of the progress maximum and the listed results. For
                    // example, a maximum of 5 with 2 matches and 1 text-less document gives 5. The
                    // no-PDF text is chosen only when this comes out at 0.
                    int documentsSearched = Math.Max(documentViewer.GlobalSearchProgressMaximum, matchCount + withoutTextCount);
                    string resultText = matchCount > 0
                        ? string.Format(Properties.Resources.GlobalSearchCompletedFormat, matchCount)
                        : documentsSearched == 0
                            ? Properties.Resources.GlobalSearchNoPdfDocumentsText
                            : string.Format(Properties.Resources.GlobalSearchNoMatchesSummaryFormat, documentsSearched, withoutTextCount);

                    DocumentViewerSearchTracing.Information($"Global search completed. Matches={matchCount}, DocumentsWithoutText={withoutTextCount}, DocumentsSearched={documentsSearched}, Summary={resultText}, ListHash={documentViewer.GlobalSearchResultList.GetHashCode()}");

                    documentViewer.IsGlobalSearchRunning = false;
                    documentViewer.SearchProgressVisibility = Visibility.Hidden;
                    documentViewer.GlobalSearchProgressText = string.Empty;
                    documentViewer.SearchResults = resultText;
                    documentViewer.RefreshGlobalSearchResultBindings();

                    // The message box appears only when there are no matches; otherwise the
                    // summary is shown only in SearchResults.
                    if (matchCount == 0) {
                        ShowSearchInformationMessage(resultText, MessageBoxImage.Information);
                    }
                }, true);
            }

            public void ReportCancelled() {
                DocumentViewerSearchTracing.Warning("Global search cancelled.");
                RunOnUiThread(() => {
                    // Partial results that arrived before cancellation are still added, but unlike
                    // completion they are not sorted and the bindings are not refreshed.
                    FlushPendingMatchesToUi();
                    documentViewer.IsGlobalSearchRunning = false;
                    documentViewer.SearchProgressVisibility = Visibility.Hidden;
                    documentViewer.GlobalSearchProgressText = string.Empty;
                    documentViewer.SearchResults = Properties.Resources.GlobalSearchCancelledText;
                });
            }

            /// <summary>
            /// Both buffers are copied and cleared in one locked step, so an item reported
            /// meanwhile is either in this batch or the next, never both. The bound lists are then
            /// filled outside the lock.
            /// </summary>
            private void FlushPendingMatchesToUi() {
                List<SupportingDocumentSearchMatch> matchesToAdd;
                List<SupportingDocumentWithoutSearchableText> documentsWithoutTextToAdd;

                lock (pendingResultsLock) {
                    matchesToAdd = new List<SupportingDocumentSearchMatch>(pendingMatches);
                    documentsWithoutTextToAdd = new List<SupportingDocumentWithoutSearchableText>(pendingDocumentsWithoutText);
                    pendingMatches.Clear();
                    pendingDocumentsWithoutText.Clear();
                }

                foreach (SupportingDocumentSearchMatch item in matchesToAdd) {
                    documentViewer.GlobalSearchResultList.Add(item);
                }

                foreach (SupportingDocumentWithoutSearchableText item in documentsWithoutTextToAdd) {
                    documentViewer.DocumentsWithoutSearchableTextList.Add(item);
                }

                documentViewer.SyncHasDocumentsWithoutSearchableText();
            }

            /// <summary>
            /// Runs inline on the dispatcher thread. Otherwise it either blocks through Invoke at
            /// Normal priority or queues through BeginInvoke and discards the returned operation.
            /// </summary>
            private void RunOnUiThread(Action action, bool synchronous = false) {
                if (documentViewer.Dispatcher.CheckAccess()) {
                    action();
                    return;
                }

                if (synchronous) {
                    documentViewer.Dispatcher.Invoke(action, DispatcherPriority.Normal);
                }
                else {
                    _ = documentViewer.Dispatcher.BeginInvoke(action);
                }
            }
        }

        private delegate void UpdateProgressBarDelegate(DependencyProperty dp, object value);
    }
}
