/*
 * Visibility operations that receive the canvas as an ICanvasVisibilityHost argument. Toggling
 * first-level links is async and offered for both a card and a link, while hiding lines on hidden
 * parents is synchronous.
 */
using System.Threading.Tasks;
using System.Windows.Controls.Primitives;
using SolreTro.Windows.Controls.ViewModels;

namespace SolreTro.Windows.Controls;

/// <summary>
/// Defines the contract for canvas link visibility operations.
/// </summary>
public interface ICanvasVisibilityService
{
    Task ToggleFirstLevelLinkVisibilityAsync(ICanvasVisibilityHost host, CanvasItemControlViewModel sourceItem, Selector selector);
    Task ToggleFirstLevelLinkVisibilityAsync(ICanvasVisibilityHost host, CanvasLinkControlViewModel sourceItem, Selector selector);
    void HideAssociationLinesOnHiddenParents(ICanvasVisibilityHost host);
}
