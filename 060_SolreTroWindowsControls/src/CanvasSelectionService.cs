using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Diagrams.Core;
using Telerik.Windows.Controls;
using SolreTro.Windows.Controls.ViewModels;

namespace SolreTro.Windows.Controls;

/// <summary>
/// Prevents Telerik rubber-band selection from marking anchors and association links
/// as <see cref="ISelectableItem.IsSelected"/> — crossing to another charm on the
/// association link should not look like selecting the wrong card.
/// </summary>
public class CanvasSelectionService : SelectionService
{
    /// <summary>
    /// Base <see cref="SelectionService.SelectItems"/> calls virtual <see cref="SelectItem"/> on
    /// each item, so filtering here applies to marquee / <c>RadDiagram.SelectItems</c> ranges.
    /// </summary>
    public override void SelectItem(IDiagramItem item, bool addToExistingSelection)
    {
        if (!CanUserSelect(item))
        {
            return;
        }

        base.SelectItem(item, addToExistingSelection);
    }

    public override void SelectItems(IEnumerable<IDiagramItem> items, bool addToExistingSelection)
    {
        if (items is null)
        {
            return;
        }

        var userSelectable = items.Where(CanUserSelect).ToList();
        // When everything is filtered out the base call is skipped, so the existing selection
        // stays as it was.
        if (userSelectable.Count == 0)
        {
            return;
        }

        base.SelectItems(userSelectable, addToExistingSelection);
    }

    /// <summary>
    /// Anchors are never selectable and links follow their view model's flag; any other connection
    /// is refused, while shapes and other items are allowed.
    /// </summary>
    public static bool CanUserSelect(object? item)
    {
        if (item is null)
        {
            return false;
        }

        if (item is CanvasAnchorControlViewModel ||
            (item as System.Windows.FrameworkElement)?.DataContext is CanvasAnchorControlViewModel)
        {
            return false;
        }

        // The link view model may arrive directly or as the data context of a container element.
        var linkViewModel =
            item as CanvasLinkControlViewModel ??
            (item as System.Windows.FrameworkElement)?.DataContext as CanvasLinkControlViewModel;
        if (linkViewModel is not null)
        {
            return linkViewModel.IsUserSelectable;
        }

        return item is not IConnection;
    }
}
