using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Controls.Primitives;
using SolreTro.Api.Sdk;
using SolreTro.DataTypes;
using SolreTro.Windows.Controls.ViewModels;
using Telerik.Windows.Diagrams.Core;

namespace SolreTro.Windows.Controls;

/// <summary>
/// Defines the public contract for a diagram canvas control that hosts canvas items and links, and exposes link-management and visibility services.
/// </summary>
/// <remarks>ICanvas specifies the operations and event needed to create and manage canvas elements (nodes, links, qualified links), query link associations and visibility state, and retrieve canvas item collections. It extends <see cref="ICanvasDefineLinkHost"/> to include link-definition host capabilities.</remarks>
public interface ICanvas : ICanvasDefineLinkHost
{
    /// <summary>
    /// Check IsContentLoaded before subscribing, because content may already have loaded when a
    /// handler is attached.
    /// </summary>
    event EventHandler ContentLoaded;

    bool IsContentLoaded { get; }

    /// <summary>
    /// Current zoom level of the canvas. Hosts (e.g. CustomIconCard) bind
    /// to this so that zoom can be forwarded to the underlying RadDiagram.
    /// </summary>
    double ZoomAmount { get; set; }

    /// <summary>
    /// Current horizontal pan offset of the RadDiagram viewport.
    /// Hosts may bind to this so they can restore persisted pan while
    /// the canvas re-layers after a submit.
    /// </summary>
    double ViewportX { get; }

    /// <summary>
    /// Current vertical pan offset of the RadDiagram viewport.
    /// </summary>
    double ViewportY { get; }

    /// <summary>
    /// Returns the last persisted canvas viewport for this host, if one has
    /// been observed from the dedicated diagram viewport host.
    /// </summary>
    bool TryGetSavedViewport(out double zoomAmount, out double viewportX, out double viewportY);

    /// <summary>
    /// Queues a throttled viewport save, typically when the user zooms or pans
    /// away from the default canvas view.
    /// </summary>
    void QueueViewportUpdate(double zoomAmount, double viewportX, double viewportY);

    ICanvasLinkManager LinkManager { get; }

    /// <summary>
    /// Gets the canvas links for the specified canvas item.
    /// </summary>
    /// <param name="viewModel">The canvas item view model.</param>
    /// <returns>An enumerable of canvas links connected to the item.</returns>
    IEnumerable<CanvasLinkControlViewModel> GetCanvasLinks(CanvasItemControlViewModelBase viewModel);

    /// <summary>
    /// Determines whether the specified link has defined associations.
    /// </summary>
    /// <param name="link">The link to check.</param>
    /// <returns>True if the link has defined associations; otherwise, false.</returns>
    bool HasDefinedAssociations(CanvasLinkControlViewModel link);

    /// <summary>
    /// Toggles the visibility of first-level links for the specified canvas item.
    /// </summary>
    /// <param name="sourceItem">The source canvas item.</param>
    /// <param name="selector">The selector control.</param>
    /// <returns>A task representing the asynchronous operation.</returns>
    Task ToggleFirstLevelLinkVisibilityAsync(CanvasItemControlViewModel sourceItem, Selector selector);

    /// <summary>
    /// Toggles the visibility of first-level links for the specified canvas link.
    /// </summary>
    /// <param name="sourceItem">The source canvas link.</param>
    /// <param name="selector">The selector control.</param>
    /// <returns>A task representing the asynchronous operation.</returns>
    Task ToggleFirstLevelLinkVisibilityAsync(CanvasLinkControlViewModel sourceItem, Selector selector);

    /// <summary>
    /// Creates a new canvas node from the provided metadata model and adds it to the canvas.
    /// </summary>
    /// <param name="newObject">Metadata model for the node.</param>
    /// <param name="top">Vertical position for the node.</param>
    /// <param name="left">Horizontal position for the node.</param>
    /// <param name="height">Height of the node.</param>
    /// <param name="width">Width of the node.</param>
    /// <returns>The created canvas item view model.</returns>
    CanvasItemControlViewModel CreateNode(IKeyedObjectBase newObject, double top, double left, double height, double width);

    /// <summary>
    /// Creates a link between two canvas items and adds it to the canvas.
    /// </summary>
    /// <param name="object1">The source canvas item.</param>
    /// <param name="object2">The target canvas item.</param>
    /// <returns>The created canvas link view model.</returns>
    CanvasLinkControlViewModel CreateLink(
        CanvasItemControlViewModel object1, CanvasItemControlViewModel object2);

    /// <summary>
    /// The result ties a canvas item to an existing link, not to a second item.
    /// </summary>
    QualifiedLinkControlViewModel CreateLinkToLink(CanvasItemControlViewModel itemControlViewModel,
        CanvasLinkControlViewModel linkControlViewModel);

    /// <summary>
    /// The node is passed as object, so what it may be depends on the implementation.
    /// </summary>
    void AddNode(object node);

    /// <summary>
    /// This takes a diagram-level ILink, not one of the link view models the Create methods return.
    /// </summary>
    void AddLink(ILink link);

    /// <summary>
    /// Called when items are dropped onto the canvas.
    /// </summary>
    /// <param name="droppedItems">The dropped canvas item view models.</param>
    /// <returns>A task representing the asynchronous operation.</returns>
    Task OnItemsDroppedAsync(System.Collections.Generic.IEnumerable<CanvasItemControlViewModelBase> droppedItems);

    /// <summary>
    /// Commits changes for any pending drop operation.
    /// </summary>
    /// <returns>A task representing the asynchronous operation.</returns>
    Task CommitDropChangesAsync();

    /// <summary>
    /// Forward the canvas's current diagram selection to any hosted observer (e.g. a Tool
    /// Box UpdateRegion editor). Called by the canvas itself on every SelectionChanged
    /// dispatch so the observer doesn't need to subscribe to the internal RadDiagram.
    /// </summary>
    void OnDiagramSelectionChanged(System.Collections.Generic.IEnumerable<CanvasItemControlViewModelBase> selectedItems);
}
