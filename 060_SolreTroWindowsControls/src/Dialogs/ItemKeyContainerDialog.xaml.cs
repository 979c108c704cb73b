/*
 * Code-behind whose constructor only loads this dialog's XAML.
 */
using SolreTro.Windows.Dialogs;

namespace SolreTro.Windows.Controls.Dialogs;

public partial class ItemKeyContainerDialog : StandardDialog
{
    public ItemKeyContainerDialog()
    {
        InitializeComponent();
    }
}
