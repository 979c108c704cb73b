/*
 * Handles the viewer's zoom choice, the rebuilding of the GdPicture viewer and thumbnail controls
 * after a theme change, text search inside the loaded document and across documents with yellow
 * highlight regions, and saving or discarding the loaded file. Local search walks pages through
 * gdViewer and counts matches per page into SearchResultList. Stepping from one occurrence to the
 * next uses currentSearchOccurence as the shared cursor. Cross-document navigation moves through
 * GlobalSearchResultList; when the target match lies in another document or page, it records the
 * wanted occurrence and source id, raises GlobalSearchResultSelected, and leaves
 * HighlightSearchOnPage to use that occurrence once the page is shown. Every highlight path gets
 * its terms from TryGetHighlightSearchTerms, where a non-blank global query outranks the local
 * SearchText.
 */
using GdPicture14;
using GdPicture14.WPF;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DocumentProcessing;
using SolreTro.Documents.Pdf;
using SolreTro.Documents.ViewModel;
using SolreTro.Drawing;
using SolreTro.Extensions;
using SolreTro.Messaging;
using SolreTro.Windows.Converters;
using SolreTro.Windows.Documents.Diagnostics;
using SolreTro.Windows.Documents.EventArguments;
using SolreTro.Windows.Documents.Models;
using SolreTro.Windows.Documents.Pdf;
using SolreTro.Windows.Documents.Properties;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;

#nullable disable
namespace SolreTro.Windows.Documents.Controls
{
    public partial class DocumentViewer : ContentControl, IDisposable, IDocumentViewerDocument
    {
        /// <summary>
        /// Raised through OnGlobalSearchResultSelected each time NavigateToGlobalSearchResult moves
        /// to a match, including a match in a document other than the loaded one.
        /// </summary>
        public event EventHandler<GlobalSearchResultEventArgs> GlobalSearchResultSelected;

        public event EventHandler GlobalSearchResultsUpdated;

        public bool AllowGlobalSearch
        {
            get => (bool) GetValue(DocumentViewer.AllowGlobalSearchProperty);
            set => SetValue(DocumentViewer.AllowGlobalSearchProperty, value);
        }

        public bool SearchAllDocuments
        {
            get => (bool) GetValue(DocumentViewer.SearchAllDocumentsProperty);
            set => SetValue(DocumentViewer.SearchAllDocumentsProperty, value);
        }

        public IGlobalSupportingDocumentSearchHost GlobalSearchHost
        {
            get => (IGlobalSupportingDocumentSearchHost) GetValue(DocumentViewer.GlobalSearchHostProperty);
            set => SetValue(DocumentViewer.GlobalSearchHostProperty, value);
        }

        public ObservableCollection<SupportingDocumentSearchMatch> GlobalSearchResultList
        {
            get => (ObservableCollection<SupportingDocumentSearchMatch>) GetValue(DocumentViewer.GlobalSearchResultListProperty);
            set => SetValue(DocumentViewer.GlobalSearchResultListProperty, value);
        }

        public SupportingDocumentSearchMatch GlobalSearchResultSelectedItem
        {
            get => (SupportingDocumentSearchMatch) GetValue(DocumentViewer.GlobalSearchResultSelectedItemProperty);
            set => SetValue(DocumentViewer.GlobalSearchResultSelectedItemProperty, value);
        }

        public ObservableCollection<SupportingDocumentWithoutSearchableText> DocumentsWithoutSearchableTextList
        {
            get => (ObservableCollection<SupportingDocumentWithoutSearchableText>) GetValue(DocumentViewer.DocumentsWithoutSearchableTextListProperty);
            set => SetValue(DocumentViewer.DocumentsWithoutSearchableTextListProperty, value);
        }

        /// <summary>
        /// Only this class can set the value; outside code reads it, for example through bindings.
        /// </summary>
        public bool HasDocumentsWithoutSearchableText
        {
            get => (bool) GetValue(DocumentViewer.HasDocumentsWithoutSearchableTextProperty);
            private set => SetValue(DocumentViewer.HasDocumentsWithoutSearchableTextProperty, value);
        }

        public string GlobalSearchQueryText
        {
            get => (string) GetValue(DocumentViewer.GlobalSearchQueryTextProperty);
            set => SetValue(DocumentViewer.GlobalSearchQueryTextProperty, value);
        }

        public bool GlobalSearchQueryCaseSensitive
        {
            get => (bool) GetValue(DocumentViewer.GlobalSearchQueryCaseSensitiveProperty);
            set => SetValue(DocumentViewer.GlobalSearchQueryCaseSensitiveProperty, value);
        }

        public bool GlobalSearchQueryWholeWord
        {
            get => (bool) GetValue(DocumentViewer.GlobalSearchQueryWholeWordProperty);
            set => SetValue(DocumentViewer.GlobalSearchQueryWholeWordProperty, value);
        }

        /// <summary>
        /// The setter stores the value twice, in a plain field and in the dependency property.
        /// Dependency property reads are tied to the control's dispatcher thread, so the field is
        /// the copy that can be read without going through GetValue.
        /// </summary>
        public bool IsGlobalSearchRunning
        {
            get => (bool) GetValue(DocumentViewer.IsGlobalSearchRunningProperty);
            set
            {
                this.threadSafeIsGlobalSearchRunning = value;
                this.SetValue(DocumentViewer.IsGlobalSearchRunningProperty, value);
            }
        }

