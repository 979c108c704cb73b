using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for TableToolsDesignRibbonTab.xaml
/// </summary>
public partial class TableToolsDesignRibbonTab : RadRibbonTab
    {
    /// <summary>
    /// Table tools design tab; its groups are declared in the XAML.
    /// </summary>
    public TableToolsDesignRibbonTab()
        {
        InitializeComponent();
        }
    }
