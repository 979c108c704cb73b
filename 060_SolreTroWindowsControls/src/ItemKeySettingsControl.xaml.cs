/*
 * Code-behind for a user control that only loads its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Controls;

public partial class ItemKeySettingsControl : UserControl
{
    public ItemKeySettingsControl()
    {
        InitializeComponent();
    }
}
