namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for TablesRibbonGroup.xaml
/// </summary>
public partial class TablesRibbonGroup
    {
    /// <summary>
    /// Tables group; its content comes from the XAML.
    /// </summary>
    public TablesRibbonGroup()
        {
        InitializeComponent();
        }
    }
