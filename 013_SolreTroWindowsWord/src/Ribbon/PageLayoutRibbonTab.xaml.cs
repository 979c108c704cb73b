using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for PageLayoutRibbonTab.xaml
/// </summary>
public partial class PageLayoutRibbonTab : RadRibbonTab
{
    /// <summary>
    /// Initializes a new instance of the <see cref="PageLayoutRibbonTab"/> class.
    /// </summary>
    public PageLayoutRibbonTab()
    {
        // Builds the tab and its groups from XAML; nothing in the tab exists before this call.
        InitializeComponent();
    }
}
