using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon
{
    /// <summary>
    /// Interaction logic for HelpRibbonTab.xaml
    /// </summary>
    public partial class HelpRibbonTab : RadRibbonTab
    {
        /// <summary>
        /// Builds the help tab from its XAML; no further behaviour lives here.
        /// </summary>
        public HelpRibbonTab()
        {
            InitializeComponent();
        }
    }
}
