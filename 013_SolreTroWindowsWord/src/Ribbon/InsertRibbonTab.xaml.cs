using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon
{
    /// <summary>
    /// Interaction logic for InsertRibbonTab.xaml
    /// </summary>
    public partial class InsertRibbonTab : RadRibbonTab
    {
        /// <summary>
        /// Builds the insert tab from its XAML; no further behaviour lives here.
        /// </summary>
        public InsertRibbonTab()
        {
            InitializeComponent();
        }
    }
}
