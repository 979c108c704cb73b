using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SolreTro.DataTypes;
using SolreTro.Windows.Controls.ViewModels;

namespace Obnonor.UIModule.Input;

public class SelectionChangedEventArgs : EventArgs
{
    #region Constructors

    public SelectionChangedEventArgs(IList<IKeyedObjectBase> selectedItems)
    {
        // Collection wraps the list instead of copying it, so changes to the caller's list show
        // through; a null list throws.
        SelectedItems = new Collection<IKeyedObjectBase>(selectedItems);
    }

    public SelectionChangedEventArgs(Guid workspaceId, IList<IKeyedObjectBase> selectedItems) : this(selectedItems)
    {
        WorkspaceId = workspaceId;
        // Repeats the wrap already done by the chained constructor; the result is the same.
        SelectedItems = new Collection<IKeyedObjectBase>(selectedItems);
    }

    #endregion

    #region Properties

    public IList<IKeyedObjectBase> SelectedItems { get; private set; }

    /// <summary>
    /// Null when raised through the single-argument constructor.
    /// </summary>
    public Guid? WorkspaceId { get; private set; }

    /// <summary>
    /// Set after construction by handlers or the raiser.
    /// </summary>
    public CanvasLinkControlViewModel SelectedQualifiedLink { get; set; }

    /// <summary>
    /// PropertyPane uses this to indicate whether or not the Item Selected was a Deselect, meaning no item is
    /// selected. We currently have a design decision that says the LinkPropertyPane will not clear when no 
    /// items are selected.
    /// </summary>
    public bool ClearPropertyPane { get; set; }

    #endregion
}
