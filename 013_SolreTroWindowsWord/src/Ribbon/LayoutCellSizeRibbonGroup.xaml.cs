using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for LayoutCellSizeRibbonGroup.xaml
/// </summary>
public partial class LayoutCellSizeRibbonGroup : RadRibbonGroup
{
    /// <summary>
    /// Initializes a new instance of the <see cref="LayoutCellSizeRibbonGroup"/> class.
    /// </summary>
    public LayoutCellSizeRibbonGroup()
    {
        // Builds the group's buttons and bindings from its XAML, so none of its parts exist before
        // this call.
        InitializeComponent();
    }
}
