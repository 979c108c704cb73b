using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for PageBackgroundRibbonGroup.xaml
/// </summary>
public partial class PageBackgroundRibbonGroup : RadRibbonGroup
{
    /// <summary>
    /// Initializes a new instance of the <see cref="PageBackgroundRibbonGroup"/> class.
    /// </summary>
    public PageBackgroundRibbonGroup()
    {
        // Builds the group's buttons and bindings from its XAML, so none of its parts exist before
        // this call.
        InitializeComponent();
    }
}
