/*
 * Event data listing the ids of removed items; the single-id constructor wraps its id in a
 * one-element array, so handlers always read IdsRemoved.
 */
using System;
using System.Collections.Generic;

namespace Obnonor.UIModule.Input;

public class ItemsRemovedEventArgs : EventArgs
{
    #region Constructors

    public ItemsRemovedEventArgs(IEnumerable<Guid> idsRemoved)
    {
        IdsRemoved = idsRemoved;
    }

    public ItemsRemovedEventArgs(Guid idRemoved)
    {
        IdsRemoved = new Guid[]{idRemoved};
    }
    #endregion

    #region Properties

    public IEnumerable<Guid> IdsRemoved { get; private set; }

    #endregion
}
