using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for ReviewRibbonTab.xaml
/// </summary>
public partial class ReviewRibbonTab : RadRibbonTab
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ReviewRibbonTab"/> class.
    /// </summary>
    public ReviewRibbonTab()
    {
        // Builds the tab and its groups from XAML; nothing in the tab exists before this call.
        InitializeComponent();
    }
}
