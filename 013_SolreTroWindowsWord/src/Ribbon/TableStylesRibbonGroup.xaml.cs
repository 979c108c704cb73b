namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for TableStylesRibbonGroup.xaml
/// </summary>
public partial class TableStylesRibbonGroup
    {
    /// <summary>
    /// Table styles group; its content comes from the XAML.
    /// </summary>
    public TableStylesRibbonGroup()
        {
        InitializeComponent();
        }
    }
