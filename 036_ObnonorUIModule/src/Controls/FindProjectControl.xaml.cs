using System.Windows.Controls;

namespace Obnonor.UIModule.Controls
{
    /// <summary>
    /// Interaction logic for FindProjectControl.xaml
    /// </summary>
    public partial class FindProjectControl : UserControl
    {
        public FindProjectControl()
        {
            InitializeComponent();
        }
    }
}
