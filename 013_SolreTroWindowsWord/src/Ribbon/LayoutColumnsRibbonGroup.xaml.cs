using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for LayoutColumnsRibbonGroup.xaml
/// </summary>
public partial class LayoutColumnsRibbonGroup : RadRibbonGroup
{
    /// <summary>
    /// Initializes a new instance of the <see cref="LayoutColumnsRibbonGroup"/> class.
    /// </summary>
    public LayoutColumnsRibbonGroup()
    {
        // Builds the group's buttons and bindings from its XAML, so none of its parts exist before
        // this call.
        InitializeComponent();
    }
}
