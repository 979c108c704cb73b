/*
 * Hands the PDFHostDocumentViewer element to a MainWindowViewModel found in DataContext, both on
 * initialization and on each DataContext change. When the view model has an opened file of PDF
 * type, the viewer's SourcePath is set to the report utility's main-document temp-file path, and
 * that file is what the viewer loads.
 */
using CitationEditor.ViewModels;
using SolreTro.Windows.Word.Citation;

namespace CitationEditor.Views
{
    /// <summary>
    /// Interaction logic for PDFHostDocumentViewerView.xaml
    /// </summary>
    public partial class PDFHostDocumentViewerView
    {
        public PDFHostDocumentViewerView()
        {
            InitializeComponent();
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
            if (DataContext is MainWindowViewModel mainWindowViewModel)
            {
                // The viewer is assigned first so the SourcePath assignment below goes to this
                // element; no opened file, or a non-PDF type, leaves SourcePath as it was.
                mainWindowViewModel.DocumentViewerReport = PDFHostDocumentViewer;
                if (mainWindowViewModel.OpenedFile is not null &&
                    mainWindowViewModel.CitationFileType == CitationFileType.Pdf)
                {
                    mainWindowViewModel.DocumentViewerReport.SourcePath =
                        mainWindowViewModel.CiteReportUtility.MainDocumentTempFile;
                }
            }
        }
    }
}
