using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for TableToolsLayoutRibbonTab.xaml
/// </summary>
public partial class TableToolsLayoutRibbonTab : RadRibbonTab
    {
    /// <summary>
    /// Table tools layout tab; its groups are declared in the XAML.
    /// </summary>
    public TableToolsLayoutRibbonTab()
        {
        InitializeComponent();
        }
    }
