/*
 * Hosts a docked pane whose content the base class builds from the data context; the constructor
 * only loads the XAML-defined layout.
 */
using System.Windows.Markup;


using SolreTro.Project.UI;
using SolreTro.Project.UI.ViewModel;

namespace Obnonor.UIModule.Controls
{
    /// <summary>
    /// Interaction logic for DockedPaneControl.xaml.
    /// </summary>
    public partial class DockedPaneControl : DynamicContentUserControlBase
    {
        public DockedPaneControl()
        {
            InitializeComponent();
        }
    }
}
