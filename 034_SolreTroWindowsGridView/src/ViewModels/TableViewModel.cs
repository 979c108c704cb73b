/*
 * Holds the state of one grid tab: its items, lazily built columns, selection, name, item type,
 * the flag marking the All table, and persistence settings read by the grid. Instances come from
 * two factories, which set IsLoading during setup and assign the item collection. SetDefaults
 * hooks that collection's CollectionChanged so ItemsCount notifications follow adds and removals.
 * Columns are built on first read from whatever items and flag are present at that time.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.GridView.ViewModels
{
    public class TableViewModel : ViewModelBase, ITableViewModel
    {
        private ObservableCollection<IKeyedObjectBase> items;
        private ObservableCollection<GridViewColumn> columns;
        private object selectedItem;
        private bool isReadOnly;
        private ICollection<object> selectedItems;
        private string name;
        private Type type;
        private bool isAllItemsTable;
        private bool gridPersistenceEnabled;
        private string gridPersistenceFolderPath;
        private string gridPersistenceName;

        public ObservableCollection<IKeyedObjectBase> Items
        {
            get => items;
            set => ChangeProperty(ref items, value);
        }

        public object SelectedItem { get => selectedItem; set => ChangeProperty(ref selectedItem, value); }

        public ICollection<object> SelectedItems { get => selectedItems; set => ChangeProperty(ref selectedItems, value); }

        public bool IsReadOnly { get => isReadOnly; set => ChangeProperty(ref isReadOnly, value); }

        public string Name { get => name; set => ChangeProperty(ref name, value); }

        public Type GridObjectType { get => type; set => ChangeProperty(ref type, value); }

        public bool IsAllItemsTable { get => isAllItemsTable; set => ChangeProperty(ref isAllItemsTable, value); }


        public bool GridPersistenceEnabled { get => this.gridPersistenceEnabled; set => this.ChangeProperty(ref this.gridPersistenceEnabled, value);}
        public string GridPersistenceFolderPath { get => this.gridPersistenceFolderPath; set => this.ChangeProperty(ref this.gridPersistenceFolderPath, value);}
        public string GridPersistenceName { get => this.gridPersistenceName; set => this.ChangeProperty(ref this.gridPersistenceName, value);}



        /// <summary>
        /// Returns 0 while Items is null; change notifications come only from Add and Remove on the
        /// collection hooked in SetDefaults.
        /// </summary>
        public int ItemsCount => Items?.Count ?? 0;

        public ObservableCollection<GridViewColumn> Columns
        {
            get
            {
                // Built once, from the items present at first read; later items of new types do
                // not change the columns. For example, items of types A and A reduce to one type
                // and give A's own columns, while no items make CreateColumns return null, so
                // columns stays null and the next read tries again.
                if (columns == null)
                {
                    var columnOptions = new ColumnOptions
                    {
                        ShowToolTipOnTrimmedText = true,
                        ShowRowNumberColumn = true
                    };

                    columns = IsAllItemsTable ? ColumnFactory.CreateAllColumns(columnOptions) : Items.Select(item => item.GetType()).Distinct().CreateColumns(columnOptions);
                    if (columns != null)
                    {
                        // Notifies bindings that the lazily built columns now exist.
                        RaisePropertyChanged(nameof(Columns));
                    }
                }

                return columns;
            }
        }

        public override void SetDefaults()
        {
            base.SetDefaults();

            SetDefaults(new ObservableCollection<IKeyedObjectBase>());
        }
        public void SetDefaults(ObservableCollection<IKeyedObjectBase> keyedObjectBases)
        {
            base.SetDefaults();

            // Assigns the field rather than the property, so no Items notification is raised
            // during setup; the CollectionChanged handler is attached only to this collection, not
            // to one set later through Items.
            this.items = keyedObjectBases; 

            Items.CollectionChanged += Items_CollectionChanged;
        }

        private void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add || e.Action == NotifyCollectionChangedAction.Remove)
            {
                RaisePropertyChanged(nameof(ItemsCount));
            }
        }

        public static TableViewModel CreateWithDefaults()
        {
            var instance = new TableViewModel();
            // The finally block clears IsLoading after setup even if SetDefaults throws; the
            // instance is returned only after finally runs.
            try
            {
                instance.IsLoading = true;
                instance.SetDefaults();

                return instance;
            }
            finally
            {
                instance.IsLoading = false;
            }
        }

        /// <summary>
        /// The given collection is used as Items directly rather than copied, so changes made to it
        /// appear in the table and update ItemsCount.
        /// </summary>
        public static TableViewModel CreateWithItems(ObservableCollection<IKeyedObjectBase> keyedObjectBases)
        {
            var instance = new TableViewModel();
            try
            {
                instance.IsLoading = true;
                instance.SetDefaults(keyedObjectBases);

                return instance;
            }
            finally
            {
                instance.IsLoading = false;
            }
        }
    }
}
