using Telerik.Windows.Controls;

namespace CitationEditor
{
    /// <summary>
    /// Interaction logic for TestControlsWindow.xaml: buttons for the commands of its
    /// TestControlViewModel.
    /// </summary>
    public partial class TestControlsWindow : RadWindow
    {
        public TestControlsWindow()
        {
            InitializeComponent();
        }
    }
}