        public int GlobalSearchProgressMaximum
        {
            get => (int) GetValue(DocumentViewer.GlobalSearchProgressMaximumProperty);
            set => SetValue(DocumentViewer.GlobalSearchProgressMaximumProperty, value);
        }

        public string GlobalSearchProgressText
        {
            get => (string) GetValue(DocumentViewer.GlobalSearchProgressTextProperty);
            set => SetValue(DocumentViewer.GlobalSearchProgressTextProperty, value);
        }

        /// <summary>
        /// The occurrence to focus the next time HighlightSearchOnPage runs.
        /// NavigateToGlobalSearchResult sets it, and HighlightSearchOnPage clears it as soon as it
        /// reads it, so it applies to one page display only.
        /// </summary>
        internal int? PendingGlobalSearchFocusOccurrence { get; set; }

        public ICommand CancelGlobalSearchCommand { get; private set; }

        public ICommand GlobalSearchResultSelectedCommand { get; private set; }

        /// <summary>
        /// Records the press point relative to the viewer, then takes the document point that both
        /// the table annotation activation and the text detail lookup on the current page use.
        /// </summary>
        private void GdViewerMouseDown(object sender, MouseButtonEventArgs e)
        {
            this.mouseDownPoint = e.GetPosition(this.gdViewer);
            System.Windows.Point point = this.GetDocumentMouseDownPoint();
            PdfAnnotationManager annotationManager = this.PdfAnnotationManager;
            // Annotations are re-activated at the click point only while a table annotation is
            // active; any other click leaves annotation state alone.
            if (annotationManager != null && annotationManager.ActiveTableAnnotation != null)
                this.PdfAnnotationManager.SetActiveAnnotations(point);
            PdfDocumentTextManagerUI textManagerUi = this.PdfDocumentTextManagerUI;
            if (textManagerUi == null)
                return;
            // Every press replaces the active text detail rectangle with the one found at the
            // click point on the current page, provided a text manager exists.
            textManagerUi.ActiveTextLocationDetailRect = this.PdfDocumentTextManagerUI.GetTextLocationDetailRect(this.gdViewer.CurrentPage, point.ToPointF());
        }

        /// <summary>
        /// The annotation manager burns the redactions into this.pdf and exports the result;
        /// without a manager the command does nothing.
        /// </summary>
        private void BurnRedactionsAndExport(object obj)
        {
            PdfAnnotationManagerUI annotationManager = this.PdfAnnotationManager;
            if (annotationManager == null)
                return;
            annotationManager.BurnRedactionsAndExport(this.pdf);
        }

        private void SetSpecificZoom(string newZoom)
        {
            // The chosen text is stored as the user's zoom option before it is interpreted, so the
            // option keeps even text that changes nothing below.
            this.DocumentViewerUserOptionsViewModel.ZoomOption = newZoom;
            double zoomValue = 0.0;
            // A percentage such as "150%" loses its percent sign, parses as 150 and becomes a
            // factor of 1.5. An unparsable remainder leaves zoomValue at 0, so nothing is applied.
            if (newZoom.Contains("%"))
            {
                newZoom = newZoom.Replace("%", string.Empty);
                double result;
                if (double.TryParse(newZoom, out result))
                    zoomValue = result / 100.0;
            }
            else if (newZoom == SolreTro.Windows.Documents.Properties.Resources.FitPageHeightText)
                this.gdViewer.ZoomMode = ViewerZoomMode.ZoomModeHeightViewer;
            else if (newZoom == SolreTro.Windows.Documents.Properties.Resources.FitPageWidthText)
                this.gdViewer.ZoomMode = ViewerZoomMode.ZoomModeWidthViewer;
            // Only a positive factor switches to a custom zoom. "0%", negative values and the two
            // fit texts never reach SetFixedZoom, and unknown text leaves the viewer's zoom mode
            // as it was.
            if (zoomValue > 0.0)
                this.SetFixedZoom(zoomValue);
            // The mode is read back from the viewer, so currentZoomMode follows fit modes as well
            // as custom zoom, and the status refresh sees the final state.
            this.currentZoomMode = this.gdViewer.ZoomMode;
            this.UpdateStatus2();
        }

        /// <summary>
        /// Puts the viewer into custom zoom mode and then applies the factor, where 1.0 stands for
        /// 100% as derived in SetSpecificZoom.
        /// </summary>
        private void SetFixedZoom(double zoomValue)
        {
            this.gdViewer.ZoomMode = ViewerZoomMode.ZoomModeCustom;
            this.gdViewer.Zoom = zoomValue;
        }

        private void DocumentViewer_Loaded(object sender, RoutedEventArgs e)
        {
            // The theme subscription exists only while the control is loaded; Unloaded removes it
            // under the same event name.
            this.eventAggregator.Subscribe("SolreTro.Windows.ThemeChanged", new Action<EventData>(this.OnThemeChanged));
        }

        private void DocumentViewer_Unloaded(object sender, RoutedEventArgs e)
        {
            this.eventAggregator.Unsubscribe("SolreTro.Windows.ThemeChanged", new Action<EventData>(this.OnThemeChanged));
        }

