namespace SolreTro.Windows.Word.Ribbon;
/// <summary>
/// Interaction logic for TableOfContentsRibbonGroup.xaml
/// </summary>
public partial class TableOfContentsRibbonGroup
    {
    /// <summary>
    /// Contents list group; its content comes from the XAML.
    /// </summary>
    public TableOfContentsRibbonGroup()
        {
        InitializeComponent();
        }
    }
