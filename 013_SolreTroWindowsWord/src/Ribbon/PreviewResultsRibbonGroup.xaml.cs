using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for PreviewResultsRibbonGroup.xaml
/// </summary>
public partial class PreviewResultsRibbonGroup : RadRibbonGroup
{
    /// <summary>
    /// Initializes a new instance of the <see cref="PreviewResultsRibbonGroup"/> class.
    /// </summary>
    public PreviewResultsRibbonGroup()
    {
        // Builds the group's buttons and bindings from its XAML, so none of its parts exist before
        // this call.
        InitializeComponent();
    }
}
