/*
 * Hosts the search box and three result lists for the DocumentViewer that contains this control.
 * On load it walks up the template, visual and logical parents to find that viewer. It then
 * subscribes to the viewer's GlobalSearchResultsUpdated event and to the change notifications of
 * its three result collections, and on unload it drops all of them. Any of these notifications
 * rebinds and refreshes every list. Enter and the search button first push the edited text into
 * the binding source, and Enter also runs the viewer's SearchCommand.
 */
using GdPicture14.WPF;
using SolreTro.Documents;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Documents.Controls;

public partial class SearchUserControl : UserControl
{
    /// <summary>
    /// The viewer currently wired, and null when unloaded or when no ancestor viewer was found.
    /// </summary>
    private DocumentViewer? documentViewer;
    /// <summary>
    /// Each of these three fields keeps the collection instance that was subscribed, so the handler
    /// can later be removed from that same object even if the viewer's property returns something
    /// else by then.
    /// </summary>
    private INotifyCollectionChanged? globalSearchResultsCollection;
    private INotifyCollectionChanged? documentsWithoutTextCollection;
    private INotifyCollectionChanged? pageSearchResultsCollection;

    public SearchUserControl()
    {
        InitializeComponent();
    }

    private void SearchUserControl_Loaded(object sender, RoutedEventArgs e)
    {
        // The lookup is queued at Loaded priority instead of running inline, so the search runs
        // later in the dispatcher queue, after the Loaded handler has returned.
        Dispatcher.BeginInvoke(() => WireDocumentViewer(FindDocumentViewer()), System.Windows.Threading.DispatcherPriority.Loaded);
    }

    private void SearchUserControl_Unloaded(object sender, RoutedEventArgs e)
    {
        // Wiring null removes every subscription, so the viewer's events and collections stop
        // holding references to this control.
        WireDocumentViewer(null);
    }

    private void SearchButton_PreviewMouseDown(object sender, MouseButtonEventArgs e)
    {
        // Preview events run before the button's own click handling, so the text is in the binding
        // source before the search starts.
        CommitSearchTextBinding();
    }

    private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key != Key.Enter)
            return;

        CommitSearchTextBinding();

        var viewer = FindDocumentViewer();
        // The viewer may not be found, and the command may be absent or unable to run, so in those
        // cases Enter only commits the text.
        if (viewer?.SearchCommand?.CanExecute(null) == true)
            viewer.SearchCommand.Execute(null);

        // Marking Enter as handled stops it from reaching other key handlers.
        e.Handled = true;
    }

    private void CommitSearchTextBinding()
    {
        // The search box binds to DocumentViewer.SearchText. Update the source
        // before searching so Return and the button use the edited text.
        tbSearch.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
    }

    private void WireDocumentViewer(DocumentViewer? viewer)
    {
        // Old subscriptions are removed before the field is replaced, because afterwards there is
        // no reference to them. Passing the same viewer again just resubscribes it once.
        UnsubscribeFromResultCollections();

        if (documentViewer != null)
            documentViewer.GlobalSearchResultsUpdated -= DocumentViewer_GlobalSearchResultsUpdated;

        documentViewer = viewer;

        if (documentViewer != null)
        {
            documentViewer.GlobalSearchResultsUpdated += DocumentViewer_GlobalSearchResultsUpdated;
            SubscribeToResultCollections(documentViewer);
            BindSearchResultLists();
        }
    }

    private void SubscribeToResultCollections(DocumentViewer viewer)
    {
        // Each list is used only if its value is an INotifyCollectionChanged; otherwise the field
        // stays null and that collection is not watched.
        globalSearchResultsCollection = viewer.GlobalSearchResultList;
        documentsWithoutTextCollection = viewer.DocumentsWithoutSearchableTextList;
        pageSearchResultsCollection = viewer.SearchResultList;

        if (globalSearchResultsCollection != null)
            globalSearchResultsCollection.CollectionChanged += GlobalSearchResultsCollection_CollectionChanged;

        if (documentsWithoutTextCollection != null)
            documentsWithoutTextCollection.CollectionChanged += DocumentsWithoutTextCollection_CollectionChanged;

        if (pageSearchResultsCollection != null)
            pageSearchResultsCollection.CollectionChanged += PageSearchResultsCollection_CollectionChanged;
    }

    private void UnsubscribeFromResultCollections()
    {
        if (globalSearchResultsCollection != null)
        {
            globalSearchResultsCollection.CollectionChanged -= GlobalSearchResultsCollection_CollectionChanged;
            globalSearchResultsCollection = null;
        }

        if (documentsWithoutTextCollection != null)
        {
            documentsWithoutTextCollection.CollectionChanged -= DocumentsWithoutTextCollection_CollectionChanged;
            documentsWithoutTextCollection = null;
        }

        if (pageSearchResultsCollection != null)
        {
            pageSearchResultsCollection.CollectionChanged -= PageSearchResultsCollection_CollectionChanged;
            pageSearchResultsCollection = null;
        }
    }

    private void PageSearchResultsCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        BindSearchResultLists();
    }

    private void GlobalSearchResultsCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        BindSearchResultLists();
    }

    private void DocumentsWithoutTextCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        BindSearchResultLists();
    }

    private void DocumentViewer_GlobalSearchResultsUpdated(object? sender, EventArgs e)
    {
        BindSearchResultLists();
    }

    /// <summary>
    /// All three lists are reassigned and refreshed whenever any one source changes, so a viewer
    /// that swaps in new collection instances is still shown.
    /// </summary>
    private void BindSearchResultLists()
    {
        if (documentViewer == null)
            return;

        lstSearchResults.ItemsSource = documentViewer.SearchResultList;
        lstSearchResults.Items.Refresh();

        lstGlobalSearchResults.ItemsSource = documentViewer.GlobalSearchResultList;
        lstGlobalSearchResults.Items.Refresh();

        lstDocumentsWithoutSearchableText.ItemsSource = documentViewer.DocumentsWithoutSearchableTextList;
        lstDocumentsWithoutSearchableText.Items.Refresh();
    }

    private DocumentViewer? FindDocumentViewer()
    {
        // The search starts at the control itself, so a DocumentViewer that is this control would
        // be returned.
        DependencyObject? current = this;
        while (current != null)
        {
            if (current is DocumentViewer viewer)
                return viewer;

            current = GetSearchAncestor(current);
        }

        return null;
    }

    // Dynamic SearchUserControl references are expected to be inside a
    // DocumentViewer template, so the template ancestor is the primary path.
    // The visual/logical parents are retained as a narrow fallback.
    private static DependencyObject? GetSearchAncestor(DependencyObject current)
    {
        if (current is FrameworkElement element &&
            element.TemplatedParent is DependencyObject templatedParent)
        {
            return templatedParent;
        }

        // Without a templated parent, the visual parent is tried first, then the logical parent.
        // Null ends the loop in FindDocumentViewer.
        return System.Windows.Media.VisualTreeHelper.GetParent(current) ??
               LogicalTreeHelper.GetParent(current);
    }
}
