namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for TableStyleOptionsRibbonGroup.xaml
/// </summary>
public partial class TableStyleOptionsRibbonGroup
    {
    /// <summary>
    /// Table style options group; its content comes from the XAML.
    /// </summary>
    public TableStyleOptionsRibbonGroup()
        {
        InitializeComponent();
        }
    }
