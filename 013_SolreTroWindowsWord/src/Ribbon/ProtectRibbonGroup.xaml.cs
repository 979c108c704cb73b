using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for ProtectRibbonGroup.xaml
/// </summary>
public partial class ProtectRibbonGroup : RadRibbonGroup
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ProtectRibbonGroup"/> class.
    /// </summary>
    public ProtectRibbonGroup()
    {
        // Builds the group's controls from its XAML; nothing in the group exists before this call.
        InitializeComponent();
    }
}
