/*
 * Runs a chooser pane. It lists objects from a shared chooser catalog, passes them through an
 * optional type filter, and sorts them by chooser sort key and then by Id. Once the search text
 * reaches two characters, the catalog list is swapped for a merged list of local and server search
 * hits. InitializeAsync hooks catalog and event-aggregator handlers once, and RefreshResultsAsync
 * registers the pane's query so the catalog starts filling. Catalog change events then rebuild
 * Items on the dispatcher that created the view model. Custom icons load through one background
 * pump that drains a visible-first queue in batches of ten, while selection, soft delete, add-new
 * workflows and multi-item drags are broadcast through the event aggregator.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using AutoMapper;
using Obnonor.UIModule.Controls;
using Obnonor.UIModule.Diagnostics;
using Obnonor.UIModule.Input;
using Obnonor.UIModule.Properties;
using Obnonor.UIModule.Workflows.Creators;
using Obnonor.UIModule.Workflows.Parameters;
using SolreTro;
using SolreTro.Api.Dto;
using SolreTro.Api.Dto.EventSourcing;
using SolreTro.Api.Dto.Project;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.Api.Sdk;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Filters;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DependencyInjection;
using SolreTro.Messaging;
using SolreTro.Platform.Workflow;
using SolreTro.Project.UI.ViewModel;
using SolreTro.Project.Windows;
using SolreTro.Threading;
using SolreTro.Windows.Controls.ViewModels;
using SolreTro.Windows.Dialogs;
using SolreTro.Windows.Input;
using SolreTro.Windows.ViewModels;
using Telerik.Windows.Controls;
using Telerik.Windows.DragDrop;
using Unity.Resolution;
using QueryContinueDragEventArgs = Telerik.Windows.DragDrop.QueryContinueDragEventArgs;
using SelectionChangedEventArgs = Obnonor.UIModule.Input.SelectionChangedEventArgs;
using ViewModelBase = SolreTro.DataTypes.ViewModel.ViewModelBase;

namespace Obnonor.UIModule.ViewModels
{
    /// <summary>
    /// View Model for a ObjectChooserControl
    /// </summary>
    public class ObjectChooserControlViewModel : WrappedUIViewModel
    {
        /// <summary>
        /// Dispatcher of the thread that ran the constructor. Catalog events raised on other
        /// threads are marshalled back to it before Items or IsLoadingMore change.
        /// </summary>
        private readonly Dispatcher creationDispatcher;
        private readonly IEventAggregator eventAggregator;
        private readonly IProjectService projectService;
        private readonly IWorkflowProcessor workflowProcessor;
        private readonly IProjectContext projectContext;
        private readonly IGenericRegistrar<IWorkflowParametersCreator> workflowParametersCreatorProvider;
        private readonly IGenericRegistrar<IGenericProvider<ITypeFilter>> typeFilterProviderRegistrar;
        private readonly IGenericRegistrar<IUIFactory> uiFactoryRegistrar;
        private readonly IGenericProvider<ChooserCardControlViewModel> chooserCardControlViewModelProvider;
        private readonly IGenericProvider<IMapper> mapperGenericProvider;
        private readonly IBlackboard<IKeyedObjectBase> blackboard;
        private readonly ILinkLoader linkLoader;
        private readonly IViewModelLoader viewModelLoader;
        private readonly IChooserObjectCatalog chooserObjectCatalog;
        private readonly IReadOnlyList<IChooserItemEnricher> chooserItemEnrichers;
        private readonly EventSourcingRequestManager eventSourcingRequestManager;
        private readonly DispatcherTimer delaySearchTimer;
        /// <summary>
        /// Multi-selection captured on preview mouse down, before the list box can narrow the
        /// selection to the clicked item. The next drag initialize reads it once and then clears
        /// it.
        /// </summary>
        private IList<ViewModelBase> dragSelectionSnapshot;
        private ICollection<object> items = new ObservableCollection<object>();
        private IPagedResult pagedResult;
        private ITypeFilter typeFilter;
        private IWorkflowParametersCreator contextCreator;
        /// <summary>
        /// Set once an add-new workflow has started, so the next ItemCreated event selects the
        /// created item. It is cleared when that event arrives or when the workflow aborts.
        /// </summary>
        private bool isRequestingNewItem;
        /// <summary>
        /// While true, ExecuteSelectionChanged publishes nothing. This keeps selection changes made
        /// by this class from echoing back as project-wide selection events.
        /// </summary>
        private bool suppressSelectionGlobalEvent;
        /// <summary>
        /// Lock registered with the WPF binding system for SelectedItems.
        /// ProjectSelectionChangedHandler takes it too while clearing the selection.
        /// </summary>
        private readonly object selectedItemsCollectionSynchronizationLock = new object();
        private string searchText;
        private string noItemsAvailableMessage;
        private string searchTextboxWatermarkText;
        private bool isShowingSearchControl;
        private bool isLoadingMore;
        /// <summary>
        /// Set after the first full initialization. A later InitializeAsync then only reapplies
        /// catalog items, so the subscriptions are not made twice.
        /// </summary>
        private bool isContentLoaded;
        /// <summary>
        /// Guards both icon id sets, both icon queues and iconPumpRunning. These are touched by
        /// UI-thread callers and by the background pump.
        /// </summary>
        private readonly object iconWorkLock = new object();
        /// <summary>
        /// Ids the pump has already taken for enrichment. They are never queued again until a
        /// project change clears the set, so a failed icon load is not retried.
        /// </summary>
        private readonly HashSet<Guid> iconAttemptedIds = new HashSet<Guid>();
        /// <summary>
        /// Ids currently waiting in a queue. It keeps the background queue free of duplicates; the
        /// visible path adds to it but does not check it.
        /// </summary>
        private readonly HashSet<Guid> iconQueuedIds = new HashSet<Guid>();
        /// <summary>
        /// Drained before backgroundIconQueue, so items the view reports as on screen get icons
        /// first.
        /// </summary>
        private readonly Queue<object> visibleIconQueue = new Queue<object>();
        private readonly Queue<object> backgroundIconQueue = new Queue<object>();
        private CancellationTokenSource iconCancellation = new CancellationTokenSource();
        /// <summary>
        /// Project the icon state belongs to. A different project id resets all icon work.
        /// </summary>
        private Guid? iconProjectId;
        private bool iconPumpRunning;

        /// <summary>
        /// Every dependency except the enrichers is required, and a null one throws
        /// ArgumentNullException. A null enricher sequence becomes an empty array, which turns
        /// EnrichChooserItemsAsync into a no-op.
        /// </summary>
        public ObjectChooserControlViewModel(
            IEventAggregator eventAggregator,
            IProjectService projectService,
            IWorkflowProcessor workflowProcessor,
            IProjectContext projectContext,
            IGenericRegistrar<IWorkflowParametersCreator> workflowParametersCreatorProvider,
            IGenericRegistrar<IGenericProvider<ITypeFilter>> typeFilterProviderRegistrar,
            IGenericRegistrar<IUIFactory> uiFactoryRegistrar,
            IGenericProvider<ChooserCardControlViewModel> chooserCardControlViewModelProvider,
            IGenericProvider<IMapper> mapperGenericProvider,
            IBlackboard<IKeyedObjectBase> blackboard,
            ILinkLoader linkLoader,
            IViewModelLoader viewModelLoader,
            IChooserObjectCatalog chooserObjectCatalog,
            IEnumerable<IChooserItemEnricher> chooserItemEnrichers = null)
        {
            this.eventAggregator = eventAggregator ?? throw new ArgumentNullException(nameof(eventAggregator));
            this.workflowProcessor = workflowProcessor ?? throw new ArgumentNullException(nameof(workflowProcessor));
            this.projectService = projectService ?? throw new ArgumentNullException(nameof(projectService));
            this.projectContext = projectContext ?? throw new ArgumentNullException(nameof(projectContext));
            this.workflowParametersCreatorProvider = workflowParametersCreatorProvider ?? throw new ArgumentNullException(nameof(workflowParametersCreatorProvider));
            this.typeFilterProviderRegistrar = typeFilterProviderRegistrar ?? throw new ArgumentNullException(nameof(typeFilterProviderRegistrar));
            this.uiFactoryRegistrar = uiFactoryRegistrar ?? throw new ArgumentNullException(nameof(uiFactoryRegistrar));
            this.chooserCardControlViewModelProvider = chooserCardControlViewModelProvider ?? throw new ArgumentNullException(nameof(chooserCardControlViewModelProvider));
            this.mapperGenericProvider = mapperGenericProvider ?? throw new ArgumentNullException(nameof(mapperGenericProvider));
            this.blackboard = blackboard ?? throw new ArgumentNullException(nameof(blackboard));
            // Collects soft-delete changes until OnPreviewKeyUp turns them into one request with
            // CreateRequestAndClear.
            this.eventSourcingRequestManager = new EventSourcingRequestManager(this.mapperGenericProvider);
            this.linkLoader = linkLoader ?? throw new ArgumentNullException(nameof(linkLoader));
            this.viewModelLoader = viewModelLoader ?? throw new ArgumentNullException(nameof(viewModelLoader));
            this.chooserObjectCatalog = chooserObjectCatalog ?? throw new ArgumentNullException(nameof(chooserObjectCatalog));
            // Copied to an array so the injected sequence is enumerated only once and its count
            // stays fixed.
            this.chooserItemEnrichers = chooserItemEnrichers?.ToArray() ?? Array.Empty<IChooserItemEnricher>();

            this.AddNewCommand = new AsyncRelayCommand(this.ExecuteAddNewCommandAsync, o => true);
            this.SelectionChangedCommand = new RelayCommand(this.ExecuteSelectionChanged, o => true);
            this.SearchCommand = new AsyncRelayCommand(this.ExecuteSearchCommand, o => true);
            this.CloseSearchCommand = new AsyncRelayCommand(this.ExecuteCloseSearchCommand, o => true);
            this.DelaySearchCommand = new RelayCommand(this.ExecuteDelaySearchCommand, o => true);
            this.DragInitializeCommand = new RelayCommand(this.ExecuteDragInitialize, o => true);
            this.QueryContinueDragCommand = new AsyncRelayCommand(this.ExecuteQueryContinueDragCommandAsync, o => true);
            this.PreviewChooserMouseDownCommand = new RelayCommand(this.ExecutePreviewChooserMouseDown, o => true);
            // Debounce timer for typing. DelaySearchCommand restarts it, so a search runs 500 ms
            // after the last restart; for example, keys pressed at 0, 200 and 400 ms give one
            // search at 900 ms.
            this.delaySearchTimer = new DispatcherTimer();

            this.delaySearchTimer.Interval = TimeSpan.FromMilliseconds(500);
            this.delaySearchTimer.Tick += this.DelaySearchTimerTickHandler;

            // Lets bound list controls read SelectedItems while it is changed from other threads,
            // provided those writers hold the same lock.
            BindingOperations.EnableCollectionSynchronization(this.SelectedItems, this.selectedItemsCollectionSynchronizationLock);

            // Captures the constructing thread's dispatcher. The catalog handlers compare against
            // it with CheckAccess.
            this.creationDispatcher = Dispatcher.CurrentDispatcher;
        }

        public ICommand SelectionChangedCommand { get; private set; }

        public ICommand AddNewCommand { get; private set; }

        public ICommand SearchCommand { get; private set; }

        public ICommand DelaySearchCommand { get; private set; }

        public ICommand CloseSearchCommand { get; private set; }

        public ICommand DragInitializeCommand { get; private set; }

        public ICommand QueryContinueDragCommand { get; private set; }

        public ICommand PreviewChooserMouseDownCommand { get; private set; }

        /// <summary>
        /// The same instance for the whole lifetime, so the synchronization registration made in
        /// the constructor stays valid.
        /// </summary>
        public ObservableCollection<object> SelectedItems { get; } = new ObservableCollection<object>();

        /// <summary>
        /// Most code paths assign a new collection instead of changing this one, so the change
        /// notification tells the view to rebind.
        /// </summary>
        public ICollection<object> Items
        {
            get => this.items;

            set => this.ChangeProperty(ref this.items, value);
        }

        public IPagedResult QueryResult
        {
            get => this.pagedResult;

            set => this.ChangeProperty(ref this.pagedResult, value);
        }

        /// <summary>
        /// Never returns null, so callers can Trim it and read Length without checks.
        /// </summary>
        public string SearchText
        {
            get
            {
                if (this.searchText == null)
                {
                    this.searchText = string.Empty;
                }

                return this.searchText;
            }

            set => this.ChangeProperty(ref this.searchText, value);
        }

        /// <summary>
        /// Empty or whitespace falls back to the default resource text on the next read. Assigning
        /// string.Empty therefore restores the default "no items" message.
        /// </summary>
        public string NoItemsAvailableMessage
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.noItemsAvailableMessage))
                {
                    this.noItemsAvailableMessage = UIModuleResources.NoItemsAvailableInChooser;
                }

                return this.noItemsAvailableMessage;
            }

            set => this.ChangeProperty(ref this.noItemsAvailableMessage, value);
        }

        public string SearchTextBoxWatermarkText
        {
            get => this.searchTextboxWatermarkText;

            set => this.ChangeProperty(ref this.searchTextboxWatermarkText, value);
        }

        public bool IsShowingSearchControl
        {
            get => this.isShowingSearchControl;

            set => this.ChangeProperty(ref this.isShowingSearchControl, value);
        }

        /// <summary>
        /// Mirrors the catalog's IsLoadingMore. CatalogLoadingStateChangedHandler refreshes it.
        /// </summary>
        public bool IsLoadingMore
        {
            get => this.isLoadingMore;

            private set => this.ChangeProperty(ref this.isLoadingMore, value);
        }

        /// <summary>
        /// Clears the selection when the button is released over empty list space. A hit on an item
        /// lands on a descendant element, while a hit on the bare ScrollViewer means no item was
        /// under the pointer.
        /// </summary>
        public void OnMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!(sender is UIElement container))
            {
                return;
            }

            var position = e.GetPosition(container);
            var visualHit = VisualTreeHelper.HitTest(container, position);

            if (visualHit?.VisualHit is ScrollViewer)
            {
                this.ClearSelectedItems();
            }
        }

        /// <summary>
        /// Does nothing unless the wrapped object is a ChooserPaneViewModel with a non-blank
        /// ContentQueryName.
        /// </summary>
        public override async Task InitializeAsync()
        {
            await base.InitializeAsync();

            if(this.WrappedObject == null)
            {
                return;
            }

            if (!(this.WrappedObject is ChooserPaneViewModel typedModel))
            {
                return;
            }

            if (string.IsNullOrWhiteSpace(typedModel.ContentQueryName))
            {
                return;
            }

            if (this.isContentLoaded)
            {
                this.ApplyCatalogItems();
                return;
            }

            // The add-new parameters are fetched through their link only once and stored on the
            // model, so later calls reuse them.
            if (typedModel.AddNewWorkflowParameters == null)
            {
                typedModel.AddNewWorkflowParameters = await this.linkLoader.GetRelatedAsync<IWorkflowParameters>(typedModel.AddNewWorkflowParametersLink);
            }

            // A type filter is built only when both registered names are present. Otherwise
            // typeFilter stays null and every catalog item passes.
            if (typedModel.AddNewWorkflowParameters is IAddNewWorkflowParameters workflowParameters && !string.IsNullOrWhiteSpace(workflowParameters.TypeFilterProviderRegisteredName) && !string.IsNullOrWhiteSpace(workflowParameters.TypeFilterRegisteredName))
            {
                var typeFilterProvider = this.typeFilterProviderRegistrar.Create(workflowParameters.TypeFilterProviderRegisteredName);
                this.typeFilter = typeFilterProvider.Create(workflowParameters.TypeFilterRegisteredName);
            }

            // Subscribes to item creation, removal, bulk import completion and project-wide
            // selection changes; the handlers keep the catalog and selection in step.
            this.eventAggregator.Subscribe("SolreTro.Windows.ItemCreated", this.ItemCreatedEventHandler);
            this.eventAggregator.Subscribe("SolreTro.Windows.Project.ItemRemoved", this.ItemRemovedEventHandler);
            this.eventAggregator.Subscribe("SolreTro.Windows.BulkImportCompleted", this.BulkImportCompleteEventHandler);
            this.eventAggregator.Subscribe("SolreTro.Windows.Project.SelectionChanged", this.ProjectSelectionChangedHandler);

            this.IsShowingSearchControl = false;
            this.SearchText = string.Empty;
            // Watermark is the search resource text, a space, then the pane's category name.
            this.SearchTextBoxWatermarkText = UIModuleResources.SearchTextWatermark + " " + typedModel.ContentCategoryName;

            // The context creator is optional. Without one, ExecuteAddNewCommandAsync passes a
            // null context to the workflow.
            if (!string.IsNullOrWhiteSpace(typedModel.AddNewWorkflowParameters?.ContextCreatorRegisteredName))
            {
                this.contextCreator =
                    this.workflowParametersCreatorProvider.Create(typedModel.AddNewWorkflowParameters
                        ?.ContextCreatorRegisteredName);
            }

            this.chooserObjectCatalog.CatalogChanged += this.CatalogChangedHandler;
            this.chooserObjectCatalog.LoadingStateChanged += this.CatalogLoadingStateChangedHandler;
            // Copies the current loading state, because the handler above only reports later
            // changes.
            this.IsLoadingMore = this.chooserObjectCatalog.IsLoadingMore;

            // The refresh is started here and isContentLoaded is set straight after. A later
            // InitializeAsync then takes the ApplyCatalogItems path.
            this.RefreshResultsAsync();
            this.isContentLoaded = true;
        }

        /// <summary>
        /// Called by the view with the items now on screen. It queues them ahead of background work
        /// and makes sure the pump is running.
        /// </summary>
        public void NotifyVisibleChooserItems(IEnumerable<object> visibleItems)
        {
            this.EnqueueIconCandidates(visibleItems, visibleFirst: true);
            this.StartIconPump();
        }

        /// <summary>
        /// Shift+Delete asks for confirmation, then soft-deletes every selected item and broadcasts
        /// their ids. Without a selection it returns before checking the key.
        /// </summary>
        public void OnPreviewKeyUp(object sender, KeyEventArgs? e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(nameof(e));
            }

            if (this.SelectedItems == null || !this.SelectedItems.Any())
            {
                return;
            }

            if (e.Key == Key.Delete && e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
            {
                // The dialog returns a nullable bool, and a null result counts the same as No.
                var result = In8AlertDialog.Alert(UIModuleResources.ConfirmDeleteObjectText, UIModuleResources.NoText, UIModuleResources.YesText);

                if (result ?? false)
                {
                    var uiFactory = this.uiFactoryRegistrar.Create(this.UIFactoryTypeName);

                    // The selection is copied before ClearSelectedItems empties the collection
                    // that is about to be enumerated.
                    var selectedItems = this.SelectedItems?.Cast<IKeyedObjectBase>().ToList();
                    var itemsToSoftDelete = selectedItems;
                    this.ClearSelectedItems();

                    foreach (var selectedItem in itemsToSoftDelete)
                    {
                        // Each soft delete is recorded in eventSourcingRequestManager, and all of
                        // them are submitted together below as one request.
                        uiFactory.SoftDelete(selectedItem, this.eventSourcingRequestManager);
                        this.Items.Remove(selectedItem);
                    }

                    // Removing the ids from the catalog updates every pane that shows the catalog,
                    // not just this Items list.
                    this.chooserObjectCatalog.Remove(itemsToSoftDelete.Select(item => item.Id));

                    // Builds the request from the recorded deletes and empties the manager, so the
                    // next delete starts fresh.
                    var eventSourcingRequest = this.eventSourcingRequestManager.CreateRequestAndClear();
                    var idList = itemsToSoftDelete.Select(item => item.Id).ToList();
                    this.projectService.SubmitChanges(eventSourcingRequest);
                    this.eventAggregator.FireAndForget(new EventData
                    {
                        EventId = "SolreTro.Windows.Project.ItemRemoved",
                        Sender = this,
                        SenderScope = EventSenderScope.Chooser.ToString(),
                        EventArguments = new ItemsRemovedEventArgs(idList)
                    });
                }
            }
        }

        /// <summary>
        /// A forced refresh makes the catalog invalidate and refill. While a search is active, the
        /// search is rerun instead.
        /// </summary>
        public override async Task RefreshAsync()
        {
            await this.RefreshResultsAsync(forceRefresh: true);
        }

        /// <summary>
        /// Answers Continue whenever the argument is a drag query, so this handler never drops or
        /// cancels a drag.
        /// </summary>
        private Task ExecuteQueryContinueDragCommandAsync(object parameter)
        {
            if (!(parameter is QueryContinueDragEventArgs queryContinueDragEventArgs))
            {
                return Task.CompletedTask;
            }

            queryContinueDragEventArgs.Action = DragAction.Continue;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Saves the list box selection only if it holds more than one view model and the press is
        /// on a selected item or outside any item. For example, with three selected, pressing one
        /// of them saves all three, while pressing an unselected item clears the snapshot so only
        /// that item is dragged.
        /// </summary>
        private void ExecutePreviewChooserMouseDown(object parameter)
        {
            if (!(parameter is MouseButtonEventArgs mouseButtonEventArgs))
            {
                return;
            }

            var originalSource = mouseButtonEventArgs.OriginalSource as DependencyObject;
            var sourceItem = ChooserDragVisualFactory.FindAncestor<RadListBoxItem>(originalSource);
            var sourceListBox = sourceItem != null
                ? ChooserDragVisualFactory.FindAncestor<RadListBox>(sourceItem)
                : ChooserDragVisualFactory.FindAncestor<RadListBox>(originalSource);
            var selected = sourceListBox?.SelectedItems?.OfType<ViewModelBase>().ToList() ?? new List<ViewModelBase>();

            if (selected.Count > 1 && (sourceItem == null || sourceItem.IsSelected))
            {
                this.dragSelectionSnapshot = selected;
            }
            else
            {
                this.dragSelectionSnapshot = null;
            }
        }

        private void ExecuteDragInitialize(object parameter)
        {
            if (!(parameter is DragInitializeEventArgs dragInitializeEventArgs))
            {
                return;
            }

            var element = dragInitializeEventArgs.OriginalSource as DependencyObject;
            // The original source is often a child inside the item template, so the code walks up
            // to the containing RadListBoxItem.
            var item = element as RadListBoxItem ?? ChooserDragVisualFactory.FindAncestor<RadListBoxItem>(element);
            if (!(item?.DataContext is ViewModelBase draggedItem))
            {
                return;
            }

            var host = ChooserDragVisualFactory.FindAncestor<RadListBox>(item);

            // Candidate selections are tried in this order: the mouse-down snapshot, the host list
            // box selection, then this view model's SelectedItems.
            var dragData = CreateDragData(
                draggedItem,
                this.dragSelectionSnapshot,
                host?.SelectedItems,
                this.SelectedItems);
            this.dragSelectionSnapshot = null;

            var dragPayload = DragDropPayloadManager.GeneratePayload(null);
            // Drop targets read the dragged object or list under the "DragData" key.
            dragPayload.SetData("DragData", dragData);

            var items = dragData as ICollection;
            // A list payload reports its count, and a single dragged item counts as 1. The count
            // is passed to the drag visual.
            var itemCount = items?.Count ?? 1;

            dragInitializeEventArgs.AllowedEffects = DragDropEffects.Copy | DragDropEffects.Link;
            dragInitializeEventArgs.Data = dragPayload;
            dragInitializeEventArgs.DragVisual = ChooserDragVisualFactory.Create(draggedItem, itemCount, item);
            dragInitializeEventArgs.DragVisualOffset = new Point(10, 10);
            dragInitializeEventArgs.Handled = true;
        }

        /// <summary>
        /// Overload that considers only one selection source.
        /// </summary>
        public static object CreateDragData(ViewModelBase draggedItem, IEnumerable selectedItems)
        {
            return CreateDragData(draggedItem, selectedItems, null, null);
        }

        /// <summary>
        /// Returns the first candidate that has more than one view model and contains the dragged
        /// item; otherwise it returns the dragged item alone. For example, snapshot [A,B] with A
        /// dragged gives [A,B], and an empty snapshot with list box [C,D] and A dragged moves on to
        /// the next source. The result is either a list or a single object, so consumers must check
        /// for ICollection.
        /// </summary>
        public static object CreateDragData(
            ViewModelBase draggedItem,
            IEnumerable snapshotSelectedItems,
            IEnumerable listBoxSelectedItems,
            IEnumerable viewModelSelectedItems)
        {
            if (draggedItem == null)
            {
                // A null dragged item gives a null payload.
                return null;
            }

            var candidates = new[]
            {
                ToViewModels(snapshotSelectedItems),
                ToViewModels(listBoxSelectedItems),
                ToViewModels(viewModelSelectedItems)
            };

            foreach (var candidate in candidates)
            {
                if (candidate.Count > 1 && ContainsDraggedItem(candidate, draggedItem))
                {
                    return candidate;
                }
            }

            return draggedItem;
        }

        /// <summary>
        /// Checks with Contains first, then falls back to matching on Id. A different instance that
        /// stands for the same keyed object therefore still counts as contained.
        /// </summary>
        public static bool ContainsDraggedItem(IEnumerable<ViewModelBase> selectedItems, ViewModelBase draggedItem)
        {
            if (draggedItem == null || selectedItems == null)
            {
                return false;
            }

            if (selectedItems.Contains(draggedItem))
            {
                return true;
            }

            if (draggedItem is IKeyedObjectBase draggedKeyed)
            {
                return selectedItems.OfType<IKeyedObjectBase>().Any(item => item.Id == draggedKeyed.Id);
            }

            return false;
        }

        /// <summary>
        /// Null becomes an empty list, and entries that are not ViewModelBase are dropped.
        /// </summary>
        private static IList<ViewModelBase> ToViewModels(IEnumerable items)
        {
            return items?.OfType<ViewModelBase>().ToList() ?? new List<ViewModelBase>();
        }

        /// <summary>
        /// Starts the add-new workflow for this pane and publishes it so a host can display it. It
        /// throws InvalidOperationException when the pane has no add-new parameters.
        /// </summary>
        private async Task ExecuteAddNewCommandAsync(object parameter)
        {
            if (!(this.WrappedObject is ChooserPaneViewModel typedModel))
            {
                return;
            }

            if (typedModel.AddNewWorkflowParameters == null)
            {
                throw new InvalidOperationException(UIModuleResources.AddNewWorkflowContextNull);
            }

            var context = this.contextCreator?.Create(typedModel.AddNewWorkflowParameters);
            var workflowViewModel = new WorkflowViewModel(
                typedModel.AddNewWorkflowParameters.WorkflowName,
                this.workflowProcessor,
                this.mapperGenericProvider,
                context);

            // The handler removes itself on abort, so repeated add-new commands do not pile
            // handlers onto the same workflow.
            EventHandler workflowEnded = null;
            workflowEnded = (sender, eventArgs) =>
            {
                workflowViewModel.Aborted -= workflowEnded;
                this.isRequestingNewItem = false;
            };
            workflowViewModel.Aborted += workflowEnded;

            await workflowViewModel.InitializeAsync();

            // Set only after the workflow has initialized. An ItemCreated event arriving after
            // this point selects the new item.
            this.isRequestingNewItem = true;

            await this.eventAggregator.PublishAsync(new EventData
            {
                EventId = "SolreTro.Windows.BeingWorkflow",
                Sender = this,
                SenderScope = EventSenderScope.Chooser.ToString(),
                EventArguments = new BeginWorkflowEventArgs { ViewModel = workflowViewModel }
            });
        }

        /// <summary>
        /// Rebuilds Items from catalog items whose descriptions contain the search text, plus
        /// server hits for the relevant types. Results are deduplicated by Id and sorted the same
        /// way as the catalog view.
        /// </summary>
        private async Task ExecuteSearchCommand(object parameter)
        {
            // Stops the debounce timer, so a pending tick does not run the same search again.
            this.delaySearchTimer.Stop();
            if (!(this.WrappedObject is ChooserPaneViewModel chooserPaneViewModel))
            {
                return;
            }

            if (string.IsNullOrWhiteSpace(chooserPaneViewModel.ContentCategoryName))
            {
                return;
            }

            // Below two characters the pane goes back to the catalog list. Clearing the message
            // brings back the default text through its getter.
            if (!this.IsSearchActive())
            {
                this.NoItemsAvailableMessage = string.Empty;
                this.ApplyCatalogItems();
                return;
            }

            if (this.projectContext?.Project == null)
            {
                ChooserCatalogTracing.Warning("Chooser search skipped. Reason={0}", "NoProject");
                return;
            }

            var uiFactory = this.uiFactoryRegistrar.Create(this.UIFactoryTypeName);
            if (uiFactory == null)
            {
                ChooserCatalogTracing.Warning("Chooser search skipped. Reason={0} TypeName={1}", "NoUIFactory", this.UIFactoryTypeName);
                return;
            }

            var categoryTypes = uiFactory.GetCategoryTypes(chooserPaneViewModel.ContentCategoryName);

            try
            {
                this.IsLoading = true;

                // displayIds deduplicates across the local and server passes, so an object found
                // by both appears once.
                var displayItems = new List<object>();
                var displayIds = new HashSet<Guid>();
                // Local matching uses the trimmed text; the server request below sends SearchText
                // as typed.
                var loadedSearchText = this.SearchText.Trim();

                foreach (var item in this.chooserObjectCatalog.GetItems(this.typeFilter))
                {
                    if (item == null || IsIdentityBaseShell(item))
                    {
                        continue;
                    }

                    if (!MatchesSearchText(item, loadedSearchText))
                    {
                        continue;
                    }

                    if (displayIds.Add(item.Id))
                    {
                        displayItems.Add(item);
                    }
                }

                // Type names come from the category's types plus the concrete types present in the
                // catalog. With no names, the server search is skipped and only local matches are
                // shown.
                var searchTypeNames = GetSearchTypeNames(categoryTypes, this.chooserObjectCatalog.GetItems(this.typeFilter));

                if (searchTypeNames.Count > 0)
                {
                    IPagedResult queryResult = null;

                    // queryResult is assigned inside the delegate and read only after the awaited
                    // call completes.
                    await AsyncHelper.RunAsync(() =>
                    {
                        // The "B" format writes the project Guid in braces, as
                        // {00000000-0000-0000-0000-000000000000}.
                        var request = new ExecuteSearchRequest
                        {
                            ProjectId = this.projectContext.Project.Id.ToString("B"),
                            SearchText = this.SearchText
                        };

                        request.SearchTypeNames.AddRange(searchTypeNames);

                        var mapper = this.mapperGenericProvider.Create();
                        queryResult = mapper.Map<IPagedResult>(this.projectService.Search(request)?.PagedResult);
                    });

                    // Server hits are swapped for the catalog's instance when there is one, so the
                    // list shows the object the catalog keeps updated. The type filter is then
                    // checked against that instance.
                    foreach (var match in (queryResult?.Results ?? Array.Empty<object>()).OfType<IKeyedObjectBase>())
                    {
                        if (match == null || IsIdentityBaseShell(match))
                        {
                            continue;
                        }

                        IKeyedObjectBase displayItem = match;

                        if (this.chooserObjectCatalog.TryGet(match.Id, out var loaded))
                        {
                            displayItem = loaded;
                        }

                        if (this.typeFilter != null && !this.typeFilter.ShouldInclude(displayItem.GetType()))
                        {
                            continue;
                        }

                        if (displayIds.Add(displayItem.Id))
                        {
                            displayItems.Add(displayItem);
                        }
                    }
                }

                // Same order as ApplyCatalogItemDeltas: sort key compared case-insensitively in
                // the current culture, then Id. Non-keyed items use Guid.Empty.
                displayItems = displayItems
                    .OrderBy(item => ChooserObjectCatalog.GetChooserSortKey(item as IKeyedObjectBase), StringComparer.CurrentCultureIgnoreCase)
                    .ThenBy(item => (item as IKeyedObjectBase)?.Id ?? Guid.Empty)
                    .ToList();

                // Published as a single page whose count and total both equal the number of items
                // shown.
                this.QueryResult = new PagedResultViewModel
                {
                    Results = displayItems,
                    Count = displayItems.Count,
                    PageIndex = 0,
                    TotalCount = displayItems.Count
                };

                if (displayItems.Count == 0)
                {
                    // With no hits, the message quotes the search text, e.g. resource text
                    // followed by 'pump' for the search "pump".
                    this.NoItemsAvailableMessage = UIModuleResources.NoSearchItemFoundMessage + " '" + this.SearchText + "'";
                    this.Items = new ObservableCollection<object>();
                    return;
                }

                this.NoItemsAvailableMessage = string.Empty;

                this.Items = new ObservableCollection<object>(displayItems);
                // Search hits go to the background icon queue; the view can still raise visible
                // items with NotifyVisibleChooserItems.
                this.EnqueueIconCandidates(this.Items, visibleFirst: false);
                this.StartIconPump();
            }
            catch (Exception exception)
            {
                // Any failure is traced and shown as the not-found message with an empty list,
                // instead of being thrown to the command.
                ChooserCatalogTracing.Warning("Chooser search failed. Query={0} Error={1}", chooserPaneViewModel.ContentQueryName, exception);
                this.NoItemsAvailableMessage = UIModuleResources.NoSearchItemFoundMessage + " '" + this.SearchText + "'";
                this.Items = new ObservableCollection<object>();
            }
            finally
            {
                // Reset in finally, so the busy state clears on success, on an empty result and on
                // failure.
                this.IsLoading = false;
            }
        }

        /// <summary>
        /// Restarts the 500 ms countdown on every call, so only the last call in a burst leads to a
        /// search.
        /// </summary>
        private void ExecuteDelaySearchCommand(object parameter)
        {
            this.delaySearchTimer.Stop();
            this.delaySearchTimer.Start();
        }

        /// <summary>
        /// Clears the text first, so RefreshAsync takes the catalog path and forces a catalog
        /// invalidate and refill.
        /// </summary>
        private async Task ExecuteCloseSearchCommand(object parameter)
        {
            this.delaySearchTimer.Stop();
            this.NoItemsAvailableMessage = string.Empty;
            this.SearchText = string.Empty;

            this.RefreshAsync();

            await Task.CompletedTask;
        }

        /// <summary>
        /// Publishes the list box selection as a project-wide selection event tagged with the
        /// chooser scope. A parameter that is not an IList publishes a null selection.
        /// </summary>
        private void ExecuteSelectionChanged(object parameter)
        {
            if (this.suppressSelectionGlobalEvent)
            {
                return;
            }

            var selectedItems = parameter is IList parameterList ? parameterList.Cast<IKeyedObjectBase>().ToList() : null;

            this.eventAggregator.FireAndForget(new EventData
            {
                EventId = "SolreTro.Windows.Project.SelectionChanged",
                Sender = this,
                SenderScope = EventSenderScope.Chooser.ToString(),
                EventArguments = new SelectionChangedEventArgs(selectedItems)
            });
        }

        /// <summary>
        /// Reruns the search if one is active. Otherwise it points the catalog at the current
        /// project, registers this pane's query, shows the cached items and starts a fill. Without
        /// a project it only traces and returns.
        /// </summary>
        private async Task RefreshResultsAsync(bool forceRefresh = false)
        {
            if (!(this.WrappedObject is ChooserPaneViewModel chooserPaneViewModel))
            {
                return;
            }

            if (this.IsSearchActive())
            {
                await this.ExecuteSearchCommand(null);
                return;
            }

            var projectId = this.projectContext?.Project?.Id;
            if (!projectId.HasValue)
            {
                ChooserCatalogTracing.Verbose("Chooser refresh skipped. Reason={0} Query={1}", "NoProject", chooserPaneViewModel.ContentQueryName);
                return;
            }

            ChooserCatalogTracing.Verbose("Chooser refresh. ProjectId={0} Query={1}", projectId, chooserPaneViewModel.ContentQueryName);

            this.chooserObjectCatalog.EnsureProject(projectId.Value);
            // Icon state from a previous project is discarded before any new items are queued.
            this.ResetIconWorkIfProjectChanged(projectId.Value);
            this.chooserObjectCatalog.RegisterPaneQuery(chooserPaneViewModel.ContentQueryName);

            // Shows what the catalog holds right now. Items loaded later arrive through
            // CatalogChangedHandler.
            this.ApplyCatalogItems();

            // A forced refresh discards cached catalog content, while a normal refresh only
            // continues filling in the background.
            if (forceRefresh)
            {
                this.chooserObjectCatalog.InvalidateAndRefill();
            }
            else
            {
                this.chooserObjectCatalog.StartBackgroundFill();
            }
        }

        /// <summary>
        /// Requires at least two characters that are not all whitespace. Two spaces fail, while "
        /// a" passes because its length is 2.
        /// </summary>
        private bool IsSearchActive()
        {
            return !string.IsNullOrWhiteSpace(this.SearchText) && this.SearchText.Length >= 2;
        }

        /// <summary>
        /// Builds a case-insensitive set of search type names from the category types and the
        /// catalog's concrete item types, skipping identity-base names and identity-base shell
        /// items.
        /// </summary>
        private static IReadOnlyCollection<string> GetSearchTypeNames(
            IEnumerable<Type> categoryTypes,
            IEnumerable<IKeyedObjectBase> catalogItems)
        {
            var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            foreach (var name in (categoryTypes ?? Enumerable.Empty<Type>())
                .Select(GetSearchTypeName)
                .Where(name => !string.IsNullOrWhiteSpace(name)))
            {
                if (IsIdentityBaseTypeName(name))
                {
                    continue;
                }

                names.Add(name);
            }

            foreach (var item in catalogItems ?? Enumerable.Empty<IKeyedObjectBase>())
            {
                if (item == null || IsIdentityBaseShell(item))
                {
                    continue;
                }

                var typeName = GetSearchTypeName(item.GetType());
                if (!string.IsNullOrWhiteSpace(typeName) && !IsIdentityBaseTypeName(typeName))
                {
                    names.Add(typeName);
                }
            }

            return names;
        }

        /// <summary>
        /// An empty search never matches. Items with descriptions are tested on the display
        /// description, then the detail description; other items are tested on ToString.
        /// </summary>
        private static bool MatchesSearchText(IKeyedObjectBase item, string searchText)
        {
            if (item == null || string.IsNullOrWhiteSpace(searchText))
            {
                return false;
            }

            if (item is IObjectDescription description)
            {
                return ContainsSearchText(description.DisplayDescription, searchText)
                    || ContainsSearchText(description.DetailDescription, searchText);
            }

            return ContainsSearchText(item.ToString(), searchText);
        }

        /// <summary>
        /// Case-insensitive ordinal substring test. A blank value never matches.
        /// </summary>
        private static bool ContainsSearchText(string value, string searchText)
        {
            return !string.IsNullOrWhiteSpace(value)
                && value.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Items whose real type is named IdentityBase or IdentityBaseViewModel are treated as
        /// shells and kept out of both the catalog list and search results.
        /// </summary>
        private static bool IsIdentityBaseShell(object item)
        {
            if (item == null)
            {
                return false;
            }

            var realType = TypeSystem.GetRealType(item.GetType());
            return realType != null && IsIdentityBaseTypeName(realType.Name);
        }

        /// <summary>
        /// The EndsWith checks let full type names such as Ns.IdentityBase match as well as bare
        /// names.
        /// </summary>
        private static bool IsIdentityBaseTypeName(string typeName)
        {
            if (string.IsNullOrWhiteSpace(typeName))
            {
                return false;
            }

            return typeName.Equals("IdentityBase", StringComparison.OrdinalIgnoreCase)
                || typeName.Equals("IdentityBaseViewModel", StringComparison.OrdinalIgnoreCase)
                || typeName.EndsWith(".IdentityBase", StringComparison.OrdinalIgnoreCase)
                || typeName.EndsWith(".IdentityBaseViewModel", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Maps a view model type to the model type name the server search expects. When
        /// GetModelType yields a type, its full name is used and no string rewriting happens.
        /// </summary>
        private static string GetSearchTypeName(Type type)
        {
            if (type == null)
            {
                return null;
            }

            var modelType = type.GetModelType();
            if (modelType != null)
            {
                return modelType.FullName;
            }

            var fullName = type.FullName;
            if (string.IsNullOrWhiteSpace(fullName))
            {
                return null;
            }

            // For example, Ns.ViewModel.PumpViewModel first becomes Ns.Model.PumpViewModel.
            if (fullName.Contains(".ViewModel.", StringComparison.Ordinal))
            {
                fullName = fullName.Replace(".ViewModel.", ".Model.");
            }

            // Then the last occurrence of the class name loses its ViewModel suffix, turning
            // Ns.Model.PumpViewModel into Ns.Model.Pump. A class named exactly ViewModel is left
            // as it is because of the length check.
            if (type.Name.EndsWith("ViewModel", StringComparison.Ordinal) && type.Name.Length > "ViewModel".Length)
            {
                var modelTypeName = type.Name.Substring(0, type.Name.Length - "ViewModel".Length);
                var viewModelIndex = fullName.LastIndexOf(type.Name, StringComparison.Ordinal);
                if (viewModelIndex >= 0)
                {
                    fullName = fullName.Remove(viewModelIndex, type.Name.Length).Insert(viewModelIndex, modelTypeName);
                }
            }

            return fullName;
        }

        /// <summary>
        /// Skipped while a search is active, so catalog change events do not overwrite search
        /// results. Only entries that ChooserObjectCatalog.IsChooserListItem accepts are shown.
        /// </summary>
        private void ApplyCatalogItems()
        {
            if (this.IsSearchActive())
            {
                return;
            }

            IList<object> displayItems = this.chooserObjectCatalog.GetItems(this.typeFilter)
                .Where(ChooserObjectCatalog.IsChooserListItem)
                .Cast<object>()
                .ToList();

            // Items gets a sorted copy; QueryResult below keeps the list in catalog order.
            this.ApplyCatalogItemDeltas(displayItems);

            this.QueryResult = new PagedResultViewModel
            {
                Results = displayItems,
                Count = displayItems.Count,
                PageIndex = 0,
                TotalCount = displayItems.Count
            };

            this.EnqueueIconCandidates(displayItems, visibleFirst: false);
            this.StartIconPump();
        }

        /// <summary>
        /// Builds a new collection sorted by chooser sort key and then by Id, and assigns it to
        /// Items in place of the old one.
        /// </summary>
        private void ApplyCatalogItemDeltas(IList<object> displayItems)
        {
            var catalogItems = (displayItems ?? Array.Empty<object>())
                .OrderBy(item => ChooserObjectCatalog.GetChooserSortKey(item as IKeyedObjectBase), StringComparer.CurrentCultureIgnoreCase)
                .ThenBy(item => (item as IKeyedObjectBase)?.Id ?? Guid.Empty)
                .ToList();

            this.Items = new ObservableCollection<object>(catalogItems);
        }

        /// <summary>
        /// An icon is wanted only for a keyed view model whose metadata supports custom icons, that
        /// has no CustomIconUri yet, and whose id has not been attempted. The id is set as soon as
        /// the item is a keyed view model, even when the method returns false.
        /// </summary>
        private bool ShouldLoadCustomIcon(object item, out Guid id)
        {
            id = Guid.Empty;

            if (!(item is ViewModelBase viewModel && item is IKeyedObjectBase keyedObject))
            {
                return false;
            }

            id = keyedObject.Id;

            if (viewModel.ModelTypeMetadata?.SupportsCustomIcon != true)
            {
                return false;
            }

            if (!string.IsNullOrWhiteSpace(viewModel.CustomIconUri))
            {
                return false;
            }

            return !this.iconAttemptedIds.Contains(id);
        }

        /// <summary>
        /// Queues items that still need a custom icon. On the visible path an item can be queued
        /// even if it already waits in the background queue; the background path queues each id
        /// only once.
        /// </summary>
        private void EnqueueIconCandidates(IEnumerable<object> items, bool visibleFirst)
        {
            if (items == null)
            {
                return;
            }

            var added = 0;

            lock (this.iconWorkLock)
            {
                foreach (var item in items)
                {
                    if (!this.ShouldLoadCustomIcon(item, out var id))
                    {
                        continue;
                    }

                    if (visibleFirst)
                    {
                        this.iconQueuedIds.Add(id);
                        this.visibleIconQueue.Enqueue(item);
                        added++;
                    }
                    else if (this.iconQueuedIds.Add(id))
                    {
                        this.backgroundIconQueue.Enqueue(item);
                        added++;
                    }
                }
            }

            if (added > 0)
            {
                ChooserCatalogTracing.Verbose(visibleFirst ? "Chooser icon visible batch queued. Pane={0} Count={1}" : "Chooser icon background page queued. Pane={0} Count={1}", this.GetChooserPaneLabel(), added);
            }
        }

        /// <summary>
        /// Runs only when the project id differs from the last one. The token source is swapped
        /// before the old one is cancelled, so a pump started afterwards gets an uncancelled token.
        /// </summary>
        private void ResetIconWorkIfProjectChanged(Guid projectId)
        {
            if (this.iconProjectId == projectId)
            {
                return;
            }

            this.iconProjectId = projectId;
            var cancellation = this.iconCancellation;
            this.iconCancellation = new CancellationTokenSource();
            cancellation?.Cancel();
            cancellation?.Dispose();

            // Clearing the sets and queues lets every item of the new project be queued and
            // attempted again. Clearing the running flag lets StartIconPump launch a pump for the
            // new project.
            lock (this.iconWorkLock)
            {
                this.iconAttemptedIds.Clear();
                this.iconQueuedIds.Clear();
                this.visibleIconQueue.Clear();
                this.backgroundIconQueue.Clear();
                this.iconPumpRunning = false;
            }

            ChooserCatalogTracing.Verbose("Chooser icon queue reset. Pane={0} ProjectId={1}", this.GetChooserPaneLabel(), projectId);
        }

        /// <summary>
        /// Starts a pump only when none is marked running and at least one queue has work. The flag
        /// is set under the lock, so two callers cannot both start one.
        /// </summary>
        private void StartIconPump()
        {
            lock (this.iconWorkLock)
            {
                if (this.iconPumpRunning)
                {
                    return;
                }

                if (this.visibleIconQueue.Count == 0 && this.backgroundIconQueue.Count == 0)
                {
                    return;
                }

                this.iconPumpRunning = true;
            }

            // The pump keeps the token current at start. A later project reset cancels this token
            // and ends that pump at its next loop check.
            var token = this.iconCancellation.Token;
            Task.Run(() => this.PumpIconsAsync(token), token);
        }

        /// <summary>
        /// Each pass takes up to ten items from the visible queue, or from the background queue if
        /// the visible one is empty, and enriches them. Every item is checked again at dequeue and
        /// marked as attempted before enrichment, so an item that gained an icon in the meantime is
        /// dropped and a failed one is not retried.
        /// </summary>
        private async Task PumpIconsAsync(CancellationToken token)
        {
            try
            {
                while (!token.IsCancellationRequested)
                {
                    var batch = new List<object>(10);
                    bool visibleBatch;
                    lock (this.iconWorkLock)
                    {
                        visibleBatch = this.visibleIconQueue.Count > 0;
                        var queue = visibleBatch ? this.visibleIconQueue : this.backgroundIconQueue;
                        while (batch.Count < 10 && queue.Count > 0)
                        {
                            var item = queue.Dequeue();
                            if (this.ShouldLoadCustomIcon(item, out var id))
                            {
                                this.iconAttemptedIds.Add(id);
                                batch.Add(item);
                            }
                        }

                        // The running flag is cleared inside the same lock that saw the empty
                        // batch, so a concurrent StartIconPump call either adds work before this
                        // check or starts a new pump afterwards.
                        if (batch.Count == 0)
                        {
                            this.iconPumpRunning = false;
                            return;
                        }
                    }

                    ChooserCatalogTracing.Verbose(visibleBatch ? "Chooser icon visible batch. Pane={0} Count={1}" : "Chooser icon background page. Pane={0} Count={1}", this.GetChooserPaneLabel(), batch.Count);
                    // Enrichment runs outside the lock, so new items can be queued while it is
                    // awaited.
                    await this.EnrichChooserItemsAsync(batch);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // The running flag is cleared on every exit, including cancellation and enricher
                // failures.
                lock (this.iconWorkLock)
                {
                    this.iconPumpRunning = false;
                }
            }
        }

        /// <summary>
        /// Label for trace output: the category name, then the query name, then a fixed
        /// placeholder.
        /// </summary>
        private string GetChooserPaneLabel()
        {
            var wrapped = this.WrappedObject as ChooserPaneViewModel;
            return wrapped?.ContentCategoryName ?? wrapped?.ContentQueryName ?? "(chooser)";
        }

        /// <summary>
        /// Reapplies catalog items on the creating dispatcher. Calls from other threads are queued
        /// with BeginInvoke without waiting, and failures are traced instead of thrown.
        /// </summary>
        private void CatalogChangedHandler(object? sender, EventArgs? e)
        {
            void apply()
            {
                try
                {
                    this.ApplyCatalogItems();
                }
                catch (Exception exception)
                {
                    ChooserCatalogTracing.Warning("Chooser catalog apply failed. Pane={0} Error={1}", this.GetChooserPaneLabel(), exception);
                }
            }

            if (this.creationDispatcher != null && !this.creationDispatcher.CheckAccess())
            {
                this.creationDispatcher.BeginInvoke(apply);
            }
            else
            {
                apply();
            }
        }

        /// <summary>
        /// Unlike CatalogChangedHandler, this waits with Invoke until the UI thread has copied the
        /// loading state.
        /// </summary>
        private void CatalogLoadingStateChangedHandler(object? sender, EventArgs? e)
        {
            void update()
            {
                this.IsLoadingMore = this.chooserObjectCatalog.IsLoadingMore;
            }

            if (this.creationDispatcher != null && !this.creationDispatcher.CheckAccess())
            {
                this.creationDispatcher.Invoke(update);
            }
            else
            {
                update();
            }
        }

        /// <summary>
        /// Loads card display data for the objects first, then queues them for background icon
        /// loading.
        /// </summary>
        private async Task LoadCardDataAsync(IEnumerable<object> objects)
        {
            await CardDisplayDataLoader.LoadAsync(this.viewModelLoader, objects);
            this.EnqueueIconCandidates(objects, visibleFirst: false);
            this.StartIconPump();
        }

        /// <summary>
        /// Runs every enricher in turn over the same array, awaiting each one. It returns at once
        /// when there are no enrichers or no items.
        /// </summary>
        private async Task EnrichChooserItemsAsync(IEnumerable<object> objects)
        {
            if (!this.chooserItemEnrichers.Any())
            {
                return;
            }

            var itemArray = objects?.ToArray() ?? Array.Empty<object>();
            if (!itemArray.Any())
            {
                return;
            }

            ChooserDiagnostics.Information(
                "EnrichChooserItems started. itemCount={0} enricherCount={1} enrichers=[{2}]",
                itemArray.Length,
                this.chooserItemEnrichers.Count,
                string.Join(", ", this.chooserItemEnrichers.Select(item => item.GetType().Name)));

            foreach (var enricher in this.chooserItemEnrichers)
            {
                await enricher.EnrichAsync(itemArray, this.viewModelLoader);
            }

            ChooserDiagnostics.Information(
                "EnrichChooserItems completed. itemCount={0}",
                itemArray.Length);
        }

        /// <summary>
        /// Reacts only to selections published by other choosers. Clearing this pane's selection
        /// keeps the selection in one chooser at a time, and the suppress flag stops that clearing
        /// from being published again.
        /// </summary>
        private void ProjectSelectionChangedHandler(EventData eventData)
        {
            if (eventData.Sender == this || eventData.SenderScope != EventSenderScope.Chooser.ToString())
            {
                return;
            }

            lock (this.selectedItemsCollectionSynchronizationLock)
            {
                try
                {
                    this.suppressSelectionGlobalEvent = true;
                    this.ClearSelectedItems();
                }
                finally
                {
                    this.suppressSelectionGlobalEvent = false;
                }
            }
        }

        /// <summary>
        /// The timer is stopped before searching, so each debounce period leads to exactly one
        /// search.
        /// </summary>
        private async void DelaySearchTimerTickHandler(object sender, EventArgs eventArgs)
        {
            this.delaySearchTimer.Stop();
            await this.ExecuteSearchCommand(null);
        }

        /// <summary>
        /// Adds a newly created item to the catalog, preferring the blackboard's instance for the
        /// same id. Items rejected by the type filter are ignored. When this pane started the
        /// add-new workflow, the created item is also selected.
        /// </summary>
        private void ItemCreatedEventHandler(EventData eventData)
        {
            var typedEventArgs = eventData?.EventArguments as ItemCreatedEventArgs;
            if (typedEventArgs?.NewItem == null)
            {
                return;
            }

            if (!(this.WrappedObject is ChooserPaneViewModel))
            {
                return;
            }

            var resolvedItem = this.blackboard.Get(typedEventArgs.NewItem.Id.ToString())
                ?? typedEventArgs.NewItem;

            if (resolvedItem == null)
            {
                this.RefreshResultsAsync(forceRefresh: true);
                return;
            }

            if (this.typeFilter != null && !this.typeFilter.ShouldInclude(resolvedItem.GetType()))
            {
                return;
            }

            this.chooserObjectCatalog.Add(resolvedItem);

            if (this.isRequestingNewItem)
            {
                this.isRequestingNewItem = false;

                // Matching is by the event's item Id against the current Items.
                IEnumerable<ViewModelBase> itemsToSelect = this.Items?
                    .OfType<ViewModelBase>()
                    .Where(item => item.Id == typedEventArgs.NewItem.Id)
                    .ToArray() ?? Array.Empty<ViewModelBase>();

                if (itemsToSelect.Any())
                {
                    try
                    {
                        // The old selection is cleared silently, so AddSelectedItems publishes a
                        // single event carrying only the new selection.
                        this.suppressSelectionGlobalEvent = true;
                        this.ClearSelectedItems();
                        this.suppressSelectionGlobalEvent = false;
                        this.AddSelectedItems(itemsToSelect);
                    }
                    finally
                    {
                        this.suppressSelectionGlobalEvent = false;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the ids from the catalog. During a search, ApplyCatalogItems does nothing, so
        /// matching entries are also removed from Items directly.
        /// </summary>
        private void ItemRemovedEventHandler(EventData eventData)
        {
            var typedEventArgs = eventData?.EventArguments as ItemsRemovedEventArgs;
            if (typedEventArgs?.IdsRemoved == null)
            {
                return;
            }

            this.chooserObjectCatalog.Remove(typedEventArgs.IdsRemoved);

            if (this.IsSearchActive() && this.Items is IList typedCollection)
            {
                // The matches are copied to a list first, because removing from the collection
                // while enumerating it would throw.
                foreach (var item in typedCollection.Cast<object>()
                    .Where(item => typedEventArgs.IdsRemoved.Any(eventId =>
                        eventId == ((item as IKeyedObjectBase)?.Id ?? Guid.Empty)))
                    .ToList())
                {
                    typedCollection.Remove(item);
                }
            }
        }

        /// <summary>
        /// After a bulk import the catalog is discarded and refilled. The pane picks up the new
        /// content through CatalogChangedHandler.
        /// </summary>
        private void BulkImportCompleteEventHandler(EventData eventData)
        {
            this.chooserObjectCatalog.InvalidateAndRefill();
        }

        private void ClearSelectedItems()
        {
            // Clearing only a non-empty collection avoids a reset notification when nothing is
            // selected.
            if (this.SelectedItems.Count > 0)
            {
                this.SelectedItems.Clear();
            }
        }

        /// <summary>
        /// Adds the items that are not already selected, then publishes the whole selection once. A
        /// null argument throws ArgumentNullException.
        /// </summary>
        private void AddSelectedItems(IEnumerable<ViewModelBase> itemsToAdd)
        {
            if (itemsToAdd == null)
            {
                throw new ArgumentNullException(nameof(itemsToAdd));
            }

            foreach (var item in itemsToAdd)
            {
                if (!this.SelectedItems.Contains(item))
                {
                    this.SelectedItems.Add(item);
                }
            }

            this.ExecuteSelectionChanged(this.SelectedItems);
        }
    }
}
