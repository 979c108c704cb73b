/*
 * Builds a navigation view model whenever a document is assigned, and keeps the heading tree
 * expanded as the TOC fields refresh. A document change creates and initializes a new view model,
 * then assigns it. Assigning it moves a weak RefreshedTocFields subscription from the old view
 * model to the new one. Finally the view model's TOC refresh runs. The subscription calls
 * TreeExpandAll, which forwards to the named headings child.
 */
using SolreTro.Diagnostics;
using SolreTro.Windows.Word.ViewModels;

namespace SolreTro.Windows.Word;

/// <summary>
/// Interaction logic for DocumentNavigationUserControl.xaml
/// </summary>
public partial class DocumentNavigationUserControl : System.Windows.Controls.UserControl
{
    public static readonly System.Windows.DependencyProperty DocumentProperty = System.Windows.DependencyProperty.Register(
        nameof(Document),
        typeof(Telerik.Windows.Documents.Model.RadDocument),
        typeof(DocumentNavigationUserControl),
        new System.Windows.PropertyMetadata(OnDocumentChangeHandler));

    public static readonly System.Windows.DependencyProperty ViewModelProperty = System.Windows.DependencyProperty.Register(
        nameof(ViewModel),
        typeof(DocumentNavigationViewModel),
        typeof(DocumentNavigationUserControl),
        new System.Windows.PropertyMetadata(OnViewModelPropertyChanged));

    public Telerik.Windows.Documents.Model.RadDocument Document
    {
        get { return (Telerik.Windows.Documents.Model.RadDocument)GetValue(DocumentProperty); }
        set { SetValue(DocumentProperty, value); }
    }

    public DocumentNavigationViewModel ViewModel
    {
        get { return (DocumentNavigationViewModel)GetValue(ViewModelProperty); }
        set { SetValue(ViewModelProperty, value); }
    }

    /// <summary>
    /// A weak subscription keeps the view model from holding this control alive. Removing the
    /// handler from the old view model first stops a replaced view model from expanding the tree.
    /// </summary>
    private static void OnViewModelPropertyChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
    {
        if (d is DocumentNavigationUserControl control)
        {
            if (e.OldValue is not null)
            {
                if (e.OldValue is DocumentNavigationViewModel vm)
                {
                    System.Windows.WeakEventManager<DocumentNavigationViewModel, System.EventArgs>.RemoveHandler(vm, nameof(DocumentNavigationViewModel.RefreshedTocFields), control.TreeExpandAllHandler);
                }
            }

            if (e.NewValue is not null)
            {
                if (e.NewValue is DocumentNavigationViewModel vm)
                {
                    System.Windows.WeakEventManager<DocumentNavigationViewModel, System.EventArgs>.AddHandler(vm, nameof(DocumentNavigationViewModel.RefreshedTocFields), control.TreeExpandAllHandler);
                }
            }
        }
    }

    private void TreeExpandAllHandler(object sender, System.EventArgs e)
    {
        TreeExpandAll();
    }

    public DocumentNavigationUserControl()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Every document change, including one to null, gets a new view model; `as` passes null for
    /// anything that is not a RadDocument.
    /// </summary>
    private static void OnDocumentChangeHandler(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
    {
        if (d is DocumentNavigationUserControl documentNavigationUserControl)
        {
            var vm = new DocumentNavigationViewModel();
            vm.Initialize(e.NewValue as Telerik.Windows.Documents.Model.RadDocument);
            // Assigning the view model first fires OnViewModelPropertyChanged, which attaches the
            // handler. A RefreshedTocFields raised by the refresh below can then reach
            // TreeExpandAllHandler.
            documentNavigationUserControl.ViewModel = vm;


            documentNavigationUserControl.ViewModel.RefreshTOCFields();
        }
    }

    /// <summary>
    /// Forwards to the XAML-named headings control. Callable directly as well as through the
    /// refresh event.
    /// </summary>
    public void TreeExpandAll()
    {
        HeadingUserControl.TreeExpandAll();
    }
}
