/*
 * Code-behind for the status bar user control; its constructor only calls InitializeComponent,
 * which loads the content defined in the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Controls.ViewModels;
using Telerik.Windows.Controls.GridView;

namespace SolreTro.Windows.Controls
{
    /// <summary>
    /// Interaction logic for ApplicationStatusBar.xaml
    /// </summary>
    public partial class ApplicationStatusBar : UserControl
    {
        public ApplicationStatusBar()
        {
            InitializeComponent();
        }
    }
}
