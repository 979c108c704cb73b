/*
 * Shows a collection of keyed items as tabbed tables: one table per exact item type, plus a shared
 * "All" table. Setting ItemsSource rebuilds TableViews. It drops null items and instances of the
 * excluded types, wraps the rest in the All table, and routes each view-model item to its type's
 * table, creating that table on first use. The source's CollectionChanged then keeps the tables in
 * step for adds and removals. The tab control comes from the template part PART_TabControl, and
 * both export commands stay disabled until it is found.
 */
using System;
using System.Collections.ObjectModel;
using SolreTro.DataTypes;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SolreTro.Project.UI.ViewModel;
using SolreTro.Windows.Dialogs;
using SolreTro.Windows.GridView.Properties;
using SolreTro.Windows.GridView.ViewModels;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reflection;
using SolreTro.DataTypes.Dto;
using SolreTro.DataTypes.ViewModel.Mapping;
using SolreTro.DependencyInjection;
using SolreTro.Extensions;
using SolreTro.Project.Windows;
using SolreTro.Windows.Controls;
using SolreTro.Windows.Controls.ViewModels;
using SolreTro.Windows.Input;
using FileInfo = System.IO.FileInfo;
using DirectoryInfo = System.IO.DirectoryInfo;
using Path = System.IO.Path;
using Activator = System.Activator;
using System.Linq;

namespace SolreTro.Windows.GridView
{
    public class TablesPanel : Control
    {
        /// <summary>
        /// Changing this property calls OnItemsSourceChanged, which moves the CollectionChanged
        /// subscription from the old collection to the new one.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            nameof(ItemsSource), typeof (ObservableCollection<IKeyedObjectBase>), typeof (TablesPanel),
            new PropertyMetadata(null, OnItemsSourceChanged));

        public static readonly DependencyProperty TableViewsProperty = DependencyProperty.Register(
            nameof(TableViews), typeof (ObservableCollection<ITableViewModel>), typeof (TablesPanel));

        public static readonly DependencyProperty IsPersistenceEnabledProperty = DependencyProperty.Register(
            nameof(IsPersistenceEnabled), typeof(bool), typeof(TablesPanel), new PropertyMetadata(default(bool)));

        public static readonly DependencyProperty PersistenceFolderPathProperty = DependencyProperty.Register(
            nameof(PersistenceFolderPath), typeof(string), typeof(TablesPanel));

        public static readonly DependencyProperty ExportTablesCommandProperty = DependencyProperty.Register(
            nameof(ExportTablesCommand), typeof(ICommand), typeof(TablesPanel));

        public static readonly DependencyProperty ExportTableCommandProperty = DependencyProperty.Register(
            nameof(ExportTableCommand), typeof(ICommand), typeof(TablesPanel));

        /// <summary>
        /// Last folder segment of each table's persistence path, under the workspace folder.
        /// </summary>
        private const string PersistedFolderName = "TablesPanel";
        /// <summary>
        /// The "All" table for the current ItemsSource; it is replaced on every ItemsSource change
        /// and only enters TableViews once a per-type table is created.
        /// </summary>
        private ITableViewModel allItems;
        private bool isLoaded;
        /// <summary>
        /// Resolved once in the constructor; when it is null, or lacks a project or workspace Id,
        /// new tables get no persistence settings.
        /// </summary>
        private IProjectContext projectContext;


        /// <summary>
        /// Stays null until OnApplyTemplate finds a RadTabControl named PART_TabControl; CanExport
        /// and both export handlers depend on it.
        /// </summary>
        private Telerik.Windows.Controls.RadTabControl tabControl;

        public ObservableCollection<ITableViewModel> TableViews
        {
            get => (ObservableCollection<ITableViewModel>) GetValue(TableViewsProperty);
            set => SetValue(TableViewsProperty, value);
        }

