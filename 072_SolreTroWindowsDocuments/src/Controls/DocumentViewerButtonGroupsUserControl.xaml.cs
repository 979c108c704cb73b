/*
 * Code-behind for a XAML user control; it has no logic beyond loading its layout through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace SolreTro.Windows.Documents.Controls {
    /// <summary>
    /// Interaction logic for DocumentViewerButtonGroupsUserControl.xaml
    /// </summary>
    public partial class DocumentViewerButtonGroupsUserControl : UserControl {
        public DocumentViewerButtonGroupsUserControl() {
            this.InitializeComponent();
        }
    }
}
