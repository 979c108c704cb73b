using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for ProofingRibbonGroup.xaml
/// </summary>
public partial class ProofingRibbonGroup : RadRibbonGroup
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ProofingRibbonGroup"/> class.
    /// </summary>
    public ProofingRibbonGroup()
    {
        // Builds the group's controls from its XAML; nothing in the group exists before this call.
        InitializeComponent();
    }
}
