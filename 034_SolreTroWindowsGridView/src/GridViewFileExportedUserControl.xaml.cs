/*
 * Code-behind that only loads the control's XAML-defined content.
 */
using System.Windows.Controls;

namespace SolreTro.Windows.GridView;

public partial class GridViewFileExportedUserControl : UserControl
{
    public GridViewFileExportedUserControl()
    {
        InitializeComponent();
       
    }
}
