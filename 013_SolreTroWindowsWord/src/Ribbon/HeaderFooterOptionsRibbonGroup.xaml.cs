/*
 * Ribbon group whose controls come entirely from its XAML; the constructor does nothing beyond
 * loading that markup.
 */
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon
{
    /// <summary>
    /// Interaction logic for HeaderFooterOptionsRibbonGroup.xaml
    /// </summary>
    public partial class HeaderFooterOptionsRibbonGroup : RadRibbonGroup
    {
        public HeaderFooterOptionsRibbonGroup()
        {
            InitializeComponent();
        }
    }
}
