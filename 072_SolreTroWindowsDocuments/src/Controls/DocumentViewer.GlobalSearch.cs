/*
 * Runs the viewer's search across all documents. A new search clears the earlier results, cancels
 * any run still going, and starts the search host's ExecuteGlobalSearch on a worker task with a
 * fresh cancellation token. Errors come back to the UI thread through the dispatcher. When a
 * result is selected, its source id is stored and GlobalSearchResultSelected is raised with the
 * source, citation key and page. Turning SearchAllDocuments on switches off the per-page and
 * all-pages search, and turning it off clears the stored global query.
 * InitializeGlobalSearchCommands creates the result collections once, and the reset and sort
 * helpers then change those same instances in place.
 */
using GdPicture14;
using GdPicture14.WPF;
using SolreTro.Documents.Pdf;
using SolreTro.Documents.ViewModel;
using SolreTro.DocumentProcessing;
using System.Collections.Concurrent;
using SolreTro.Windows.Input;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Mime;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using Timer = System.Timers.Timer;
using SolreTro.Windows.Documents.Models;
using Telerik.Windows.Controls;
using Application = System.Windows.Application;
using SolreTro.Windows.Controls;
using Telerik.Windows.Controls.Primitives;
using SolreTro.Drawing;
using SolreTro.Windows.Documents.Diagnostics;
using SolreTro.Spelling;
using System.Threading;
using System.Threading.Tasks;
using SolreTro.Extensions;
using SolreTro.Windows.Controls;
using SolreTro.Windows.Documents;
using SolreTro.Windows.Documents.Controls;

namespace SolreTro.Windows.Documents.Controls
{
    public partial class DocumentViewer : ContentControl, IDisposable, IDocumentViewerDocument
    {
        /// <summary>
        /// Always restores the three stored query properties. The active search fields are
        /// overwritten only in all-documents mode and only when the text has non-whitespace
        /// content, so a snapshot with blank text leaves SearchText as it was.
        /// </summary>
        private void RestoreGlobalSearchQuery(GlobalSearchQuerySnapshot snapshot)
        {
            if (snapshot == null)
            {
                return;
            }

            GlobalSearchQueryText = snapshot.Text;
            GlobalSearchQueryCaseSensitive = snapshot.CaseSensitive;
            GlobalSearchQueryWholeWord = snapshot.WholeWord;

            if (SearchAllDocuments && !string.IsNullOrWhiteSpace(snapshot.Text))
            {
                SearchText = snapshot.Text;
                SearchCaseSensitive = snapshot.CaseSensitive;
                SearchWholeWord = snapshot.WholeWord;
            }
        }

        private void InitializeGlobalSearchCommands()
        {
            // SetCurrentValue gives each viewer its own collection without removing a binding on
            // the property. The clear and sort helpers below change these instances rather than
            // replacing them.
            SetCurrentValue(GlobalSearchResultListProperty, new ObservableCollection<SupportingDocumentSearchMatch>());
            SetCurrentValue(DocumentsWithoutSearchableTextListProperty, new ObservableCollection<SupportingDocumentWithoutSearchableText>());
            
            CancelGlobalSearchCommand = new RelayCommand(ExecuteCancelGlobalSearchCommand, CanExecuteCancelGlobalSearchCommand);
            GlobalSearchResultSelectedCommand = new RelayCommand(ExecuteGlobalSearchResultSelectedCommand);

        }

        private static void OnSearchAllDocumentsPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // The pattern match makes the handler ignore any sender that is not a DocumentViewer
            // and any new value that is not a bool.
            if (sender is DocumentViewer control && e.NewValue is bool searchAllDocuments)
            {
                if (searchAllDocuments)
                {
                    // Entering all-documents mode switches off both local scopes and resets the
                    // local search state.
                    control.SearchCurrentPage = false;
                    control.SearchAllPages = false;
                    control.ResetSearch();
                }
                else
                {
                    control.ClearGlobalSearchQuery();
                }
            }
        }

        private bool CanExecuteCancelGlobalSearchCommand(object parameter)
        {
            // Cancel is offered only while the thread-safe running flag is set.
            return threadSafeIsGlobalSearchRunning;
        }

        private void ExecuteCancelGlobalSearchCommand(object parameter)
        {
            // Does nothing if no search has started yet. Cancelling only signals the token, and
            // the worker ends through the OperationCanceledException path.
            globalSearchCancellationTokenSource?.Cancel();
        }

