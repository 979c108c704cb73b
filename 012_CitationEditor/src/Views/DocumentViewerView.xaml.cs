/*
 * Code-behind that hands its DocumentViewer element to a MainWindowViewModel found in DataContext
 * and traces its construction time. The hand-off is attempted on initialization, on Loaded and on
 * each DataContext change. Whichever of these first sees the view model attaches the viewer, and
 * later ones call AttachDocumentViewer again with the same element.
 */
using System.Diagnostics;
using System.Windows.Controls;
using CitationEditor.ViewModels;
using SolreTro.Windows.Diagnostics;
using SolreTro.Windows.Word.Citation;
using System.Windows;

namespace CitationEditor.Views
{
    /// <summary>
    /// Interaction logic for DocumentViewerView.xaml
    /// </summary>
    public partial class DocumentViewerView
    {
        public DocumentViewerView()
        {
            var swTotal = Stopwatch.StartNew();
            StartupTracing.TraceSource.TraceEvent(
                TraceEventType.Verbose, 0, $"DocumentViewerView constructor start: {swTotal.ElapsedMilliseconds} ms");
            InitializeComponent();
            Loaded += DocumentViewerView_Loaded;
            StartupTracing.TraceSource.TraceEvent(TraceEventType.Verbose, 0,
                $"DocumentViewerView constructor complete (InitializeComponent took {swTotal.ElapsedMilliseconds} ms)");
        }

        private void DocumentViewerView_Loaded(object sender, RoutedEventArgs e)
        {
            InitializeDataContext();
        }

        protected override void OnInitialized(System.EventArgs e)
        {
            base.OnInitialized(e);
            InitializeDataContext();
        }

        protected override void OnPropertyChanged(System.Windows.DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property.Name == nameof(DataContext))
            {
                InitializeDataContext();
            }
        }

        private void InitializeDataContext()
        {
            // Does nothing while DataContext is null or of another type; the next DataContext
            // change or load tries again.
            if (DataContext is MainWindowViewModel vm)
            {
                vm.AttachDocumentViewer(DocumentViewer);
            }
        }
    }
}
