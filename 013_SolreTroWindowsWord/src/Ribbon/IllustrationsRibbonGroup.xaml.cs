using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon
{
    /// <summary>
    /// Interaction logic for IllustrationsRibbonGroup.xaml
    /// </summary>
    public partial class IllustrationsRibbonGroup : RadRibbonGroup
    {
        /// <summary>
        /// Builds the illustrations group from its XAML; no further behaviour lives here.
        /// </summary>
        public IllustrationsRibbonGroup()
        {
            InitializeComponent();
        }
    }
}
