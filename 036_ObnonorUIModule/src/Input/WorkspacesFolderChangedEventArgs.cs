/*
 * Event data with an optional workspace id, null when none is set.
 */
using System;

namespace Obnonor.UIModule.Input;

public class WorkspacesFolderChangedEventArgs : EventArgs
{
    #region Properties

    public Guid? WorkspaceId { get; set; }

    #endregion
}
