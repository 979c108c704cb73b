/*
 * Code-behind for a RadWindow dialog; its constructor only loads the XAML.
 */
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Controls.Dialogs;

public partial class DetailProgressUpdateDialog : RadWindow
{
    public DetailProgressUpdateDialog()
    {
        InitializeComponent();
    }
}