        private void OnThemeChanged(EventData eventData)
        {
            // BeginInvoke queues the rebuild on this control's dispatcher at Loaded priority, so
            // it runs asynchronously after higher-priority work already queued, whichever thread
            // published the event. The viewer is rebuilt before the thumbnails because the
            // thumbnail rebuild loads its pages from the new gdViewer.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                this.ThemeChangeReloadGDViewer();
                this.ThemeChangeReloadThumbnails();
            }), DispatcherPriority.Loaded);
        }

        private void ThemeChangeReloadThumbnails()
        {
            // Does nothing unless the thumbnail control exists and sits in a parent, which is then
            // cast to Grid. Its handlers are cleared before the old control is removed and
            // disposed.
            if (this.thumbnailEx?.Parent == null)
                return;
            this.ClearThumbnailEvents();
            Grid parent = (Grid) this.thumbnailEx.Parent;
            parent.Children.Remove(this.thumbnailEx);
            this.thumbnailEx.Dispose();
            this.thumbnailEx = null;
            // The thumbnail size outlives the rebuild: it is read from the old helper before that
            // helper is dropped, and a new helper is created around the new control with the same
            // size.
            ThumbnailSize thumbnailSize = this.thumbnailExHelper.ThumbnailSize;
            this.thumbnailExHelper = null;
            this.thumbnailEx = new GdPicture14.WPF.ThumbnailEx();
            // This local, also named thumbnailEx, is the template's PART_ThumbnailEx element and
            // not the field; only its ItemContainerStyle is copied to the new control.
            GdPicture14.WPF.ThumbnailEx thumbnailEx = this.Template.FindName("PART_ThumbnailEx", this) as GdPicture14.WPF.ThumbnailEx;
            // The new control's width follows the ActualWidth of the element named ThumbnailGrid,
            // so it tracks that column's width.
            this.thumbnailEx.SetBinding(FrameworkElement.WidthProperty, new System.Windows.Data.Binding()
            {
                Path = new PropertyPath("ActualWidth", new object[0]),
                ElementName = "ThumbnailGrid"
            });
            this.thumbnailEx.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
            this.thumbnailEx.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
            this.thumbnailEx.ItemContainerStyle = thumbnailEx.ItemContainerStyle;
            AutomationProperties.SetName(this.thumbnailEx, SolreTro.Windows.Documents.Properties.Resources.Thumbnails);
            AutomationProperties.SetAutomationId(this.thumbnailEx, "ThumbnailEx");
            // The thumbnail control always goes into row 2, whereas the viewer rebuild reuses
            // whatever row the old viewer had.
            Grid.SetRow(this.thumbnailEx, 2);
            parent.Children.Add(this.thumbnailEx);
            // Only the selection handler is attached here, so thumbnail selection keeps driving
            // the viewer after the rebuild.
            this.thumbnailEx.ItemSelectionChanged += new GdPicture14.WPF.ThumbnailEx.ItemSelectionChangedEventHandler(this.ThumbnailExItemSelectionChangedHandler);
            if (this.thumbnailExHelper == null)
                this.thumbnailExHelper = new ThumbnailExHelper(this.thumbnailEx, thumbnailSize);
            // Pages are loaded from the current gdViewer, which by this point must already be the
            // rebuilt instance.
            this.thumbnailEx.LoadFromGdViewer(this.gdViewer);
        }

        private void ThemeChangeReloadGDViewer()
        {
            // Skips the rebuild when there is no viewer or it is not placed in a parent. Otherwise
            // the parent is assumed to be a Grid.
            if (this.gdViewer?.Parent == null)
                return;
            this.ClearGdViewerEvents();
            // Only the mouse mode, zoom mode, zoom step, current page and grid row carry over from
            // the old viewer. The new one takes its other settings from the template part or from
            // its defaults.
            ViewerMouseMode mouseMode = this.gdViewer.MouseMode;
            ViewerZoomMode zoomMode = this.gdViewer.ZoomMode;
            int zoomStep = this.gdViewer.ZoomStep;
            int currentPage = this.gdViewer.CurrentPage;
            Grid parent = (Grid) this.gdViewer.Parent;
            int row = Grid.GetRow(this.gdViewer);
            parent.Children.Remove(this.gdViewer);
            this.gdViewer.Dispose();
            this.gdViewer = null;
            this.gdViewer = new GdPicture14.WPF.GdViewer();
            // The template's PART_GdViewer element supplies DocumentPosition and
            // HorizontalAlignment for the new instance.
            GdPicture14.WPF.GdViewer template = this.Template.FindName("PART_GdViewer", this) as GdPicture14.WPF.GdViewer;
            // The visibility binding belongs to the old instance and is lost with it, so the new
            // viewer is bound again to this control's ShowDisplayFileOption through the inverting
            // converter.
            System.Windows.Data.Binding binding = new System.Windows.Data.Binding("ShowDisplayFileOption")
            {
                Source = this,
                Converter = new InvertedBooleanToVisibilityConverter()
            };
            this.gdViewer.Name = "PART_GdViewer";
            this.gdViewer.SetBinding(UIElement.VisibilityProperty, binding);
            this.gdViewer.DocumentPosition = template.DocumentPosition;
            this.gdViewer.MouseMode = mouseMode;
            this.gdViewer.ZoomMode = zoomMode;
            this.gdViewer.ZoomStep = zoomStep;
            this.gdViewer.HorizontalAlignment = template.HorizontalAlignment;
            AutomationProperties.SetName(this.gdViewer, SolreTro.Windows.Documents.Properties.Resources.ViewerText);
            AutomationProperties.SetAutomationId(this.gdViewer, "GdViewer");
            Grid.SetRow(this.gdViewer, row);
            parent.Children.Add(this.gdViewer);
            // Events are attached again before SetFilePath loads SourcePath into the new viewer.
            // The saved page is displayed only after that load, so there is a document to page in.
            this.SetGdViewerEvents();
            this.SetFilePath(this.SourcePath);
            this.gdViewer.DisplayPage(currentPage);
            this.SetGdViewerContextMenu();
        }

        private void ResetSearch()
        {
            // The collection is created on first use and emptied in place afterwards, so anything
            // already holding the same collection sees it cleared rather than replaced.
            if (this.SearchResultList == null)
                this.SearchResultList = new ObservableCollection<ListViewItem>();
            else
                this.SearchResultList.Clear();
            this.gdViewer?.RemoveAllRegions();
            // A cursor of 0 makes the next forward step in ExecuteSearch start at occurrence 1.
            this.currentSearchOccurence = 0;
        }

        private void SearchCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Only the local SearchText enables this routed command; a global query alone does
            // not.
            e.CanExecute = !string.IsNullOrWhiteSpace(this.SearchText);
        }

        private void ExecutedSearchNextCommand(object parameter)
        {
            // With SearchAllDocuments set, next and previous move through the cross-document
            // result list; otherwise they step through occurrences in the loaded document.
            if (this.SearchAllDocuments)
            {
                this.ExecuteGlobalSearchNavigation(true);
                return;
            }
            this.ExecuteSearch(true);
        }

        private void ExecutedSearchPreviousCommand(object parameter)
        {
            if (this.SearchAllDocuments)
            {
                this.ExecuteGlobalSearchNavigation(false);
                return;
            }
            this.ExecuteSearch(false);
        }

        private void ExecuteSearchCommand(object parameter)
        {
            DocumentViewerSearchTracing.Information(string.Format("ExecuteSearchCommand invoked. SearchAllDocuments={0}, SearchAllPages={1}, SearchCurrentPage={2}, SearchTextLength={3}", this.SearchAllDocuments, this.SearchAllPages, this.SearchCurrentPage, this.SearchText?.Length ?? 0));
            string searchText;
            bool caseSensitive;
            bool wholeWord;
            string highlightSearchText;
            // A blank SearchText is still accepted when TryGetHighlightSearchTerms returns terms,
            // and in that case they can only come from a non-blank global query.
            if (string.IsNullOrWhiteSpace(this.SearchText) && !this.TryGetHighlightSearchTerms(out highlightSearchText, out caseSensitive, out wholeWord))
            {
                DocumentViewerSearchTracing.Warning("Search aborted: SearchText is empty.");
                ShowSearchInformationMessage(SolreTro.Windows.Documents.Properties.Resources.SearchTextNotDefinedText, MessageBoxImage.Asterisk);
            }
            else
            {
                // The global query and its flags are copied into the local search fields, so the
                // page scan below and later next or previous steps use them.
                if (string.IsNullOrWhiteSpace(this.SearchText) && this.TryGetHighlightSearchTerms(out searchText, out caseSensitive, out wholeWord))
                {
                    this.SearchText = searchText;
                    this.SearchCaseSensitive = caseSensitive;
                    this.SearchWholeWord = wholeWord;
                }
                if (this.SearchAllDocuments)
                {
                    this.ExecuteGlobalSearchCommand();
                }
                else
                {
                    // The global branch runs without a loaded viewer; only the page scan needs
                    // gdViewer.
                    if (this.gdViewer == null)
                    {
                        DocumentViewerSearchTracing.Warning("Search aborted: gdViewer is null.");
                        ShowSearchInformationMessage(SolreTro.Windows.Documents.Properties.Resources.NoDocumentLoadedText, MessageBoxImage.Asterisk);
                    }
                    else
                    {
                        this.ResetSearch();
                        // The progress maximum is set to the page count even for this
                        // single-document scan.
                        this.GlobalSearchProgressMaximum = this.gdViewer.PageCount;
                        int page = 0;
                        bool anyMatchFound = false;
                        // The scan starts at page 1 with SearchAllPages, otherwise at the page
                        // currently shown.
                        if (this.SearchAllPages)
                            page = 1;
                        else
                            page = this.gdViewer.CurrentPage;
                        bool searchCompleted = false;
                        int matchCount = 0;
                        this.Cursor = System.Windows.Input.Cursors.Wait;
                        this.ProgressBarValue = 1;
                        this.SearchProgressVisibility = Visibility.Visible;
                        ListViewItem firstResultItem = null;
                        while (!searchCompleted)
                        {
                            this.SearchResults = string.Format(SolreTro.Windows.Documents.Properties.Resources.FindResultsForPageOfText, page, this.gdViewer.PageCount);
                            // Each count call displays the page first when it isn't current, so
                            // the viewer moves through every scanned page. The null flags make the
                            // count use SearchCaseSensitive and SearchWholeWord.
                            int resultCount = this.GetSearchResultCount(page, this.SearchText, new bool?(), new bool?());
                            if (resultCount > 0)
                            {
                                anyMatchFound = true;
                                // Each page with matches gets one list entry whose Tag holds the
                                // page number, which ExecutedSelectedItemChangedCommand reads
                                // back. For 2 matches on page 3 the text is PageText + "3, 2 " +
                                // OccurencefoundText.
                                string prefix = SolreTro.DocumentProcessing.Properties.Resources.PageText + page.ToString() + ", ";
                                string content = prefix + resultCount.ToString() + " " + SolreTro.Windows.Documents.Properties.Resources.OccurencefoundText;
                                ListViewItem listViewItem = new ListViewItem();
                                listViewItem.Content = content;
                                listViewItem.Name = SolreTro.DocumentProcessing.Properties.Resources.PageText + page.ToString();
                                listViewItem.Tag = page;
                                this.SearchResultList.Add(listViewItem);
                                if (firstResultItem == null)
                                    firstResultItem = listViewItem;
                            }
                            matchCount += resultCount;
                            ++page;
                            // The loop stops after one page when SearchCurrentPage is set,
                            // otherwise once page passes PageCount. With SearchAllPages and 5
                            // pages, pages 1 to 5 are searched and page ends at 6.
                            searchCompleted = this.SearchCurrentPage || page > this.gdViewer.PageCount;
                        }
                        this.Cursor = System.Windows.Input.Cursors.Arrow;
                        // In that example pagesSearched is Math.Min(6 - 1, 5) = 5. With
                        // SearchCurrentPage it is always 1.
                        int pagesSearched = this.SearchCurrentPage ? 1 : Math.Min(page - 1, this.gdViewer.PageCount);
                        string summary = anyMatchFound ? string.Format(SolreTro.Windows.Documents.Properties.Resources.PageSearchCompletedFormat, matchCount, pagesSearched) : SolreTro.Windows.Documents.Properties.Resources.NoMatchFoundText;
                        this.SearchResults = summary;
                        this.SearchProgressVisibility = Visibility.Collapsed;
                        DocumentViewerSearchTracing.Information(string.Format("Page search completed. Found={0}, MatchCount={1}, PagesSearched={2}, PageCount={3}, Summary={4}", anyMatchFound, matchCount, pagesSearched, this.gdViewer.PageCount, summary));
                        // The first page entry with matches becomes the selected item. A scan
                        // without matches reports the no-match summary in a message instead.
                        if (anyMatchFound)
                            this.SearchResultListSelectedItem = firstResultItem;
                        else
                            ShowSearchInformationMessage(summary, MessageBoxImage.Asterisk);
                    }
                }
            }
        }

        private void ExecuteSearchIndexWordCommand(object parameter)
        {
            // A selected word with a null key starts no search.
            string key = this.WordIndexListSelectedItem.Key;
            if (key == null)
                return;
            this.SearchForText(key);
        }

        private void ExecuteHistorySearchWordCommand(object parameter)
        {
            string key = this.SearchHistorySelectedItem.Key;
            if (key == null)
                return;
            this.SearchForText(key);
        }

        /// <summary>
        /// Moves one occurrence forward or back from currentSearchOccurence and crosses pages only
        /// when SearchAllPages is set. It returns whether a match was highlighted and shows a
        /// message when none was.
        /// </summary>
        private bool ExecuteSearch(bool ascending)
        {
            string searchText;
            bool caseSensitive;
            bool wholeWord;
            if (!this.TryGetHighlightSearchTerms(out searchText, out caseSensitive, out wholeWord))
            {
                MessageBox.Show(SolreTro.Windows.Documents.Properties.Resources.SearchTextNotDefinedText, SolreTro.Windows.Documents.Properties.Resources.InformationText, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }
            if (this.gdViewer == null)
            {
                MessageBox.Show(SolreTro.Windows.Documents.Properties.Resources.NoDocumentLoadedText, SolreTro.Windows.Documents.Properties.Resources.InformationText, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }
            bool keepSearching = true;
            int page = this.gdViewer.CurrentPage;
            bool matchFound = false;
            int occurence = 0;
            double leftCoordinate = 0.0;
            double topCoordinate = 0.0;
            double regionWidth = 0.0;
            double regionheight = 0.0;
            bool ensureVisibility = false;
            if (ascending)
                occurence = this.currentSearchOccurence + 1;
            else
                occurence = this.currentSearchOccurence - 1;
            while (keepSearching)
            {
                // An occurrence of 0 or less skips the viewer search and falls through to the
                // page-change branch. That is how stepping back from occurrence 1 reaches the
                // previous page.
                if (occurence > 0 && this.gdViewer.SearchText(page, searchText, occurence, caseSensitive, wholeWord, ref leftCoordinate, ref topCoordinate, ref regionWidth, ref regionheight))
                {
                    // After a backward page change, GetSearchResultCount has already displayed the
                    // target page, so ensureVisibility is what still makes SetCurrentPage run.
                    if (page != this.gdViewer.CurrentPage | ensureVisibility)
                        this.SetCurrentPage(page);
                    this.gdViewer.RemoveAllRegions();
                    this.AddSearchRegion(occurence, leftCoordinate, topCoordinate, regionWidth, regionheight, true);
                    this.currentSearchOccurence = occurence;
                    matchFound = true;
                    keepSearching = false;
                }
                else if (this.SearchAllPages)
                {
                    // Forward moves to the next page at occurrence 1. Backward moves to the
                    // previous page at its last occurrence: from occurrence 1 on page 4,
                    // occurrence 0 sends the search to page 3, and if page 3 has 4 matches,
                    // occurrence 4 is highlighted. A page with no matches yields 0, so the loop
                    // moves back again.
                    if (ascending)
                    {
                        ++page;
                        occurence = 1;
                    }
                    else
                    {
                        --page;
                        occurence = this.GetSearchResultCount(page, searchText, new bool?(caseSensitive), new bool?(wholeWord));
                        ensureVisibility = true;
                    }
                    // Searching stops once the page leaves the range 1 to PageCount.
                    if (page == 0 | page > this.gdViewer.PageCount)
                        keepSearching = false;
                }
                else
                    keepSearching = false;
            }
            if (!matchFound)
            {
                MessageBox.Show(SolreTro.Windows.Documents.Properties.Resources.NoMatchFoundText, SolreTro.Windows.Documents.Properties.Resources.InformationText, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            return matchFound;
        }

        private void AddSearchRegion(
          int occurence,
          double leftCoordinate,
          double topCoordinate,
          double regionWidth,
          double regionheight,
          bool ensureVisibility)
        {
            // Each highlight is a yellow filled region named "SearchResult" plus its occurrence
            // number and is made non-editable. It is scrolled into view only when ensureVisibility
            // is true.
            int region = this.gdViewer.AddRegion("SearchResult" + Convert.ToString(occurence), leftCoordinate, topCoordinate, regionWidth, regionheight, System.Windows.Media.Colors.Yellow, GdPicture14.WPF.GdViewer.RegionFillMode.rfmFillArea);
            this.gdViewer.SetRegionEditable(region, false);
            if (!ensureVisibility)
                return;
            this.gdViewer.EnsureRegionVisibility(region);
        }

        internal void ExecutedSelectedItemChangedCommand(object parameter)
        {
            // All highlights are removed even when the method then returns because no item is
            // selected or no terms exist.
            this.gdViewer.RemoveAllRegions();
            string searchText;
            bool caseSensitive;
            bool wholeWord;
            if (this.SearchResultListSelectedItem == null || !this.TryGetHighlightSearchTerms(out searchText, out caseSensitive, out wholeWord))
                return;
            this.currentSearchOccurence = 0;
            // The page comes from the entry's Tag, which ExecuteSearchCommand set to the page
            // number.
            int page = Convert.ToInt32(this.SearchResultListSelectedItem.Tag);
            if (this.gdViewer.CurrentPage != page)
                this.gdViewer.DisplayPage(page);
            int occurrence = 1;
            double leftCoordinate = 0.0;
            double topCoordinate = 0.0;
            double regionWidth = 0.0;
            double regionheight = 0.0;
            // Every occurrence on the page is highlighted, counting up from 1 until the viewer
            // finds no more. Only the first is scrolled into view.
            while (this.gdViewer.SearchText(page, searchText, occurrence, caseSensitive, wholeWord, ref leftCoordinate, ref topCoordinate, ref regionWidth, ref regionheight))
            {
                this.AddSearchRegion(occurrence, leftCoordinate, topCoordinate, regionWidth, regionheight, occurrence == 1);
                ++occurrence;
            }
            // The cursor ends at 1, so a following forward step in ExecuteSearch goes to
            // occurrence 2.
            this.currentSearchOccurence = 1;
        }

        private void ExecuteSaveLoadedFileCommand(object obj) => this.ExecuteSaveLoadedFile();

        private void ExecuteDiscardChangesCommand(object obj)
        {
            // Discarding resets change tracking. Only for OCR repair does it also switch
            // SourcePath back to previousSourcePathProperty.
            this.MarkedAsSavedChanges();
            if (this.OcrProcessingType != OcrProcessingType.OcrRepair)
                return;
            this.SetPreviouslyLoadedFile();
        }

        private void SetPreviouslyLoadedFile() => this.SourcePath = this.previousSourcePathProperty;

        public void SearchForSelectedText() => this.SearchForText(this.GetSelectedText());

        public void ExecuteSaveLoadedFile()
        {
            // Handlers of the save event report through ActionCompleted. LoadedFileChanged stays
            // true when the save was not completed, while ShowOcrRepairedOption is cleared either
            // way.
            SaveLoadedFileEventArgs e = this.GetSaveLoadedFileEventArgs();
            this.OnSaveLoadedFile(e);
            this.LoadedFileChanged = !e.ActionCompleted;
            this.ShowOcrRepairedOption = false;
        }

        public SaveLoadedFileEventArgs GetSaveLoadedFileEventArgs()
        {
            // The viewer's current document is first written to a temporary PDF. The extension
            // still comes from LoadedFullFileName, and DocumentChanges is passed on as it is.
            string tempName = this.GetLoadedFileTempName();
            bool hasTempFile = !string.IsNullOrEmpty(tempName);
            string extension = Path.GetExtension(this.LoadedFullFileName);
            IDocumentChanges documentChanges = this.DocumentChanges;

            return new SaveLoadedFileEventArgs(hasTempFile, tempName, extension, documentChanges);
        }

        public string GetLoadedFileTempName()
        {
            // Path.GetTempFileName creates an empty, uniquely named file on disk and returns its
            // path; the viewer then saves its document into it as PDF.
            string tempFileName = Path.GetTempFileName();
            GdPictureStatus? gdPictureStatus = this.gdViewer?.SaveDocumentToPDF(tempFileName);
            // The status is null when there is no viewer, and the HasValue test keeps that case
            // from counting as success. Only an OK save returns the path; anything else returns an
            // empty string.
            return !(gdPictureStatus.GetValueOrDefault() == GdPictureStatus.OK & gdPictureStatus.HasValue) ? string.Empty : tempFileName;
        }

        public void SearchForText(string textToSearch)
        {
            // Selects tab index 1 and runs the full ExecuteSearchCommand with the given text,
            // which replaces SearchText.
            this.TabControlSelectedIndex = 1;
            this.SearchText = textToSearch;
            this.ExecuteSearchCommand(null);
        }

        private int GetSearchResultCount(
          int page,
          string searchedTerm,
          bool? caseSensitive = null,
          bool? wholeWord = null)
        {
            // Counting displays the page as a side effect when it isn't current, so callers move
            // the viewer by asking for a count.
            if (page != this.gdViewer.CurrentPage)
                this.gdViewer.DisplayPage(page);

            // A null flag falls back to the local SearchCaseSensitive or SearchWholeWord setting.
            return this.gdViewer.GetTextOccurrenceCount(page, searchedTerm, caseSensitive ?? this.SearchCaseSensitive, wholeWord ?? this.SearchWholeWord);
        }

        public void SaveChanges()
        {
            // Unlike ExecuteSaveLoadedFile alone, this marks the file as saved even when no
            // handler completed the save, and it starts a fresh DocumentChanges.
            this.ExecuteSaveLoadedFile();
            this.LoadedFileChanged = false;
            this.ShowOcrRepairedOption = false;
            this.DocumentChanges = new DocumentChanges();
        }

        public void MarkedAsSavedChanges()
        {
            // Resets change tracking without saving anything.
            this.LoadedFileChanged = false;
            this.ShowOcrRepairedOption = false;
            this.DocumentChanges = new DocumentChanges();
        }

        public void HighlightSearchOnPage(int page)
        {
            if (this.gdViewer == null || !this.TryGetHighlightSearchTerms(out string searchText, out bool caseSensitive, out bool wholeWord))
                return;
            // A pending occurrence left by NavigateToGlobalSearchResult wins. It is cleared before
            // highlighting, so it applies to this one call, and only that single occurrence is
            // highlighted.
            if (this.PendingGlobalSearchFocusOccurrence.HasValue)
            {
                int pendingGlobalSearchFocusOccurrence = this.PendingGlobalSearchFocusOccurrence.GetValueOrDefault();
                this.PendingGlobalSearchFocusOccurrence = new int?();
                this.HighlightSingleSearchOccurrence(page, pendingGlobalSearchFocusOccurrence, searchText, caseSensitive, wholeWord);
            }
            else
            {
                // Without a pending occurrence, the page is shown with every occurrence
                // highlighted, as for a selected page result, and the cursor is set to 1.
                this.gdViewer.RemoveAllRegions();
                if (this.gdViewer.CurrentPage != page)
                    this.gdViewer.DisplayPage(page);
                int occurrence = 1;
                double leftCoordinate = 0.0;
                double topCoordinate = 0.0;
                double regionWidth = 0.0;
                double regionheight = 0.0;
                while (this.gdViewer.SearchText(page, searchText, occurrence, caseSensitive, wholeWord, ref leftCoordinate, ref topCoordinate, ref regionWidth, ref regionheight))
                {
                    this.AddSearchRegion(occurrence, leftCoordinate, topCoordinate, regionWidth, regionheight, occurrence == 1);
                    ++occurrence;
                }
                this.currentSearchOccurence = 1;
            }
        }

        /// <summary>
        /// Example: with results A (page 2, MatchCount 3) and B (page 5, MatchCount 1) while
        /// viewing A at occurrence 3, Next tries occurrence 4, fails and moves to B at occurrence
        /// 1. Previous from A's occurrence 1 tries 0, which TryHighlightSearchOccurrence rejects,
        /// and since A is at index 0 a no-match message appears.
        /// </summary>
        public void ExecuteGlobalSearchNavigation(bool ascending)
        {
            string searchText;
            bool caseSensitive;
            bool wholeWord;
            if (!this.TryGetHighlightSearchTerms(out searchText, out caseSensitive, out wholeWord))
            {
                ShowSearchInformationMessage(SolreTro.Windows.Documents.Properties.Resources.SearchTextNotDefinedText, MessageBoxImage.Asterisk);
                return;
            }
            if (this.GlobalSearchResultList == null || this.GlobalSearchResultList.Count == 0)
            {
                ShowSearchInformationMessage(SolreTro.Windows.Documents.Properties.Resources.NoMatchFoundText, MessageBoxImage.Asterisk);
                return;
            }
            // With nothing selected, navigation starts from the first result.
            SupportingDocumentSearchMatch documentSearchMatch = this.GlobalSearchResultSelectedItem ?? this.GlobalSearchResultList[0];
            if (this.gdViewer == null || !this.IsViewingGlobalSearchMatch(documentSearchMatch))
            {
                // When the match is not on screen, going forward enters it at occurrence 1 and
                // going back enters it at its last occurrence, MatchCount but at least 1.
                this.NavigateToGlobalSearchResult(documentSearchMatch, ascending ? 1 : Math.Max(documentSearchMatch.MatchCount, 1));
                return;
            }
            if (this.TryHighlightSearchOccurrence(documentSearchMatch.PageNumber, ascending ? this.currentSearchOccurence + 1 : this.currentSearchOccurence - 1, searchText, caseSensitive, wholeWord))
                return;
            int currentIndex = this.GlobalSearchResultList.IndexOf(documentSearchMatch);
            // A match missing from the list is treated as if it were at index 0.
            if (currentIndex < 0)
                currentIndex = 0;
            if (ascending)
            {
                if (currentIndex + 1 < this.GlobalSearchResultList.Count)
                {
                    this.NavigateToGlobalSearchResult(this.GlobalSearchResultList[currentIndex + 1], 1);
                    return;
                }
            }
            else if (currentIndex > 0)
            {
                SupportingDocumentSearchMatch match = this.GlobalSearchResultList[currentIndex - 1];
                this.NavigateToGlobalSearchResult(match, Math.Max(match.MatchCount, 1));
                return;
            }
            ShowSearchInformationMessage(SolreTro.Windows.Documents.Properties.Resources.NoMatchFoundText, MessageBoxImage.Asterisk);
        }

        private bool IsViewingGlobalSearchMatch(SupportingDocumentSearchMatch match)
        {
            // True only when the stored source id equals the match's id and the viewer shows the
            // match's page. A null stored id never matches.
            if (match == null || this.gdViewer == null)
                return false;
            Guid? nullable = this.currentGlobalSearchBibliographicSourceId;
            Guid bibliographicSourceId = match.BibliographicSourceId;

            return (nullable.HasValue && nullable.GetValueOrDefault() == bibliographicSourceId) && this.gdViewer.CurrentPage == match.PageNumber;
        }

        private void NavigateToGlobalSearchResult(SupportingDocumentSearchMatch match, int occurrence)
        {
            if (match == null)
                return;
            // The pending occurrence and source id are set before OnGlobalSearchResultSelected is
            // called. HighlightSearchOnPage later uses the occurrence, and
            // IsViewingGlobalSearchMatch compares the id.
            this.PendingGlobalSearchFocusOccurrence = new int?(occurrence);
            this.currentGlobalSearchBibliographicSourceId = new Guid?(match.BibliographicSourceId);
            if (this.GlobalSearchResultSelectedItem != match)
                this.GlobalSearchResultSelectedItem = match;
            this.OnGlobalSearchResultSelected(match);
        }

        private bool TryHighlightSearchOccurrence(
          int page,
          int occurrence,
          string searchText,
          bool caseSensitive,
          bool wholeWord)
        {
            // The search runs first. When the occurrence is below 1 or not found, nothing changes
            // and the existing highlights stay. On success the page is shown, the highlights are
            // replaced by that single occurrence scrolled into view, and the cursor is updated.
            if (this.gdViewer == null || occurrence < 1)
                return false;
            double leftCoordinate = 0.0;
            double topCoordinate = 0.0;
            double regionWidth = 0.0;
            double regionheight = 0.0;
            if (!this.gdViewer.SearchText(page, searchText, occurrence, caseSensitive, wholeWord, ref leftCoordinate, ref topCoordinate, ref regionWidth, ref regionheight))
                return false;
            if (this.gdViewer.CurrentPage != page)
                this.SetCurrentPage(page);
            this.gdViewer.RemoveAllRegions();
            this.AddSearchRegion(occurrence, leftCoordinate, topCoordinate, regionWidth, regionheight, true);
            this.currentSearchOccurence = occurrence;
            return true;
        }

        private void HighlightSingleSearchOccurrence(
          int page,
          int occurrence,
          string searchText,
          bool caseSensitive,
          bool wholeWord)
        {
            // Falls back to the first occurrence when the requested one isn't found. A request for
            // occurrence 5 on a page where the viewer finds only 3 highlights occurrence 1, while
            // a request of 1 or less gets no fallback.
            if (this.TryHighlightSearchOccurrence(page, occurrence, searchText, caseSensitive, wholeWord) || occurrence <= 1)
                return;
            this.TryHighlightSearchOccurrence(page, 1, searchText, caseSensitive, wholeWord);
        }

        public void ClearGlobalSearchQuery()
        {
            // Blanking the query hands highlighting back to the local search text and flags in
            // TryGetHighlightSearchTerms.
            this.GlobalSearchQueryText = string.Empty;
            this.GlobalSearchQueryCaseSensitive = false;
            this.GlobalSearchQueryWholeWord = false;
        }

        private bool TryGetHighlightSearchTerms(out string searchText, out bool caseSensitive, out bool wholeWord)
        {
            // A non-blank global query always wins and returns true with its own flags. Otherwise
            // the local terms are returned, with true only when SearchText is non-blank.
            if (!string.IsNullOrWhiteSpace(this.GlobalSearchQueryText))
            {
                searchText = this.GlobalSearchQueryText;
                caseSensitive = this.GlobalSearchQueryCaseSensitive;
                wholeWord = this.GlobalSearchQueryWholeWord;
                return true;
            }
            searchText = this.SearchText;
            caseSensitive = this.SearchCaseSensitive;
            wholeWord = this.SearchWholeWord;
            return !string.IsNullOrWhiteSpace(searchText);
        }

        private GlobalSearchQuerySnapshot CaptureGlobalSearchQuery()
        {
            // Copies the three global query values into a new GlobalSearchQuerySnapshot, so the
            // snapshot keeps the values from the moment of the call when the properties change
            // later.
            return new GlobalSearchQuerySnapshot()
            {
                Text = this.GlobalSearchQueryText,
                CaseSensitive = this.GlobalSearchQueryCaseSensitive,
                WholeWord = this.GlobalSearchQueryWholeWord
            };
        }
    }
}
