using System.Windows.Controls;

namespace Obnonor.UIModule.Controls
{
    /// <summary>
    /// Interaction logic for EntityAreaView.xaml.
    /// </summary>
    public partial class EntityAreaView : UserControl
    {
        public EntityAreaView()
        {
            InitializeComponent();
        }
    }
}
