namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for TextRibbonGroup.xaml
/// </summary>
public partial class TextRibbonGroup
    {
    /// <summary>
    /// Text group; its content comes from the XAML.
    /// </summary>
    public TextRibbonGroup()
        {
        InitializeComponent();
        }
    }
