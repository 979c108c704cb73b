using System.Windows;
using System.Windows.Controls;
using SolreTro.Project.UI.ViewModel;

namespace Obnonor.UIModule.Controls;

/// <summary>
/// <see cref="StyleSelector"/> to handle converting custom <see cref="DockablePane"/> descendants
/// into renderable elements within a <see cref="DockGrid"/>.
/// </summary>
public class UIDockablePanelToDockGridItemContainerStyleConverter: StyleSelector
{
    /// <summary>
    /// The default style key to use when no optional type was found to use in order to render this element.
    /// </summary>
    public const string DefaultStyleKey = "DockGrid.DefaultUIDockablePaneBaseStyle";

    /// <inheritdoc />
    public override Style SelectStyle(object item, DependencyObject container)
    {
        // Pane view models other than splitters get the shared style from the container's
        // resources. A missing key gives null.
        if (item is DockablePaneBaseViewModel && item is not PanelSplitterViewModel && container is FrameworkElement element)
        {
            return element.TryFindResource(DefaultStyleKey) as Style;
        }

        // The base StyleSelector returns null, leaving the container's default style.
        return base.SelectStyle(item, container);
    }
}
