/*
 * Ribbon group defined wholly in its XAML markup; the constructor only loads that markup.
 */
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon
{
    /// <summary>
    /// Interaction logic for CaptionsRibbonGroup.xaml
    /// </summary>
    public partial class CaptionsRibbonGroup : RadRibbonGroup
    {
        public CaptionsRibbonGroup()
        {
            InitializeComponent();
        }
    }
}
