/*
 * Code-behind of a StandardDialog; its constructor only loads the XAML-defined content.
 */
using System.Windows.Controls;
using SolreTro.Windows.Dialogs;

namespace SolreTro.Windows.Controls.Dialogs;

public partial class PersonNameDialog : StandardDialog
{
    public PersonNameDialog()
    {
        this.InitializeComponent();
    }
}
