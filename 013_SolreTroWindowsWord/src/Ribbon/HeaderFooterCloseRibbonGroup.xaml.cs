/*
 * Ribbon group whose content comes entirely from its XAML, which the constructor loads and nothing
 * more.
 */
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon
{
    /// <summary>
    /// Interaction logic for HeaderFooterCloseRibbonGroup.xaml
    /// </summary>
    public partial class HeaderFooterCloseRibbonGroup : RadRibbonGroup
    {
        public HeaderFooterCloseRibbonGroup()
        {
            InitializeComponent();
        }
    }
}
