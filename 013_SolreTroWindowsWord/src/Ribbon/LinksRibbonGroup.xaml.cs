using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for LinksRibbonGroup.xaml
/// </summary>
public partial class LinksRibbonGroup : RadRibbonGroup
{
    /// <summary>
    /// Initializes a new instance of the <see cref="LinksRibbonGroup"/> class.
    /// </summary>
    public LinksRibbonGroup()
    {
        // Builds the group's controls from its XAML; nothing in the group exists before this call.
        InitializeComponent();
    }
}
