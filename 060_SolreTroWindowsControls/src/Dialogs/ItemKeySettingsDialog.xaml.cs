/*
 * Code-behind for the item key settings dialog; it loads the XAML.
 */
using System.Windows.Controls;
using SolreTro.Windows.Dialogs;

namespace SolreTro.Windows.Controls.Dialogs;

public partial class ItemKeySettingsDialog : StandardDialog
{
    public ItemKeySettingsDialog()
    {
        InitializeComponent();
    }
}
