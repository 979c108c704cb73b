using System.Windows;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Licensing
{
    /// <summary>
    /// Interaction logic for TrialRegistrationOrSerialNumberDialog.xaml
    /// </summary>
    public partial class TrialRegistrationOrSerialNumberDialog
    {
        public TrialRegistrationOrSerialNumberDialog()
        {
            InitializeComponent();
        }

        private void RadWindowLoadedHandler(object sender, RoutedEventArgs e)
        {
            // Only a RadWindow sender is handled; anything else leaves the host window as it is.
            var me = sender as RadWindow;
            if (me == null)
                return;

            // The RadWindow is hosted in a WPF Window, which is what gets the taskbar entry and
            // icon; a top-level RadWindow has no parent and is that window itself.
            var parentWindow = me.ParentOfType<Window>() ?? me;

            parentWindow.ShowInTaskbar = true;

            // With no current application or main window the icon is set to null.
            parentWindow.Icon = Application.Current?.MainWindow?.Icon;
        }
    }
}
