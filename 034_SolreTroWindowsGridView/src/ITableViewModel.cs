/*
 * Contract for a table view model that holds keyed items with single and multiple selection, a
 * read-only flag, a column collection, the grid object type, an item count, and a name, folder
 * path and enable flag for grid persistence.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Telerik.Windows.Controls;
using SolreTro.DataTypes;

namespace SolreTro.Windows.GridView;

public interface ITableViewModel : IViewModelBase
{
    ObservableCollection<IKeyedObjectBase> Items { get; set; }

    object? SelectedItem { get; set; }

    ICollection<object?> SelectedItems { get; set; }

    bool IsReadOnly { get; set; }

    ObservableCollection<GridViewColumn> Columns { get; }

    Type GridObjectType { get; }

    bool IsAllItemsTable { get; set; }

    string Name { get; set; }

    bool GridPersistenceEnabled { get; set; }

    string GridPersistenceFolderPath { get; set; }

    string GridPersistenceName { get; set; }

    int ItemsCount { get; }
}
