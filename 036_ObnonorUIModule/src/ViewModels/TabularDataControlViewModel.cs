/*
 * Keeps a list of model objects that mirrors what is on the canvas, with no duplicate Ids, for
 * table display, and exposes two export commands. InitializeAsync subscribes to ItemAdded and
 * ItemRemoved events first, then queues an items-sync request on the dispatcher. Added items pass
 * through ResolveVisibleTableModel and are appended on the UI thread unless an object with the
 * same Id is already listed. Removals are matched by Id. Both commands can always execute and
 * finish synchronously.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Obnonor.UIModule.Export;
using Obnonor.UIModule.Input;
using SolreTro.DataTypes;
using SolreTro.Messaging;
using SolreTro.Windows.Controls.ViewModels;
using SolreTro.Windows.Input;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace Obnonor.UIModule.ViewModels
{
    /// <summary>
    /// Represents a tabular data control view model.
    /// </summary>
    public class TabularDataControlViewModel : WrappedUIViewModel
    {
        /// <summary>
        /// Represents the _event aggregator.
        /// </summary>
        private readonly IEventAggregator eventAggregator;

        /// <summary>
        /// Represents the _export utility.
        /// </summary>
        private readonly IExportUtility exportUtility;

        /// <summary>
        /// Represents the keyed objects.
        /// </summary>
        private readonly ObservableCollection<IKeyedObjectBase> keyedObjects =
            new ObservableCollection<IKeyedObjectBase>();

        /// <summary>
        /// Initializes a new instance of the TabularDataControlViewModel class.
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        /// <param name="exportUtility">The export utility.</param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when one or more required arguments are null.
        /// </exception>
        public TabularDataControlViewModel(IEventAggregator eventAggregator, IExportUtility exportUtility)
        {
            this.eventAggregator = eventAggregator ?? throw new ArgumentNullException(nameof(eventAggregator));
            this.exportUtility = exportUtility ?? throw new ArgumentNullException(nameof(exportUtility));

            // Both canExecute delegates always return true, so the commands are never disabled.
            ExportAllCommand = new AsyncRelayCommand(ExecuteExportAllCommandAsync,
                                                     o => true);
            ExportTableCommand = new AsyncRelayCommand(ExecuteExportTableCommandAsync,
                                                       o => true);
        }

        /// <summary>
        /// Gets the items.
        /// </summary>
        /// <value>
        /// The items.
        /// </value>
        public ObservableCollection<IKeyedObjectBase> Items => keyedObjects;

        /// <summary>
        /// Gets the export all command.
        /// </summary>
        /// <value>
        /// The export all command.
        /// </value>
        public ICommand ExportAllCommand { get; }

        /// <summary>
        /// Gets the export table command.
        /// </summary>
        /// <value>
        /// The export table command.
        /// </value>
        public ICommand ExportTableCommand { get; }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        /// <returns></returns>
        public override async Task InitializeAsync()
        {
            await base.InitializeAsync();
            // The handlers are subscribed before the sync request is queued, so ItemAdded events
            // raised after the request are handled.
            SubscribeToEvents();
            await InitializeItems();
        }

        protected Task ExecuteExportAllCommandAsync(object parameter)
        {
            // Exports this whole view model, not a single table.
            exportUtility.ExportUITablePane(this);

            return Task.CompletedTask;
        }

        protected Task ExecuteExportTableCommandAsync(object parameter)
        {
            // A parameter that is not a TableViewModel, including null, does nothing.
            if (parameter is not TableViewModel table)
            {
                return Task.CompletedTask;
            }

            exportUtility.ExportTableViewModel(table);

            return Task.CompletedTask;
        }

        private Task InitializeItems()
        {
            // InvokeAsync is not awaited, so InitializeAsync returns before the request fires. If
            // there is no current Application, no request is sent at all.
            Application.Current?.Dispatcher.InvokeAsync(
                () =>
                    {
                        // SenderScope is the Table enum member rendered as a string.
                        eventAggregator.FireAndForget(new EventData
                                                      {
                                                          EventId = "SolreTro.Windows.Canvas.ItemsSyncRequested",
                                                          Sender = this,
                                                          SenderScope = EventSenderScope.Table.ToString()
                                                      });
                    },
                DispatcherPriority.Loaded);

            return Task.CompletedTask;
        }

        private void SubscribeToEvents()
        {
            this.eventAggregator.Subscribe("SolreTro.Windows.Canvas.ItemAdded",
                                           OnCanvasItemsAdded);
            this.eventAggregator.Subscribe("SolreTro.Windows.Canvas.ItemRemoved",
                                           OnCanvasItemsRemoved);
        }

        private void OnCanvasItemsAdded(EventData eventData)
        {
            if (eventData.EventArguments is CanvasItemsAddedEventArgs args && args.AddedItems != null &&
                args.AddedItems.Any())
            {
                // ToArray takes a snapshot before the work moves to the UI thread, so the lambda
                // does not enumerate the event's sequence later.
                var addedItems = args.AddedItems.ToArray();

                // Invoke blocks the calling thread until the UI thread has run the loop, because
                // the ObservableCollection is bound on that thread.
                Application.Current.Dispatcher.Invoke(
                    () =>
                        {
                            foreach (var item in addedItems)
                            {
                                var modelObject = ResolveVisibleTableModel(item);
                                if (modelObject is null)
                                {
                                    continue;
                                }

                                // An Id-based check with a linear scan. Two canvas items wrapping
                                // the same model produce one row, not two.
                                if (keyedObjects.Any(existing => existing?.Id == modelObject.Id))
                                {
                                    continue;
                                }

                                keyedObjects.Add(modelObject);
                            }
                        });
            }
        }

        /// <summary>
        /// Links and anchors resolve to null. A visible canvas item resolves to its wrapped model
        /// object, and a hidden one resolves to null. Any other item resolves to itself. In every
        /// case the result must also pass ShouldAddToTables, otherwise null is returned.
        /// </summary>
        public static IKeyedObjectBase? ResolveVisibleTableModel(IKeyedObjectBase? item)
        {
            if (item is CanvasLinkControlViewModel or CanvasAnchorControlViewModel)
            {
                return null;
            }

            if (item is CanvasItemControlViewModel canvasItem)
            {
                if (!canvasItem.IsVisible)
                {
                    return null;
                }

                var wrappedTableModel = canvasItem.TypedWrappedObject?.ModelObject;
                return ShouldAddToTables(wrappedTableModel) ? wrappedTableModel : null;
            }

            return ShouldAddToTables(item) ? item : null;
        }

        private static bool ShouldAddToTables(IKeyedObjectBase? item)
        {
            // Relationships and canvas view models are never listed as rows. Only plain model
            // objects are.
            if (item is null || item is IRelationship)
            {
                return false;
            }

            return item is not CanvasItemControlViewModelBase;
        }

        private void OnCanvasItemsRemoved(EventData eventData)
        {
            if (eventData.EventArguments is ItemsRemovedEventArgs args && args.IdsRemoved != null && args.IdsRemoved.Any())
            {
                var idsRemoved = args.IdsRemoved.ToArray();

                // Removals are built as one action so they can run either on the dispatcher or
                // inline.
                var invokeWork = new System.Action(() =>
                                    {
                                        foreach (var idRemoved in idsRemoved)
                                        {
                                            // Only the first match is removed for each Id. Adds
                                            // made in this class never create duplicate Ids, so
                                            // one removal per Id covers them.
                                            var item = keyedObjects.FirstOrDefault(item => item?.Id == idRemoved);
                                            if (item is not null)
                                            {
                                                keyedObjects.Remove(item);
                                            }
                                        }
                                    });

                // With no current Application dispatcher, the removal runs on the calling thread.
                if (Application.Current?.Dispatcher is not null)
                {
                    Application.Current.Dispatcher.Invoke(invokeWork);
                }
                else
                {
                    invokeWork();
                }
            }
        }
    }
}
