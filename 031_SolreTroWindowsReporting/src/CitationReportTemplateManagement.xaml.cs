/*
 * Code-behind for a control whose Telerik grid, RadGridView1, reloads its data on Loaded.
 */
using SolreTro.Documents.ViewModel;
using SolreTro.Entities.ViewModel;
using SolreTro.Reports.ViewModel;
using SolreTro.Windows.Reporting.CitationReport;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Reporting
{
    public partial class CitationReportTemplateManagement : UserControl
    {
        public CitationReportTemplateManagement()
        {
            InitializeComponent();
            // Hooked through WeakEventManager rather than +=. Loaded can fire again when the
            // control re-enters the visual tree, and the grid is rebound each time.
            WeakEventManager<CitationReportTemplateManagement, RoutedEventArgs>.AddHandler(this, nameof(Loaded), OnLoadedHandler);
        }

        private void OnLoadedHandler(object sender, RoutedEventArgs e)
        {
            RadGridView1.Rebind();
        }
    }
}
