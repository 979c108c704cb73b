using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for ReferencesRibbonTab.xaml
/// </summary>
public partial class ReferencesRibbonTab : RadRibbonTab
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ReferencesRibbonTab"/> class.
    /// </summary>
    public ReferencesRibbonTab()
    {
        // Builds the tab and its groups from XAML; nothing in the tab exists before this call.
        InitializeComponent();
    }
}
