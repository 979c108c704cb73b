/*
 * Ribbon tab whose content comes entirely from its XAML, which the constructor loads and nothing
 * more.
 */
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon
{
    /// <summary>
    /// Interaction logic for HeaderFooterToolsRibbonTab.xaml
    /// </summary>
    public partial class HeaderFooterToolsRibbonTab : RadRibbonTab
    {
        public HeaderFooterToolsRibbonTab()
        {
            InitializeComponent();
        }
    }
}
