/*
 * Event data for items added to a canvas; a single item is wrapped as a one-element sequence, so
 * handlers only read AddedItems.
 */
using System;
using System.Collections.Generic;
using SolreTro.DataTypes;

namespace Obnonor.UIModule.Input;

public class CanvasItemsAddedEventArgs : EventArgs
{
    #region Constructors

    /// <summary>
    /// Stores the given sequence itself, not a copy.
    /// </summary>
    public CanvasItemsAddedEventArgs(IEnumerable<IKeyedObjectBase> addedItems)
    {
        AddedItems = addedItems;
    }

    public CanvasItemsAddedEventArgs(IKeyedObjectBase addedItem)
    {
        AddedItems = new IKeyedObjectBase[] { addedItem };
    }

    #endregion

    #region Properties

    public IEnumerable<IKeyedObjectBase> AddedItems { get; private set; }

    #endregion
}
