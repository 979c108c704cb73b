using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for LayoutAlignmentRibbonGroup.xaml
/// </summary>
public partial class LayoutAlignmentRibbonGroup : RadRibbonGroup
{
    /// <summary>
    /// Initializes a new instance of the <see cref="LayoutAlignmentRibbonGroup"/> class.
    /// </summary>
    public LayoutAlignmentRibbonGroup()
    {
        // Builds the group's buttons and bindings from its XAML, so none of its parts exist before
        // this call.
        InitializeComponent();
    }
}
