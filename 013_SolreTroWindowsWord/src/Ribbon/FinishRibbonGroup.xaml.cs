using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon
{
    /// <summary>
    /// Interaction logic for FinishRibbonGroup.xaml
    /// </summary>
    public partial class FinishRibbonGroup : RadRibbonGroup
    {
        /// <summary>
        /// Builds the finish group from its XAML; no further behaviour lives here.
        /// </summary>
        public FinishRibbonGroup()
        {
            InitializeComponent();
        }
    }
}
