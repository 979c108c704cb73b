using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for LayoutMergeRibbonGroup.xaml
/// </summary>
public partial class LayoutMergeRibbonGroup : RadRibbonGroup
{
    /// <summary>
    /// Initializes a new instance of the <see cref="LayoutMergeRibbonGroup"/> class.
    /// </summary>
    public LayoutMergeRibbonGroup()
    {
        // Builds the group's buttons and bindings from its XAML, so none of its parts exist before
        // this call.
        InitializeComponent();
    }
}
