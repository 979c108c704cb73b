using SolreTro.Windows.Controls.ViewModels;

namespace SolreTro.Windows.Controls;

/// <summary>
/// Defines the contract for managing canvas change events.
/// </summary>
public interface ICanvasChangeManager
{
    /// <summary>
    /// Called when canvas items are added.
    /// </summary>
    /// <param name="addedItems">The newly added canvas item view models.</param>
    void OnAdd(System.Collections.Generic.IEnumerable<CanvasItemControlViewModelBase> addedItems);

    /// <summary>
    /// Called when a canvas item is moved.
    /// </summary>
    /// <param name="movedItem">The moved canvas item view model.</param>
    void OnMoved(CanvasItemControlViewModelBase movedItem);
}
