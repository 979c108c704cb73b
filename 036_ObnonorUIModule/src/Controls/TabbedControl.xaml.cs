using System.Windows.Controls;

namespace Obnonor.UIModule.Controls
{
    /// <summary>
    /// Interaction logic for TabbedControl.xaml
    /// </summary>
    public partial class TabbedControl : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML.
        /// </summary>
        public TabbedControl()
        {
            InitializeComponent();
        }
    }
}
