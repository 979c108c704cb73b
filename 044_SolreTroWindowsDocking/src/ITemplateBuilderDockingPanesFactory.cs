/*
 * Builds a pane design from a RadPane for a given pane type, and binds a pane to a design.
 */
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Docking
{
    public interface ITemplateBuilderDockingPanesFactory
    {
        IDockingPaneDesign GetDockingPaneDesign(RadPane pane, string dockingPaneType);

        void SetPaneBindings(RadPane pane, IDockingPaneDesign dockingPane);
    }
}
