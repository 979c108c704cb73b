/*
 * Code-behind for the address detail dialog; its constructor only loads the XAML.
 */
using System.Windows.Controls;
using SolreTro.Windows.Dialogs;

namespace SolreTro.Windows.Controls.Dialogs;

public partial class AddressDetailDialog : StandardDialog
{
    public AddressDetailDialog()
    {
        InitializeComponent();
    }
}
