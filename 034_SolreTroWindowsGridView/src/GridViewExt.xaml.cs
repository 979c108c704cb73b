using System.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace SolreTro.Windows.GridView;

/// <summary>
/// Interaction logic for GridViewExt.xaml
/// </summary>
public partial class GridViewExt : UserControl
{
    /// <summary>
    /// Hosts one GridViewControl named in the XAML.
    /// </summary>
    public GridViewExt()
    {
        InitializeComponent();
    }
}
