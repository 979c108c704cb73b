using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon
{
    /// <summary>
    /// Interaction logic for HelpRibbonGroup.xaml
    /// </summary>
    public partial class HelpRibbonGroup : RadRibbonGroup
    {
        /// <summary>
        /// Builds the help group from its XAML; no further behaviour lives here.
        /// </summary>
        public HelpRibbonGroup()
        {
            InitializeComponent();
        }
    }
}