        private void ExecuteGlobalSearchResultSelectedCommand(object parameter)
        {
            // A parameter that is a SupportingDocumentSearchMatch is used first. A null or
            // different parameter falls back to the current selection.
            var resultItem = parameter as SupportingDocumentSearchMatch ?? GlobalSearchResultSelectedItem;
            if (resultItem == null)
            {
                return;
            }

            PendingGlobalSearchFocusOccurrence = null;

            // The selection is written only when another instance was chosen, so a call that came
            // from the current selection leaves it untouched.
            if (!ReferenceEquals(GlobalSearchResultSelectedItem, resultItem))
            {
                GlobalSearchResultSelectedItem = resultItem;
            }

            OnGlobalSearchResultSelected(resultItem);
        }

        private void OnGlobalSearchResultSelected(SupportingDocumentSearchMatch resultItem)
        {
            if (resultItem == null)
            {
                return;
            }

            // ResetGlobalSearchResults sets this back to null at the start of every new search.
            currentGlobalSearchBibliographicSourceId = resultItem.BibliographicSourceId;

            GlobalSearchResultEventArgs eventArgs = new GlobalSearchResultEventArgs
            {
                SourceId = resultItem.BibliographicSourceId,
                CitationKey = resultItem.CitationKey,
                PageNumber = resultItem.PageNumber
            };

            GlobalSearchResultSelected?.Invoke(this, eventArgs);
        }

        private void ExecuteGlobalSearchCommand()
        {
            DocumentViewerSearchTracing.Information($"ExecuteGlobalSearchCommand starting. SearchTextLength={SearchText?.Length ?? 0}, CaseSensitive={SearchCaseSensitive}, WholeWord={SearchWholeWord}, HostAttached={GlobalSearchHost != null}");
            if (GlobalSearchHost == null)
            {
                DocumentViewerSearchTracing.Warning("Global search aborted: GlobalSearchHost is null.");
                ShowSearchInformationMessage(Documents.Properties.Resources.GlobalSearchHostMissingText, MessageBoxImage.Information);
                return;
            }

            // Old results are cleared and any earlier run is told to stop before its token source
            // is replaced.
            ResetGlobalSearchResults();
            globalSearchCancellationTokenSource?.Cancel();
            globalSearchCancellationTokenSource = new CancellationTokenSource();
            var cancellationToken = globalSearchCancellationTokenSource.Token;
            IsGlobalSearchRunning = true;
            SearchProgressVisibility = Visibility.Visible;
            GlobalSearchProgressText = Documents.Properties.Resources.GlobalSearchStartingText;
            SearchResults = string.Empty;

            // The query is copied into locals on the UI thread because the worker task cannot read
            // dependency properties, which belong to the dispatcher thread.
            string searchText = SearchText;
            bool caseSensitive = SearchCaseSensitive;
            bool wholeWord = SearchWholeWord;

            // Persist the executed query locally as well, so the UI can still reference it while the search runs.
            GlobalSearchQueryText = searchText;
            GlobalSearchQueryCaseSensitive = caseSensitive;
            GlobalSearchQueryWholeWord = wholeWord;

            // The host is captured so the worker keeps using the host that was attached at start,
            // even if the property changes later.
            var searchHost = GlobalSearchHost;
            var callbacks = new DocumentViewerGlobalSearchCallbacks(this);

            // This is called from the worker thread, so every UI update is marshalled with
            // BeginInvoke. The progress display is hidden and the cancelled text is shown as the
            // result before the error message box opens.
            void NotifySearchError(Exception exception)
            {
                _ = Dispatcher.BeginInvoke(new Action(() =>
                {
                    IsGlobalSearchRunning = false;
                    SearchProgressVisibility = Visibility.Collapsed;
                    GlobalSearchProgressText = string.Empty;
                    SearchResults = Documents.Properties.Resources.GlobalSearchCancelledText;
                    ShowSearchInformationMessage(exception.Message, MessageBoxImage.Error);
                }));
            }

            // The token is also passed to Task.Run, so if it is cancelled before the task starts,
            // the delegate does not run at all.
            Task.Run(() =>
            {
                try
                {
                    DocumentViewerSearchTracing.Information("Global search worker started.");
                    searchHost.ExecuteGlobalSearch(searchText, caseSensitive, wholeWord, callbacks, cancellationToken, null);
                    DocumentViewerSearchTracing.Information("Global search worker finished without exception.");
                }
                catch (OperationCanceledException)
                {
                    DocumentViewerSearchTracing.Warning("Global search worker cancelled.");
                    // A cancellation from the host is reported through the callbacks as a normal
                    // cancel, not shown as an error.
                    callbacks.ReportCancelled();
                }
                catch (Exception exception)
                {
                    DocumentViewerSearchTracing.Error("Global search worker failed.", exception);
                    NotifySearchError(exception);
                }
            }, cancellationToken);
        }

