using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for PagesRibbonGroup.xaml
/// </summary>
public partial class PagesRibbonGroup : RadRibbonGroup
{
    /// <summary>
    /// Initializes a new instance of the <see cref="PagesRibbonGroup"/> class.
    /// </summary>
    public PagesRibbonGroup()
    {
        // Builds the group's controls from its XAML; nothing in the group exists before this call.
        InitializeComponent();
    }
}
