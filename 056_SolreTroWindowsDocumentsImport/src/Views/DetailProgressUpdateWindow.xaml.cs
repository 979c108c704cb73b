/*
 * Code-behind for a Telerik RadWindow; its constructor only builds the window's layout from the
 * paired XAML markup.
 */
using Telerik.Windows.Controls;
using System.Windows;
using System.Windows.Controls;

namespace SolreTro.Windows.Documents.Import.Views {
    /// <summary>
    /// Interaction logic for DetailProgressUpdateWindow.xaml
    /// </summary>
    public partial class DetailProgressUpdateWindow : RadWindow {
        public DetailProgressUpdateWindow() {
            // InitializeComponent loads the XAML, so named elements are null until it has run.
            InitializeComponent();
        }
    }
}
