using System.Windows;
using System.Windows.Controls;

namespace Obnonor.UIModule.Controls
{
    /// <summary>
    /// Interaction logic for ImageControl.xaml.
    /// </summary>
    public partial class ImageControl : UserControl
    {
        public ImageControl()
        {
            InitializeComponent();
        }
    }
}
