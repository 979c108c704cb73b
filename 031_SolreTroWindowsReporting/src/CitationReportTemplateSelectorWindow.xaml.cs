/*
 * Code-behind for a BindableDialog window; its constructor only builds the content declared in
 * XAML.
 */
using SolreTro.Windows.Dialogs;
using Telerik.Windows.Controls;
using System.Windows;
using System.Windows.Controls;

namespace SolreTro.Windows.Reporting
{
    public partial class CitationReportTemplateSelectorWindow : BindableDialog
    {
        public CitationReportTemplateSelectorWindow()
        {
            this.InitializeComponent();
        }
    }
}
