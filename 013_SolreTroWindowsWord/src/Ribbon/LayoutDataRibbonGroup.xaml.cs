using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for LayoutDataRibbonGroup.xaml
/// </summary>
public partial class LayoutDataRibbonGroup : RadRibbonGroup
{
    /// <summary>
    /// Initializes a new instance of the <see cref="LayoutDataRibbonGroup"/> class.
    /// </summary>
    public LayoutDataRibbonGroup()
    {
        // Builds the group's buttons and bindings from its XAML, so none of its parts exist before
        // this call.
        InitializeComponent();
    }
}