        public ObservableCollection<IKeyedObjectBase> ItemsSource
        {
            get => (ObservableCollection<IKeyedObjectBase>) GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public bool IsPersistenceEnabled
        {
            get { return (bool) GetValue(IsPersistenceEnabledProperty); }
            set { SetValue(IsPersistenceEnabledProperty, value); }
        }

        public string PersistenceFolderPath
        {
            get { return (string) GetValue(PersistenceFolderPathProperty); }
            set { SetValue(PersistenceFolderPathProperty, value); }
        }

        public ICommand ExportTablesCommand
        {
            get { return (ICommand) GetValue(ExportTablesCommandProperty); }
            set { SetValue(ExportTablesCommandProperty, value); }
        }

        public ICommand ExportTableCommand
        {
            get { return (ICommand) GetValue(ExportTableCommandProperty); }
            set { SetValue(ExportTableCommandProperty, value); }
        }

        public bool CanExport => tabControl != null;



        /// <summary>
        /// Because the check uses IsAssignableFrom, subclasses of the two view models and any
        /// IRelationship implementation are also kept out of every table.
        /// </summary>
        private readonly Type[] excludedTypes = new[] { typeof(CanvasAnchorControlViewModel), typeof(CanvasLinkControlViewModel), typeof(IRelationship) };
        public TablesPanel()
        {
            // The cast yields null if the container has no IProjectContext, and GetExistingTable
            // reads it only through null-conditional access.
            this.projectContext = (IProjectContext) DependencyContainerLocator.Instance.Services.GetService(typeof(IProjectContext)); 
            
            // Both commands share the CanExport check, so they become executable only after the
            // template has been applied.
            ExportTablesCommand = new RelayCommand(ExportTablesCommandHandler, o => CanExport);
            ExportTableCommand = new RelayCommand(ExportTableCommandHandler, o => CanExport);
            
        }
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            tabControl = GetTemplateChild("PART_TabControl") as Telerik.Windows.Controls.RadTabControl;

            // Gives the panel an empty collection if neither a binding nor an earlier ItemsSource
            // change supplied one, so tables can be added later.
            if (TableViews == null)
            {
                TableViews = new ObservableCollection<ITableViewModel>();
            }

            isLoaded = true;
        }


