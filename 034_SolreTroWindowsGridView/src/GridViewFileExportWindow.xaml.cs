using Telerik.Windows.Controls;

namespace SolreTro.Windows.GridView;

/// <summary>
/// Interaction logic for GridViewFileExportWindow.xaml
/// </summary>
public partial class GridViewFileExportWindow : RadWindow
{
    /// <summary>
    /// RadWindow whose XAML holds only an empty Grid.
    /// </summary>
    public GridViewFileExportWindow()
    {

        InitializeComponent();
    }
}
