/*
 * Code-behind for the save-options user control; its constructor only loads the content defined in
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace SolreTro.Windows.Reporting
{
    /// <summary>
    /// Interaction logic for LinkedReportSaveOptionsUserControl.xaml
    /// </summary>
    public partial class LinkedReportSaveOptionsUserControl
    {
        public LinkedReportSaveOptionsUserControl()
        {
            this.InitializeComponent();
        }
    }
}
