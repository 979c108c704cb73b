/*
 * Shows the TOC tree view and expands every node once the tree loads, and again whenever
 * TreeExpandAll is called.
 */
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word;

/// <summary>
/// Interaction logic for HeadingsUserControl.xaml
/// </summary>
public partial class HeadingsUserControl : System.Windows.Controls.UserControl
{
    public HeadingsUserControl()
    {
        InitializeComponent();
        this.TOCTreeView.Loaded += TOCTreeView_Loaded;
    }

    private void TOCTreeView_Loaded(object sender, System.Windows.RoutedEventArgs e)
    {
        TreeExpandAll();
    }

    public void TreeExpandAll()
    {
        this.TOCTreeView.ExpandAll();
    }
}
