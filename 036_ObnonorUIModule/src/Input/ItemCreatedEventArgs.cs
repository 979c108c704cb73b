/*
 * Event data carrying the newly created view model, set once in the constructor and read-only to
 * handlers afterwards.
 */
using System;
using SolreTro.DataTypes.ViewModel;

namespace Obnonor.UIModule.Input;

public class ItemCreatedEventArgs : EventArgs
{
    #region Constructors

    public ItemCreatedEventArgs(ViewModelBase newItem)
    {
        NewItem = newItem;
    }
    #endregion

    #region Properties

    public ViewModelBase NewItem { get; private set; }

    #endregion
}
