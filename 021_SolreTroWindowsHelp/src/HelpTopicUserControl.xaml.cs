using System.Windows.Controls;

namespace SolreTro.Windows.Help
{
    /// <summary>
    /// Interaction logic for HelpTopicUserControl.xaml
    /// </summary>
    public partial class HelpTopicUserControl : UserControl
    {
        /// <summary>
        /// Created in GetHelpTopicUserControl with the HelpManager as its data context.
        /// </summary>
        public HelpTopicUserControl()
        {
            InitializeComponent();
        }
    }
}
