namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for SnippetsRibbonGroup.xaml
/// </summary>
public partial class SnippetsRibbonGroup
    {
    /// <summary>
    /// Snippets group; its content comes from the XAML.
    /// </summary>
    public SnippetsRibbonGroup()
        {
        InitializeComponent();
        }
    }
