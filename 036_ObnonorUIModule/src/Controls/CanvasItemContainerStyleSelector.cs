/*
 * Picks each canvas item container's style by the resource key its view model names, searched from
 * the container upward.
 */
using System.Windows;
using System.Windows.Controls;
using SolreTro.Windows.Controls.ViewModels;

namespace Obnonor.UIModule.Controls;

public class CanvasItemContainerStyleSelector : StyleSelector
{
    public override Style SelectStyle(object item, DependencyObject container)
    {
        if (item is CanvasItemControlViewModelBase itemViewModel && container is FrameworkElement frameworkElement)
        {
            if (frameworkElement.TryFindResource(itemViewModel.GetStyleName()) is Style style)
            {
                return style;
            }
        }
        // Unmatched items or missing keys fall back to the default selector.
        return base.SelectStyle(item, container);
    }
}
