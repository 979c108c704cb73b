using System.Windows.Controls;

namespace Obnonor.UIModule.Controls
{
    /// <summary>
    /// Interaction logic for SliderControl.xaml
    /// </summary>
    public partial class SliderControl : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML.
        /// </summary>
        public SliderControl()
        {
            InitializeComponent();
        }
    }
}
