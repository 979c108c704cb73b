using System.Windows.Controls;

namespace SolreTro.Windows.Help
{
    /// <summary>
    /// Interaction logic for HelpVideoUserControl.xaml
    /// </summary>
    public partial class HelpVideoUserControl : UserControl
    {
        /// <summary>
        /// Code-behind only; its bindings are declared in the XAML.
        /// </summary>
        public HelpVideoUserControl()
        {
            InitializeComponent();
        }
    }
}
