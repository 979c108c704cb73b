/*
 * Ribbon group whose content comes entirely from its XAML, which the constructor loads and nothing
 * more.
 */
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon
{
    /// <summary>
    /// Interaction logic for DocumentViewsRibbonGroup.xaml
    /// </summary>
    public partial class DocumentViewsRibbonGroup : RadRibbonGroup
    {
        public DocumentViewsRibbonGroup()
        {
            InitializeComponent();
        }
    }
}
