/*
 * Event data holding the changed workspace id, which may be null.
 */
using System;

namespace Obnonor.UIModule.Input;

public class WorkspaceChangedEventArgs : EventArgs
{
    #region Properties

    public Guid? WorkspaceId { get; set; }

    #endregion
}
