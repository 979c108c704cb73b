using SolreTro.DataTypes;
using SolreTro.Windows.Controls.ViewModels;
using Telerik.Windows.Diagrams.Core;

namespace SolreTro.Windows.Controls;

/// <summary>
/// Defines the contract for managing link connections in a canvas.
/// </summary>
public interface ICanvasLinkManager
{
    /// <summary>
    /// Determines whether the specified item has any associated links.
    /// </summary>
    /// <param name="item">The item to check for links.</param>
    /// <returns>True if the item has links; otherwise, false.</returns>
    bool HasLinks(CanvasItemControlViewModelBase item);

    /// <summary>
    /// Determines whether a link can be created between two objects.
    /// </summary>
    /// <param name="sourceObject">The source keyed object.</param>
    /// <param name="targetObject">The target keyed object.</param>
    /// <returns>True if the objects can be linked; otherwise, false.</returns>
    bool CanLink(IKeyedObjectBase sourceObject, IKeyedObjectBase targetObject);

    /// <summary>
    /// Determines whether a link can be created from an existing link to a keyed object.
    /// </summary>
    /// <param name="link">The existing link control view model.</param>
    /// <param name="sourceObject">The source keyed object for the new link.</param>
    /// <returns>True if the link can be created; otherwise, false.</returns>
    bool CanLinkFrom(CanvasLinkControlViewModel link, IKeyedObjectBase sourceObject);

    /// <summary>
    /// This gives another card to drop onto when the link itself is not a valid target for
    /// sourceObject.
    /// </summary>
    CanvasItemControlViewModel TryGetAlternateDropCard(CanvasLinkControlViewModel link,
        IKeyedObjectBase sourceObject);
}
