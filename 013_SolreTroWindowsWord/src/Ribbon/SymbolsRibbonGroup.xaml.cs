namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for SymbolsRibbonGroup.xaml
/// </summary>
public partial class SymbolsRibbonGroup
    {
    /// <summary>
    /// Symbols group; its content comes from the XAML.
    /// </summary>
    public SymbolsRibbonGroup()
        {
        InitializeComponent();
        }
    }
