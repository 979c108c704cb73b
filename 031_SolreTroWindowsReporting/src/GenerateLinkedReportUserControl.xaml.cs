/*
 * Code-behind for a user control with no logic of its own; the constructor only builds its XAML
 * content.
 */
using System.Windows.Controls;

namespace SolreTro.Windows.Reporting
{
    /// <summary>
    /// Interaction logic for GenerateLinkedReportUserControl.xaml
    /// </summary>
    public partial class GenerateLinkedReportUserControl : UserControl
    {
        public GenerateLinkedReportUserControl()
        {
            InitializeComponent();
        }
    }
}
