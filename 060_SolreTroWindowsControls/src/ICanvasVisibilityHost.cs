/*
 * Narrow canvas surface that visibility services work through. It finds cards and links by object
 * id, end objects or relationship, and creates, reconnects or shows and hides links. It also
 * queues visibility updates, resolves overlaps, deselects items, submits changes and loads
 * relationships and keyed objects asynchronously by id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Controls.Primitives;
using SolreTro.DataTypes;
using SolreTro.Windows.Controls.ViewModels;

namespace SolreTro.Windows.Controls;

/// <summary>
/// Exposes narrow canvas operations to visibility services.
/// </summary>
public interface ICanvasVisibilityHost
{
    IEnumerable<CanvasLinkControlViewModel> GetCanvasLinks(CanvasItemControlViewModelBase viewModel);
    IEnumerable<CanvasLinkControlViewModel> GetAllCanvasLinks();
    /// <summary>
    /// Looks up an existing card by object id, whereas EnsureCanvasCard takes the model itself.
    /// </summary>
    CanvasItemControlViewModel FindCanvasItemByObject(Guid objectId);
    IEnumerable<CanvasItemControlViewModel> GetVisibleCanvasCards();
    CanvasItemControlViewModel EnsureCanvasCard(IKeyedObjectBase model);
    CanvasLinkControlViewModel FindCanvasLinkByEndObjects(IKeyedObjectBase item1, IKeyedObjectBase item2);
    CanvasLinkControlViewModel GetLinkViewModelFromRelationship(IRelationship relationship);
    /// <summary>
    /// Try-pattern: isObject1 picks which end of the relationship to read, and a false result means
    /// no endpoint id was produced.
    /// </summary>
    bool TryGetRelationshipEndpointId(IRelationship relationship, bool isObject1, out Guid endpointId);
    /// <summary>
    /// The caller supplies zIndex, so link stacking order is decided outside the host.
    /// </summary>
    CanvasLinkControlViewModel CreateRelationshipLink(
        CanvasItemControlViewModelBase sourceItem,
        CanvasItemControlViewModelBase targetItem,
        IRelationship modelLink,
        int zIndex);
    CanvasLinkControlViewModel CreateLinkToLink(
        CanvasItemControlViewModel sourceItem,
        CanvasLinkControlViewModel targetItem,
        int zIndex);
    void ReconnectLink(CanvasLinkControlViewModel link);
    /// <summary>
    /// isVisible true puts the link on the diagram and false removes it, while the view model is
    /// kept.
    /// </summary>
    void SetLinkOnDiagram(CanvasLinkControlViewModel link, bool isVisible);
    void AddViewModel(CanvasItemControlViewModelBase item);
    void ResolveOverlap(Selector selector, CanvasItemControlViewModel item);
    /// <summary>
    /// Queues an update for one item rather than applying visibility immediately.
    /// </summary>
    void QueueVisibilityUpdate(CanvasItemControlViewModelBase item);
    void DeselectItem(CanvasItemControlViewModelBase item);
    Task SubmitChangesAsync();
    Task<System.Collections.Generic.ICollection<IRelationship>> LoadRelationshipsAsync(Guid objectId);
    Task<IQualifiedRelationship> LoadQualifiedRelationshipAsync(Guid objectId);
    Task<IKeyedObjectBase> LoadKeyedObjectAsync(Guid objectId);
}
