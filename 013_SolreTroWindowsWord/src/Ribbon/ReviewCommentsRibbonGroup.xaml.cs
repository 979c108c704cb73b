using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for ReviewCommentsRibbonGroup.xaml
/// </summary>
public partial class ReviewCommentsRibbonGroup : RadRibbonGroup
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ReviewCommentsRibbonGroup"/> class.
    /// </summary>
    public ReviewCommentsRibbonGroup()
    {
        // Builds the group's buttons and bindings from its XAML, so none of its parts exist before
        // this call.
        InitializeComponent();
    }
}
