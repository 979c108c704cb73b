/*
 * Ribbon group defined wholly in its XAML markup; the constructor only loads that markup.
 */
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon
{
    /// <summary>
    /// Interaction logic for CommentsRibbonGroup.xaml
    /// </summary>
    public partial class CommentsRibbonGroup : RadRibbonGroup
    {
        public CommentsRibbonGroup()
        {
            InitializeComponent();
        }
    }
}
