/*
 * Code-behind for a user control that only loads its XAML.
 */
using System.Windows.Controls;

namespace Obnonor.UIModule.Controls
{
    public partial class MultiviewControl : UserControl
    {
        public MultiviewControl()
        {
            InitializeComponent();
        }
    }
}
