namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for ViewComponentsRibbonGroup.xaml
/// </summary>
public partial class ViewComponentsRibbonGroup
    {
    /// <summary>
    /// View components group; its content comes from the XAML.
    /// </summary>
    public ViewComponentsRibbonGroup()
        {
        InitializeComponent();
        }
    }
