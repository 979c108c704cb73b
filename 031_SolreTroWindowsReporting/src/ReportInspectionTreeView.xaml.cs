/*
 * Code-behind for a tree view control that, once its XAML is loaded, switches its DocumentViewer
 * element to viewer-only mode.
 */
using System.Windows;
using SolreTro.Windows.Documents.Controls;


namespace SolreTro.Windows.Reporting
{
    /// <summary>
    /// Interaction logic for ReportInspectionTreeView.xaml
    /// </summary>
    public partial class ReportInspectionTreeView : System.Windows.Controls.UserControl
    {
        public ReportInspectionTreeView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the DocumentViewer element.
            DocumentViewer.SetDocumentViewerMode(DocumentViewerMode.ViewerOnly);
        }

    }
}
