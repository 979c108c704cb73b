using System.Windows;
using System.Windows.Controls;

namespace SolreTro.Windows.Documents.Controls;

/// <summary>
/// Interaction logic for PendingChangesUserControl.xaml
/// </summary>
public partial class PendingChangesUserControl : UserControl
{
    /// <summary>
    /// Loads the XAML layout, which holds only an empty grid.
    /// </summary>
    public PendingChangesUserControl()
    {
        InitializeComponent();
    }
}