        private static void ShowSearchInformationMessage(string message, MessageBoxImage image = MessageBoxImage.Information)
        {
            // When an owner window is found, the message box is attached to it; otherwise it opens
            // without an owner.
            var window = ResolveSearchMessageOwner();

            if (window != null)
            {
                MessageBox.Show(window, message, Documents.Properties.Resources.InformationText, MessageBoxButton.OK, image);
                return;
            }

            MessageBox.Show(message, Documents.Properties.Resources.InformationText, MessageBoxButton.OK, image);
        }

        private static Window ResolveSearchMessageOwner()
        {
            // Owners are tried in order: the visible main window, then the active window, then any
            // visible window. The result is null when there is no Application.Current or no window
            // qualifies.
            Window owner = Application.Current?.MainWindow;

            if (owner != null && owner.IsVisible)
            {
                return owner;
            }

            owner = Application.Current?.Windows.OfType<Window>().FirstOrDefault(window => window.IsActive);

            return owner ?? Application.Current?.Windows.OfType<Window>().FirstOrDefault(window => window.IsVisible);
        }

        private void ResetGlobalSearchResults()
        {
            // The lists are cleared in place so bindings to these instances keep working.
            // HasDocumentsWithoutSearchableText is then resynced, because clearing the list does
            // not update it.
            GlobalSearchResultList.Clear();
            DocumentsWithoutSearchableTextList.Clear();
            SyncHasDocumentsWithoutSearchableText();
            GlobalSearchResultSelectedItem = null;
            GlobalSearchProgressMaximum = 0;
            ProgressBarValue = 0;
            GlobalSearchProgressText = string.Empty;
            currentGlobalSearchBibliographicSourceId = null;
            PendingGlobalSearchFocusOccurrence = null;
        }

        private void SyncHasDocumentsWithoutSearchableText()
        {
            // A null list makes the lifted comparison null > 0, which is false, so the flag
            // becomes false.
            HasDocumentsWithoutSearchableText = DocumentsWithoutSearchableTextList?.Count > 0;
        }

        private void SortGlobalSearchResultList()
        {
            // Results are sorted by citation key and then by page number. For example, (B, 2), (A,
            // 5), (A, 1) becomes (A, 1), (A, 5), (B, 2). A null key sorts as an empty string, so
            // it comes first, and OrderBy keeps equal entries in their arrival order.
            var sortedItems = GlobalSearchResultList.OrderBy(match => match.CitationKey ?? string.Empty)
                .ThenBy(match => match.PageNumber)
                .ToList();

            // With zero or one item the list is left alone, which avoids needless Clear and Add
            // notifications.
            if (sortedItems.Count <= 1)
            {
                return;
            }

            // ObservableCollection has no in-place sort, so the list is rebuilt. Bound views see
            // one reset followed by one add per item.
            GlobalSearchResultList.Clear();

            foreach (SupportingDocumentSearchMatch item in sortedItems)
            {
                GlobalSearchResultList.Add(item);
            }
        }

        private void SortDocumentsWithoutSearchableTextList()
        {
            // This list is sorted by citation key alone, with null keys treated as an empty string
            // and placed first.
            var sortedItems = DocumentsWithoutSearchableTextList
                .OrderBy(document => document.CitationKey ?? string.Empty)
                .ToList();

            if (sortedItems.Count <= 1)
            {
                return;
            }

            DocumentsWithoutSearchableTextList.Clear();

            foreach (var item in sortedItems)
            {
                DocumentsWithoutSearchableTextList.Add(item);
            }
        }

        public void RefreshGlobalSearchResultBindings()
        {
            // This method only raises the event, and the subscribers decide what to refresh.
            GlobalSearchResultsUpdated?.Invoke(this, EventArgs.Empty);
        }
    }
}
