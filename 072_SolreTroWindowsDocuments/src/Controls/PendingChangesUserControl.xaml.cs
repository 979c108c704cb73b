using System.Windows;
using System.Windows.Controls;

namespace SolreTro.Windows.Documents.Controls;

/// <summary>
/// Interaction logic for PendingChangesUserControl.xaml
/// </summary>
public partial class PendingChangesUserControl : UserControl
{
    /// <summary>
    /// Loads the XAML layout: the message that the document has unsaved changes.
    /// </summary>
    public PendingChangesUserControl()
    {
        InitializeComponent();
    }
}
