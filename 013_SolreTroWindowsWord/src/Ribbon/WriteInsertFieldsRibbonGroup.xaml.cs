using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon;

/// <summary>
/// Interaction logic for WriteInsertFieldsRibbonGroup.xaml
/// </summary>
public partial class WriteInsertFieldsRibbonGroup
    {
    /// <summary>
    /// Insert fields group; its content is declared in the XAML.
    /// </summary>
    public WriteInsertFieldsRibbonGroup()
        {
        InitializeComponent();
        }
    }
