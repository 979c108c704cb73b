/*
 * Holds the rows, column definitions and selected rows of one table, and keeps that selection in
 * step with the rest of the project through SelectionChanged events. A selection made in this
 * table is published with Table scope. Selections published by any other sender with Canvas or
 * Table scope are copied into SelectedItems, matched by Id. A flag suppresses publishing while
 * such a copy is in progress. SelectedItems is shared with WPF bindings under a synchronization
 * lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Data;

using Telerik.Windows.Controls;

using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Messaging;
using SolreTro.Windows.Input;

namespace Obnonor.UIModule.ViewModels
{
    public class TableViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase
    {
        private readonly IEventAggregator eventAggregator  = null;

        private string                                 name                                 = null;
        private ICollection<ColumnDescriptor>          columns                              = null;
        private ICollection<GridViewColumn>            gridColumns                          = null;
        private ICollection<IKeyedObjectBase>          data                                 = null;
        private bool                                   isHeterogeneous                      = false;
        private List<Type>                             typesOfData                          = null;
        /// <summary>
        /// True only while an incoming selection is being mirrored. It keeps
        /// SelectionChangedCommand from republishing that selection.
        /// </summary>
        private bool                                   suppressSelectionGlobalEvent         = false;
        private readonly ObservableCollection<IKeyedObjectBase>   selectedItems  = new ObservableCollection<IKeyedObjectBase>();
        /// <summary>
        /// The same lock is given to WPF and taken by ProjectSelectionChangedHandler, so binding
        /// reads and handler writes to SelectedItems do not overlap.
        /// </summary>
        private readonly object selectedItemsCollectionSynchronizationLock = new object();

        public TableViewModel(IEventAggregator eventAggregator)
        {
            this.eventAggregator = eventAggregator ?? throw new ArgumentNullException(nameof(eventAggregator));

            this.SelectionChangedCommand                  = new RelayCommand(ExecuteSelectionChanged, o => true);
            BindingOperations.EnableCollectionSynchronization(this.SelectedItems,
                selectedItemsCollectionSynchronizationLock);
        }

        public ICommand SelectionChangedCommand { get; private set; }

        public string Name
        {
            get { return this.name; }
            set { this.ChangeProperty(ref this.name, value); }
        }

        public ICollection<ColumnDescriptor> Columns
        {
            get { return this.columns; }
            set { this.ChangeProperty(ref this.columns, value); }
        }

        public ICollection<GridViewColumn> GridColumns
        {
            get { return this.gridColumns; }
            set { this.ChangeProperty(ref this.gridColumns, value); }
        }

        public ICollection<IKeyedObjectBase> Data
        {
            get { return this.data; }
            set
            {
                // The type cache is dropped and TypesOfData is re-raised only when the setter
                // changes the stored data.
                if (this.ChangeProperty(ref this.data, value))
                {
                    this.typesOfData = null;
                    base.RaisePropertyChanged(nameof(TypesOfData));
                }
            }
        }

        /// <summary>
        /// Lazily lists the distinct runtime types of the rows. For example, two rows of type A and
        /// one of type B give [A, B]. An empty cache is recomputed on each read, so empty or null
        /// data yields an empty list that is retried later.
        /// </summary>
        public IList<Type> TypesOfData
        {
            get
            {
                if (this.typesOfData == null ||
                    this.typesOfData.Count == 0)
                {
                    if (this.Data?.Any() == true)
                    {
                        this.typesOfData = this.Data.Select(dataRow => dataRow.GetType()).Distinct().ToList();
                    }
                }

                return this.typesOfData ?? (this.typesOfData = new List<Type>());
            }
        }

        public bool IsHeterogeneous
        {
            get { return this.isHeterogeneous; }
            set { this.ChangeProperty(ref this.isHeterogeneous, value); }
        }

        public ObservableCollection<IKeyedObjectBase> SelectedItems
        {
            get { return this.selectedItems; }
        }

        public override async Task InitializeAsync()
        {
            // Subscribes to the same event id this table publishes. The handler filters out its
            // own events by sender.
            this.eventAggregator.Subscribe("SolreTro.Windows.Project.SelectionChanged", ProjectSelectionChangedHandler);

            await base.InitializeAsync();
        }

        /// <summary>
        /// Inspects only the first row's type metadata, so mixed-type data is judged by that row
        /// alone. The match is case-insensitive and ignores default column labels. Empty or null
        /// Data returns false.
        /// </summary>
        public bool ContainsPropertyWithHeaderText(string targetHeaderText)
        {
            if (this.Data?.FirstOrDefault() is not { } firstDataRow)
            {
                return false;
            }

            return ModelTypeMetadata.FromKeyedObject(firstDataRow).ModelPropertyMetadatas.Any(
                item => item.HasNondefaultColumnLabel &&
                        string.Compare(item.ColumnLabel, targetHeaderText, StringComparison.InvariantCultureIgnoreCase) == 0);    
        }

        /// <summary>
        /// Unsubscribes first, so no selection event can touch the collections while they are being
        /// emptied.
        /// </summary>
        public void CleanupCollections()
        {
            this.eventAggregator.Unsubscribe("SolreTro.Windows.Project.SelectionChanged", ProjectSelectionChangedHandler);

            // The contents are cleared before the property is set to null, which raises change
            // notifications.
            this.Data.Clear();
            this.Data = null;

            this.Columns.Clear();
            this.Columns = null;

            this.GridColumns.Clear();
            this.GridColumns = null;

            this.ClearSelectedItems();
        }

        public void ClearSelectedItems()
        {
            // Skipping an empty collection avoids raising a needless reset notification.
            if (this.SelectedItems.Count > 0)
            {
                this.SelectedItems.Clear();
            }
        }

        private void ExecuteSelectionChanged(object parameter)
        {
            if (!this.suppressSelectionGlobalEvent)
            {
                // The binding's selected items are cast one by one to IKeyedObjectBase. A null or
                // non-enumerable parameter yields a null list.
                var selectedObjects =
                    (parameter as System.Collections.IEnumerable)?.Cast<IKeyedObjectBase>().ToList();
                this.eventAggregator.FireAndForget(
                    new EventData
                    {
                        EventId = "SolreTro.Windows.Project.SelectionChanged",
                        Sender = this,
                        SenderScope = EventSenderScope.Table.ToString(),
                        EventArguments = new Input.SelectionChangedEventArgs(selectedObjects)
                    });
            }
        }

        private void ProjectSelectionChangedHandler(EventData eventData)
        {
            // Events this table published itself are skipped so it does not reselect its own rows.
            if (ReferenceEquals(eventData.Sender, this))
            {
                return;
            }

            lock (selectedItemsCollectionSynchronizationLock)
            {
                try
                {
                    suppressSelectionGlobalEvent = true;

                    if ((eventData.SenderScope == EventSenderScope.Canvas.ToString() ||
                        eventData.SenderScope == EventSenderScope.Table.ToString()) &&
                        eventData.EventArguments is Input.SelectionChangedEventArgs eventArgs)
                    {
                        this.ClearSelectedItems();
                        // Incoming rows are matched by Id so that the table selects its own row
                        // instances. Ids not present in Data are skipped.
                        foreach (var dataRow in eventArgs.SelectedItems)
                        {
                            var rowToSelect = this.Data.Where(x => x.Id == dataRow.Id).FirstOrDefault();
                            if (rowToSelect != null)
                            {
                                this.selectedItems.Add(rowToSelect);
                            }
                        }
                    }
                }
                finally
                {
                    // Reset in finally so the table resumes publishing even if mirroring throws.
                    suppressSelectionGlobalEvent = false;
                }
            }
        }
    }
}