        private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is TablesPanel panel)
            {
                panel.OnItemsSourceChanged(e.OldValue as ObservableCollection<IKeyedObjectBase>,
                    e.NewValue as ObservableCollection<IKeyedObjectBase>);
            }
        }
        
        protected virtual void OnItemsSourceChanged(ObservableCollection<IKeyedObjectBase> oldValue,
            ObservableCollection<IKeyedObjectBase> newValue)
        {
            if (oldValue != null)
            {
                oldValue.CollectionChanged -= AllItems_CollectionChanged;
            }

            if (newValue != null)
            {
                // A fresh collection discards all previous tables; when the new value is null none
                // of this runs and the old tables stay.
                TableViews = new ObservableCollection<ITableViewModel>();
                var filtered = new ObservableCollection<IKeyedObjectBase>();
                foreach (var item in newValue)
                {
                    if (!IsExcludedFromTables(item))
                    {
                        filtered.Add(item);
                    }
                }

                // The filtered collection itself becomes the All table's Items, so additions made
                // through AllItems_CollectionChanged show up there.
                allItems = TableViewModel.CreateWithItems(filtered);
                // Must be set before the All table's Columns is first read, because that getter
                // chooses the all-columns set from this flag.
                allItems.IsAllItemsTable = true;

                allItems.Name = Properties.Resources.All;

                // Only IViewModelBase items get a per-type tab; other keyed items appear only in
                // the All table.
                foreach (var item in filtered)
                {
                    if (item is IViewModelBase newItem)
                    {
                        AddOrUpdateTab(newItem);
                    }
                }

                newValue.CollectionChanged += AllItems_CollectionChanged;
            }
        }

        private bool IsExcludedFromTables(IKeyedObjectBase item)
        {
            if (item == null)
            {
                return true;
            }

            var itemType = item.GetType();
            return excludedTypes.Any(t => t.IsAssignableFrom(itemType));
        }
        private void AllItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Ignores changes until an All table with items exists.
            if (allItems?.Items == null)
            {
                return;
            }

            // Only Add and Remove are handled; Replace, Move and Reset leave every table
            // unchanged.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var item in e.NewItems)
                {
                    if (item is IKeyedObjectBase keyedItem && !IsExcludedFromTables(keyedItem))
                    {
                        // The Contains check stops the same instance from being listed twice in
                        // the All table.
                        if (!allItems.Items.Contains(keyedItem))
                        {
                            allItems.Items.Add(keyedItem);
                        }

                        if (keyedItem is IViewModelBase newItem)
                        {
                            AddOrUpdateTab(newItem);
                        }
                    }
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (var item in e.OldItems)
                {
                    if (item is IKeyedObjectBase oldKeyedItem)
                    {
                        // Removal skips the exclusion check; removing an item that was never added
                        // just returns false.
                        allItems.Items.Remove(oldKeyedItem);
                    }

                    if (item is IViewModelBase oldItem)
                    {
                        RemoveItemFromTabs(oldItem);
                    }
                }
            }
        }
        private void AddOrUpdateTab(IViewModelBase newItem)
        {
            // Passing true makes GetExistingTable create and insert a table for this exact runtime
            // type when none exists yet.
            var existingTable = GetExistingTable(newItem.GetType(), true);

            if (existingTable?.Items == null)
            {
                return;
            }

            existingTable.Items.Add(newItem);

            // Selects the first tab when nothing is selected yet; an existing selection is left
            // alone.
            if (tabControl != null && tabControl.SelectedIndex == -1)
            {
                tabControl.SelectedIndex = 0;
            }
        }
        private void RemoveItemFromTabs(IViewModelBase oldItem)
        {
            var existingTable = GetExistingTable(oldItem.GetType());
            if (existingTable != null)
            {
                existingTable.Items.Remove(oldItem);

                // A type table that becomes empty is removed from the tabs, and the All table is
                // removed too once it has no items.
                if (existingTable.Items.Count == 0)
                {
                    TableViews.Remove(existingTable);
                }
                if (allItems.Items.Count == 0)
                {
                    TableViews.Remove(allItems);
                }
            }
        }




        


        /// <summary>
        /// Lookup only; this overload never creates a table.
        /// </summary>
        private ITableViewModel? GetExistingTable(Type itemType)
        {
            return GetExistingTable(itemType, false);
        }
        private ITableViewModel? GetExistingTable(Type itemType, bool createTableIfMissing)
        {
            if (TableViews == null)
            {
                return null;
            }

            // Tables are matched by exact Type equality, so a derived type gets its own table; the
            // All table never has GridObjectType set, so it never matches.
            var matchingTable = TableViews.FirstOrDefault(tab => tab != null && tab.GridObjectType == itemType);
            if (matchingTable != null)
            {
                return matchingTable;
            }
            else if (createTableIfMissing)
            {
                var newTable = TableViewModel.CreateWithDefaults();

                var metadata = ModelTypeMetadata.FromType(itemType);

                newTable.Name = metadata.DisplayPluralName;
                newTable.GridObjectType = itemType;
                // Persistence settings are applied only when both a project Id and a workspace Id
                // are present; otherwise the table keeps its defaults.
                if (projectContext?.Project?.Id != null && projectContext?.Workspace?.Id != null)
                {
                    newTable.GridPersistenceEnabled = this.IsPersistenceEnabled;
                    // The folder path is set only when PersistenceFolderPath is given. Example layout:
                    // <folder>/ProjectPreferences/<projectId>/Workspaces/<workspaceId>/TablesPanel.
                    if (PersistenceFolderPath != null)
                    {
                        newTable.GridPersistenceFolderPath = Path.Combine(PersistenceFolderPath, "ProjectPreferences",
                            projectContext?.Project?.Id.ToString(), "Workspaces",
                            projectContext?.Workspace?.Id.ToString(), PersistedFolderName);
                    }
                    // The persisted layout is named after the type's short name.
                    newTable.GridPersistenceName = itemType.Name ?? "";
                }


                // The All table is appended once, and each new type table is inserted at index 0,
                // so after types A then B the tabs read [B, A, All].
                if (allItems != null && !TableViews.Contains(allItems))
                {
                    TableViews.Add(allItems);
                }
                TableViews.Insert(0, newTable);
                return newTable;
            }

            return matchingTable;
        }




        private void ExportTablesCommandHandler(object parameter)
        {
            // Throws if run before the template supplied the tab control; CanExport normally keeps
            // the command disabled in that case.
            if (tabControl == null)
            {
                throw new ArgumentNullException(nameof(tabControl));
            }

            // Loads every tab's content first so the descendant search can reach grids in tabs
            // that have not been shown.
            tabControl.LoadAllTabs();

            var gridControls = tabControl?.FindDescendants<GridViewControl>();

            if (gridControls == null || !gridControls.Any())
            {
                // When no grid control is found, an alert is shown and nothing is exported.
                WrappedRadWindow.Alert(Properties.Resources.ThereisntanythingtoexportText);
            }
            else
            {
                gridControls.ExportGridViewControls();
            }
        }
        private void ExportTableCommandHandler(object parameter)
        {
            if (tabControl == null)
            {
                throw new ArgumentNullException(nameof(tabControl));
            }

            // Unlike the export-all handler, this one loads no tabs first, so only grids that
            // already exist are searched.
            var gridControls = tabControl?.FindDescendants<GridViewControl>();

            if (gridControls == null || !gridControls.Any())
            {
                WrappedRadWindow.Alert(Properties.Resources.ThereisntanythingtoexportText);
            }
            else
            {
                var tab = tabControl.SelectedItem;

                if (tab is TableViewModel tableViewModel)
                {
                    // The grid is paired with the table by comparing its Tag text to the table's
                    // Name; for example, the All table pairs with the grid tagged Resources.All.
                    // With no match, nothing is exported.
                    var gridControl = gridControls.FirstOrDefault(o => o.Tag?.ToString() == tableViewModel.Name);

                    if (gridControl != null)
                    {
                        gridControl.ExportGridViewControl();
                    }
                }
            }
        }
    }
}
