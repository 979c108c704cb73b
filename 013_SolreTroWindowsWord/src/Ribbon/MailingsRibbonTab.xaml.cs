using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for MailingsRibbonTab.xaml
/// </summary>
public partial class MailingsRibbonTab : RadRibbonTab
{
    /// <summary>
    /// Initializes a new instance of the <see cref="MailingsRibbonTab"/> class.
    /// </summary>
    public MailingsRibbonTab()
    {
        // Builds the tab and its groups from XAML; nothing in the tab exists before this call.
        InitializeComponent();
    }
}
