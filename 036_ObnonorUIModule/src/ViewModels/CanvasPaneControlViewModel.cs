/*
 * Backs the central diagram canvas. It wraps a canvas pane model and keeps item and link view
 * models in an observable graph source, along with the canvas extents, zoom, viewport and
 * selection. The constructor subscribes to the graph source. Each added item or link is bound back
 * to this canvas and has its visibility published. It is then reported to the change manager
 * unless a load, suppression or link hydration is in progress. Each item move refreshes the
 * centers of the links attached to it and is reported as a move. Viewport changes are mirrored
 * into the wrapped model at once and queued for debounced persistence only after content has
 * loaded. The remaining handlers position dropped items, zoom on Ctrl plus the mouse wheel, and
 * clear the selection on clicks on empty canvas.
 */
using Type = System.Type;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using SolreTro.Api.Sdk;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Mapping;
using SolreTro.DependencyInjection;
using SolreTro.Globalization;
using SolreTro.Messaging;
using SolreTro.Platform.Workflow;
using SolreTro.Project.UI.ViewModel;
using SolreTro.Reflection;
using SolreTro.Windows;
using SolreTro.Windows.Converters;
using SolreTro.Windows.Controls;
using SolreTro.Windows.Controls.Input;
using SolreTro.Windows.Controls.ViewModels;
using SolreTro.Windows.Input;
using SolreTro.Windows.Threading;
using Telerik.Windows.Diagrams.Core;
using IProjectService = SolreTro.Api.ServiceDefinitions.IProjectService;
using IUIContainerService = SolreTro.Api.ServiceDefinitions.IUIContainerService;

namespace Obnonor.UIModule.ViewModels;

/// <summary>
/// Canvas Pane defines the layout and content of the central canvas region of the app.  It is responsible for
/// providing the canvas on which the selected object that is currently "in focus" in the app is overlaid and
/// rendered as an object visualization control.  The concept of the canvas is a 2D Euclidian plane defined
/// with four borders:  Top, Left, Right and Bottom.  Normally, the Left and Top extents will be zero (0)
/// but can be negative, and in such cases the content is offset by the negative amount.
/// </summary>
public partial class CanvasPaneControlViewModel : WrappedUIViewModel, ICanvas, ICanvasDefineLinkHost, ICanvasVisibilityHost
{
    public const string DragHoverPreviewCardAdornerTemplate = "DragHoverPreviewCardAdornerTemplate";
    public const int LinkLayerBottomZOrder = -100;
    public const int LinkLayerTopZOrder = -90;
    private const double WidthExtentMargin = 400.0;
    private const double HeightExtentMargin = 200.0;
    private const double HorizontalScrollAmountOnDrag = 50.0;
    private const double VerticalScrollAmountOnDrag = 50.0;
    private const double PerpendicularDropDistance = 200.0;
    private const int ViewportPersistDelayMilliseconds = 400;

    private readonly IEventAggregator eventAggregator;
    private readonly IProjectService projectService;
    private readonly IWorkflowProcessor workflowProcessor;
    private readonly IUIContainerService uiContainerService;
    private readonly IUIDispatcherObject uiDispatcherObject;
    private readonly IGenericRegistrar<IUIFactory> uiFactoryRegistrar;
    private readonly IGenericProvider<CanvasItemControlViewModel> canvasItemControlViewModelProvider;
    private readonly IGenericProvider<CanvasLinkControlViewModel> canvasLinkControlViewModelProvider;
    private readonly IGenericProvider<AutoMapper.IMapper> mapperGenericProvider;
    private readonly ICanvasDragDropHandler canvasDragDropHandler;
    private readonly ICanvasChangeManager canvasChangeManager;
    private readonly ICanvasExportHandler canvasExportHandler;
    private readonly ICanvasVisibilityService canvasVisibilityService;
    private readonly EventSourcingRequestManager eventSourcingRequestManager;
    /// <summary>
    /// While true, items added to the graph source still get their canvas binding and visibility
    /// publishing, but they are not reported to the change manager.
    /// </summary>
    private bool suppressCanvasChangeManager;
    private readonly Lazy<IUIFactory> uiFactoryLazy;
    private readonly IViewModelLoader viewModelLoader;
    private readonly IChooserObjectCatalog chooserObjectCatalog;
    private readonly ICanvasWorkspaceCache canvasWorkspaceCache;
    private readonly IBlackboard<IKeyedObjectBase> blackboard;
    private double topExtent = 0;
    private double leftExtent = 0;
    private double rightExtent = 0;
    private double bottomExtent = 0;
    private bool suppressSelectionGlobalEvent = false;
    CanvasItemControlViewModelBase lastGeneratedItem;
    private RecommendDragPreviewEventArgs cachedRecommendDragPreviewEventArgs;
    private bool cachedIsDropPreview;
    private bool isHorizontalScrollBarShowing;
    private bool isVerticalScrollBarShowing;
    private double viewportX;
    private double viewportY;
    /// <summary>
    /// The debounced persist action is obtained through EnsureViewportPersist. QueueViewportUpdate
    /// queues it only once content is loaded and no load is running.
    /// </summary>
    private DebouncedDispatcherAction viewportPersist;
    /// <summary>
    /// The two lock objects are handed to BindingOperations.EnableCollectionSynchronization. WPF
    /// takes the matching lock when it reads ViewModels or SelectedItems, so any code changing
    /// those collections off the UI thread must hold the same lock.
    /// </summary>
    private readonly object viewModelCollectionSynchronizationLock = new();
    private readonly object selectedItemsCollectionSynchronizationLock = new();
    private readonly ObservableCollection<CanvasItemControlViewModelBase> selectedItems = new();
    /// <summary>
    /// Holds the CanvasItems and CanvasLinks collections and raises ItemPositionChanged. The
    /// constructor hooks all three, so every addition and move on the diagram flows through this
    /// object.
    /// </summary>
    private readonly ObservableCanvasGraphSource canvasGraphSource = new ObservableCanvasGraphSource();
    /// <summary>
    /// While true, added items are kept out of the change manager, just as they are during loading.
    /// </summary>
    private bool isHydratingWorkspaceLinks;
    private bool isCanvasLayoutBusy;
    private string workspaceLoadStatus;
    private int objectRelationshipsFetches;
    private int objectRelationshipsCacheHits;
    private bool objectRelationshipsUnavailable;
    private int qualifiedParentLinesHydrated;
    private int nonQualifiedParentLinesSkipped;
    private long objectRelationshipsPrefetchMs;
    /// <summary>
    /// The values are tasks rather than results, so an entry for an id can exist before its
    /// relationship fetch has completed.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, Task<IList<Any>>> objectRelationshipsCache = new();

    private double cardWidth = 300.0;
    private double maxZoom = 1.0;
    private double minZoom = 0.05;
    private double zoomAmount = 1.0;
    public IDictionary<CanvasItemControlViewModelBase,CanvasItemBaseViewModel>ViewModelToUIModelMap { get; } = new Dictionary<CanvasItemControlViewModelBase, CanvasItemBaseViewModel>();
    public ObservableCollection<CanvasItemControlViewModelBase> ViewModels { get; } = new();

    protected ICollection<CanvasItemBaseViewModel> Items{ get; set; } = new List<CanvasItemBaseViewModel>();

    /// <summary>
    /// The first fourteen dependencies are required, and a null one throws ArgumentNullException.
    /// The catalog, workspace cache and blackboard are optional and may stay null. For example,
    /// with no blackboard, GetLoadedMetadataItems returns an empty sequence.
    /// </summary>
    public CanvasPaneControlViewModel(IEventAggregator eventAggregator,
        IProjectService projectService,
        IWorkflowProcessor workflowProcessor,
        IUIContainerService uiContainerService,
        IUIDispatcherObject uiDispatcherObject,
        IGenericRegistrar<IUIFactory> uiFactoryRegistrar,
        IGenericProvider<CanvasItemControlViewModel> canvasItemControlViewModelProvider,
        IGenericProvider<CanvasLinkControlViewModel> canvasLinkControlViewModelProvider,
        IGenericProvider<AutoMapper.IMapper> mapperGenericProvider,
        ICanvasDragDropHandler canvasDragDropHandler,
        ICanvasChangeManager canvasChangeManager,
        ICanvasExportHandler canvasExportHandler,
        ICanvasVisibilityService canvasVisibilityService,
        IViewModelLoader viewModelLoader,
        IChooserObjectCatalog chooserObjectCatalog = null,
        ICanvasWorkspaceCache canvasWorkspaceCache = null,
        IBlackboard<IKeyedObjectBase> blackboard = null)
    {
        this.eventAggregator = eventAggregator ?? throw new ArgumentNullException(nameof(eventAggregator));
        this.projectService = projectService ?? throw new ArgumentNullException(nameof(projectService));
        this.workflowProcessor = workflowProcessor ?? throw new ArgumentNullException(nameof(workflowProcessor));
        this.uiContainerService = uiContainerService ?? throw new ArgumentNullException(nameof(uiContainerService));
        this.uiDispatcherObject = uiDispatcherObject ?? throw new ArgumentNullException(nameof(uiDispatcherObject));
        this.uiFactoryRegistrar = uiFactoryRegistrar ?? throw new ArgumentNullException(nameof(uiFactoryRegistrar));
        this.canvasItemControlViewModelProvider = canvasItemControlViewModelProvider ?? throw new ArgumentNullException(nameof(canvasItemControlViewModelProvider));
        this.canvasLinkControlViewModelProvider = canvasLinkControlViewModelProvider ?? throw new ArgumentNullException(nameof(canvasLinkControlViewModelProvider));
        this.mapperGenericProvider = mapperGenericProvider ?? throw new ArgumentNullException(nameof(mapperGenericProvider));
        this.canvasDragDropHandler = canvasDragDropHandler ?? throw new ArgumentNullException(nameof(canvasDragDropHandler));
        this.canvasChangeManager = canvasChangeManager ?? throw new ArgumentNullException(nameof(canvasChangeManager));
        this.canvasExportHandler = canvasExportHandler ?? throw new ArgumentNullException(nameof(canvasExportHandler));
        this.canvasVisibilityService = canvasVisibilityService ?? throw new ArgumentNullException(nameof(canvasVisibilityService));
        this.viewModelLoader = viewModelLoader ?? throw new ArgumentNullException(nameof(viewModelLoader));
        this.chooserObjectCatalog = chooserObjectCatalog;
        this.canvasWorkspaceCache = canvasWorkspaceCache;
        this.blackboard = blackboard;
        // The request manager gets the same mapper provider that this view model holds.
        this.eventSourcingRequestManager = new EventSourcingRequestManager(this.mapperGenericProvider);
        // The factory is built only on the first read of UIFactory or LinkManager, so
        // UIFactoryTypeName is read at that moment and not during construction.
        this.uiFactoryLazy = new Lazy<IUIFactory>(() => { return this.uiFactoryRegistrar.Create(UIFactoryTypeName); });
        // Every command is created with a predicate that returns true, so they are always enabled.
        // Any input checks happen inside the execute methods.
        this.RemoveCommand = new AsyncRelayCommand(ExecuteRemoveCommandAsync, o => true);
        this.SelectionChangedCommand = new RelayCommand(ExecuteSelectionChanged, o => true);
        this.ViewAttachmentCommand = new AsyncRelayCommand(ExecuteViewAttachmentCommandAsync, o => true);
        this.ViewRelationshipsCommand = new AsyncRelayCommand(ExecuteViewRelationshipsCommandAsync, o => true);
        this.ZoomOutCommand = new AsyncRelayCommand(ExecuteZoomOutCommandAsync, o => true);
        this.ZoomInCommand = new AsyncRelayCommand(ExecuteZoomInCommandAsync, o => true);
        // Important to make item sources synchronized across main thread and view thread
        BindingOperations.EnableCollectionSynchronization(this.ViewModels, viewModelCollectionSynchronizationLock);
        // SelectedItems gets its own lock, separate from ViewModels, so locking one collection
        // never blocks the other.
        BindingOperations.EnableCollectionSynchronization(SelectedItems, selectedItemsCollectionSynchronizationLock);
        {
            // Items and links share one handler. That handler treats every new element as a
            // CanvasItemControlViewModelBase, whichever collection it came from.
            CollectionChangedEventManager.AddHandler(canvasGraphSource.CanvasItems, Canvas_ItemsOrLinks_CollectionChanged);
            CollectionChangedEventManager.AddHandler(canvasGraphSource.CanvasLinks, Canvas_ItemsOrLinks_CollectionChanged);
            // Position changes arrive through the generic weak event manager. The event is named
            // by nameof, so the handler stays matched if the event is renamed.
            WeakEventManager<ObservableCanvasGraphSource, CanvasItemPositionChangedEventArgs>.AddHandler(
                canvasGraphSource,
                nameof(ObservableCanvasGraphSource.ItemPositionChanged),
                Canvas_ItemPositionChanged);
            // Sync requests come in by topic string through the event aggregator, not through a
            // direct event on another object.
            this.eventAggregator.Subscribe("SolreTro.Windows.Canvas.ItemsSyncRequested", CanvasItemsSyncRequestedHandler);
        }
    }

    /// <summary>
    /// Positions assigned while loading are not treated as user moves and are ignored entirely. For
    /// anchors, link center refresh is skipped, but the move is still reported to the change
    /// manager.
    /// </summary>
    private void Canvas_ItemPositionChanged(object sender, CanvasItemPositionChangedEventArgs e)
    {
        if (IsLoading)
        {
            return;
        }

        if (e.Item is not CanvasAnchorControlViewModel)
        {
            RefreshConnectedLinkCenterPositions(e.Item);
        }

        canvasChangeManager.OnMoved(e.Item);
    }

    /// <summary>
    /// Recomputes the center of every link attached to the item. Association lines and null links
    /// are skipped, and a null item does nothing.
    /// </summary>
    private void RefreshConnectedLinkCenterPositions(CanvasItemControlViewModelBase item)
    {
        if (item is null)
        {
            return;
        }
        foreach (var link in GetCanvasLinks(item))
        {
            if (link is not null && !link.IsAssociationLine)
            {
                link.RefreshCenterPosition();
            }
        }
    }

    /// <summary>
    /// This is the handler for registering additions and removals to the collection of entities depicted as
    /// CanvasItems and CanvasLinks which comprise the Telerik RadDiagram.  Additions and removals to this
    /// collection are monitored, and the results are used to internally track any changes to the state of the
    /// entities which are portrayed in the visualization of the CanvasPaneControl.
    /// </summary>
    /// <param name="sender">The object which triggers the event</param>
    /// <param name="e">The NotifyCollectionChangedEventArgs which describe the additions and removals of entities from the RadDiagram</param>
    private void Canvas_ItemsOrLinks_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        // Only Add is handled here. Removals, replacements, moves and resets produce no work in
        // this handler.
        if (e.Action == NotifyCollectionChangedAction.Add)
        {
            IList<CanvasItemControlViewModelBase> addedViewModels = new List<CanvasItemControlViewModelBase>();
            // The foreach casts each new element, so every added item or link must derive from
            // CanvasItemControlViewModelBase or the cast throws.
            foreach (CanvasItemControlViewModelBase added in e.NewItems)
            {
                // The back-reference is set first, so later steps and the change manager see an
                // item already bound to this canvas.
                added.Canvas = this;

				if (added.TypedWrappedObject != null)
				{
					// ParentCanvas becomes null when the wrapped object is not a
					// CanvasPaneViewModel, because of the as cast.
					added.TypedWrappedObject.ParentCanvas = this.WrappedObject as CanvasPaneViewModel;
				}


                addedViewModels.Add(added);
                // Visibility is published for every added item even during a load, because the
                // early return below comes only after this loop.
                PublishCanvasCardVisibilityToTables(added);
            }
            // This return skips only the change-manager report. Canvas binding and visibility
            // publishing have already run for the whole batch.
            if (IsLoading || suppressCanvasChangeManager || isHydratingWorkspaceLinks)
            {
                return;
            }
            canvasChangeManager.OnAdd(addedViewModels);
        }
    }

    public ICommand RemoveCommand { get; private set; }
        
    public ICommand ViewAttachmentCommand { get; private set; }

    public ICommand SelectionChangedCommand { get; private set; }

    public ICommand ViewRelationshipsCommand { get; }

    public ICommand ZoomCommand { get; }

    public ICommand ZoomOutCommand { get; }

    public ICommand ZoomInCommand { get; }

    public event EventHandler ContentLoaded;

    /// <summary>
    /// Gates viewport persistence. Until it is true, QueueViewportUpdate updates values without
    /// queuing a save.
    /// </summary>
    public bool IsContentLoaded { get; private set; }

    public bool IsCanvasLayoutBusy
    {
        get => isCanvasLayoutBusy;
        private set => ChangeProperty(ref isCanvasLayoutBusy, value);
    }

    public string WorkspaceLoadStatus
    {
        get => workspaceLoadStatus;
        private set => ChangeProperty(ref workspaceLoadStatus, value);
    }

    public double CardWidth
    {
        get => cardWidth;
        set => ChangeProperty(ref cardWidth, value);
    }

    public IObservableGraphSource GraphSource => canvasGraphSource;

    public ICanvasDragDropHandler DragDropHandler => canvasDragDropHandler;

    public ICanvasChangeManager ChangeManager => canvasChangeManager;

    public ICanvasExportHandler CanvasExportHandler => canvasExportHandler;

    public ObservableCollection<CanvasItemControlViewModelBase> SelectedItems => selectedItems;

    public double LeftExtent
    {
        get => leftExtent;
        set => ChangeProperty(ref leftExtent, value);
    }

    public double TopExtent
    {
        get => topExtent;
        set => ChangeProperty(ref topExtent, value);
    }

    public double RightExtent
    {
        get => rightExtent;
        set => ChangeProperty(ref rightExtent, value);
    }

    public double BottomExtent
    {
        get => bottomExtent;
        set => ChangeProperty(ref bottomExtent, value);
    }

    /// <summary>
    /// Example: LeftExtent -150 and RightExtent 850 give a width of 1000. HeightExtent is computed
    /// the same way from top and bottom.
    /// </summary>
    public double WidthExtent => rightExtent - leftExtent;

    public double HeightExtent => bottomExtent - topExtent;

    /// <summary>
    /// Only negative left and top extents become padding, and right and bottom are always zero.
    /// Example: LeftExtent -150 and TopExtent 20 give Thickness(150, 0, 0, 0), which shifts content
    /// right so the item at x = -150 lands at the visible edge.
    /// </summary>
    public Thickness OffsetThickness => new Thickness(
        LeftExtent >= 0.0 ? 0.0 : Math.Abs(LeftExtent),
        TopExtent >= 0.0 ? 0.0 : Math.Abs(TopExtent),
        0.0,
        0.0);

    public double ZoomAmount
    {
        get => zoomAmount;
        set => ChangeProperty(ref zoomAmount, value);
    }

    public double ViewportX => viewportX;

    public double ViewportY => viewportY;

    /// <summary>
    /// Returns true when a stored viewport exists.
    /// </summary>
    public bool TryGetSavedViewport(out double zoomAmount, out double viewportX, out double viewportY)
    {
        if (this.WrappedObject is CanvasPaneViewModel canvas && canvas.ZoomAmount > 0)
        {
            zoomAmount = canvas.ZoomAmount;
            viewportX = canvas.ViewportX;
            viewportY = canvas.ViewportY;
            return true;
        }

        zoomAmount = 0;
        viewportX = 0;
        viewportY = 0;
        return false;
    }

    /// <summary>
    /// Zoom raises a ZoomAmount change notification, while ViewportX and ViewportY change silently.
    /// All three are copied into the wrapped model at once, even during loading. Only the queued
    /// persistence waits until content is loaded and no load is in progress.
    /// </summary>
    public void QueueViewportUpdate(double zoomAmount, double viewportX, double viewportY)
    {
        ChangeProperty(ref this.zoomAmount, zoomAmount, nameof(ZoomAmount));
        this.viewportX = viewportX;
        this.viewportY = viewportY;

        if (this.WrappedObject is CanvasPaneViewModel canvas)
        {
            canvas.ZoomAmount = zoomAmount;
            canvas.ViewportX = viewportX;
            canvas.ViewportY = viewportY;
        }

        if (!IsContentLoaded || IsLoading)
        {
            return;
        }

        EnsureViewportPersist().Queue();
    }

    public double MinZoom
    {
        get => minZoom;
        set => ChangeProperty(ref minZoom, value);
    }

    public double MaxZoom
    {
        get => maxZoom;
        set => ChangeProperty(ref maxZoom, value);
    }

    public bool IsHorizontalScrollBarShowing
    {
        get => isHorizontalScrollBarShowing;
        set => ChangeProperty(ref isHorizontalScrollBarShowing, value);
    }

    public bool IsVerticalScrollBarShowing
    {
        get => isVerticalScrollBarShowing;
        set => ChangeProperty(ref isVerticalScrollBarShowing, value);
    }

    /// <summary>
    /// LinkManager returns this same factory instance, which compiles only because IUIFactory is
    /// usable as an ICanvasLinkManager.
    /// </summary>
    internal IUIFactory UIFactory => uiFactoryLazy.Value;

    public ICanvasLinkManager LinkManager => UIFactory;

    /// <summary>
    /// Falls back to Guid.Empty when the wrapped object is not a CanvasPaneViewModel or when its
    /// container or project is null.
    /// </summary>
    public Guid ProjectId => (WrappedObject as CanvasPaneViewModel)?.UIContainer?.Project?.Id ?? Guid.Empty;

    /// <summary>
    /// Active project configuration metadata (lists and items).
    /// </summary>
    public IMetadata ProjectMetadata
    {
        // Resolution order: a null project gives null. Project metadata with at least one non-null
        // list item is returned directly. Otherwise a project that is an IMetadataFactory
        // generates metadata, falling back to project.Metadata if generation returns null. Any
        // other project returns its metadata even if it is empty.
        get
        {
            var project = (WrappedObject as CanvasPaneViewModel)?.UIContainer?.Project;
            if (project == null)
            {
                return null;
            }

            if (HasUsableMetadataLists(project.Metadata))
            {
                return project.Metadata;
            }

            if (project is IMetadataFactory metadataFactory)
            {
                return metadataFactory.GenerateMetadata() ?? project.Metadata;
            }

            return project.Metadata;
        }
    }

    /// <returns>Loaded metadata items of <paramref name="itemType"/> from the shared blackboard.</returns>
    public IEnumerable<IMetadataItem> GetLoadedMetadataItems(Type itemType)
    {
        // A null type or a missing blackboard gives an empty array. Each call builds a new list.
        if (itemType == null || blackboard == null)
        {
            return Array.Empty<IMetadataItem>();
        }

        var result = new List<IMetadataItem>();
        var loaded = blackboard.GetAll() ?? Enumerable.Empty<IKeyedObjectBase>();
        foreach (var keyed in loaded)
        {
            // An object must be both an IMetadataItem and an instance of itemType. Passing a base
            // type therefore also returns items of derived types.
            if (keyed is IMetadataItem metadataItem && itemType.IsInstanceOfType(keyed))
            {
                result.Add(metadataItem);
            }
        }

        return result;
    }

    /// <summary>
    /// Returns true only when some list holds a non-null item. Null lists, null Items collections
    /// and null entries are skipped, so metadata whose lists are all empty counts as unusable.
    /// </summary>
    private static bool HasUsableMetadataLists(IMetadata metadata)
    {
        if (metadata?.Lists == null)
        {
            return false;
        }

        foreach (var list in metadata.Lists)
        {
            if (list?.Items == null)
            {
                continue;
            }

            foreach (var item in list.Items)
            {
                if (item != null)
                {
                    return true;
                }
            }
        }

        return false;
    }

    public EventSourcingRequestManager EventSourcingRequestManager => eventSourcingRequestManager;

    [System.Obsolete("Replaced by new Telerik RadDiagram drag-drop impelementation.  Keeping this for reference until all features can be re-implemented.")]
    public async void OnDrop(object sender, DragEventArgs e)
        {
            // A null argument throws. Data that is not serializable, null, not a drag context, or
            // blocked by the target makes the method return silently before anything changes.
            if (e is null)
            {
                throw new ArgumentNullException(nameof(e));
            }

            if (!e.Data.GetDataPresent(DataFormats.Serializable))
            {
                return;
            }
            object data = e.Data.GetData(DataFormats.Serializable);

            if(data is null)
            {
                return;
            }

            if (data is not UIDragDropSourceContext uiDragDropSourceContext)
            {
                return;
            }

            if (uiDragDropSourceContext?.IsBlockRequestedByTargetObject == true)
            {
                return;
            }

            // The drop point is measured against the Canvas found inside the ListBox sender. The
            // enclosing Selector supplies the item container generator that ResolveOverlap works
            // with.
            System.Windows.Controls.Canvas canvas = (sender as System.Windows.Controls.ListBox).FindDescendant(typeof(System.Windows.Controls.Canvas)) as System.Windows.Controls.Canvas;
            System.Windows.Controls.Primitives.Selector itemsControl = canvas.FindParent(typeof(System.Windows.Controls.Primitives.Selector)) as System.Windows.Controls.Primitives.Selector;

            Point dropPosition = e.GetPosition(canvas);
            // Only non-string enumerable payloads are handled. Any other payload returns without
            // submitting changes.
            if (uiDragDropSourceContext.Data is IEnumerable enumerable && !(uiDragDropSourceContext.Data is string))
            {
                List<CanvasItemControlViewModelBase> modified = new List<CanvasItemControlViewModelBase>();
                foreach (var item in enumerable)
                {
                    CanvasItemControlViewModel viewModel = item as CanvasItemControlViewModel;
                    // An item counts as self when it is a canvas view model and either equals the
                    // drop target or no target was given. Example: dragging cards on empty canvas
                    // repositions them.
                    bool isSelf = viewModel != null && uiDragDropSourceContext.TargetObject != null && viewModel == uiDragDropSourceContext.TargetObject ||
                        viewModel != null && uiDragDropSourceContext.TargetObject == null;
                    if (isSelf)
                    {
                        // The drop point minus the origin offset keeps the grab point under the
                        // pointer. Example: a drop at (500, 300) with offset (40, 20) gives Left
                        // 460 and Top 280.
                        viewModel.Top = dropPosition.Y - uiDragDropSourceContext.OriginOffset.Y;
                        viewModel.Left = dropPosition.X - uiDragDropSourceContext.OriginOffset.X;
                        ResolveOverlap(itemsControl.ItemContainerGenerator, viewModel);
                    }

                    // A model object dragged in from outside is looked up as its canvas item. Only
                    // a hidden item is made visible and overlap-checked, so an already visible
                    // item keeps its position.
                    SolreTro.DataTypes.IKeyedObjectBase keyedObject = item as SolreTro.DataTypes.IKeyedObjectBase;
                    if (keyedObject != null && viewModel == null)
                    {
                        viewModel = GetCanvasItemFromModelItem(keyedObject) as CanvasItemControlViewModel;
                        if (!viewModel.IsVisible)
                        {
                            viewModel.IsVisible = true;
                            ResolveOverlap(itemsControl.ItemContainerGenerator, viewModel);
                        }
                    }

                    if (viewModel != null)
                    {
                        AssureWidthExtents(viewModel);
                        // Link handling runs only for items dragged in from outside. Repositioned
                        // self items keep their existing links.
                        if (!isSelf)
                        {
                            HandleLinks(uiDragDropSourceContext, viewModel);
                        }
                        modified.Add(viewModel);
                    }
                }

                // Every touched item is added to the selection before the single submit below
                // sends all changes together.
                AddSelectedItems(modified, true);
            }
            else
            {
                return;
            }
            await SubmitChangesWithNotificationsAsync().ConfigureAwait(true);
        }

        [System.Obsolete("Replaced by new Telerik RadDiagram drag-drop impelementation.  Keeping this for reference until all features can be re-implemented.")]
        public void OnDragOver(object sender, DragEventArgs e)
        {
            // The steps mirror OnDrop, but nothing moves here: the method only sets drag effects,
            // updates the preview and auto-scrolls.
            if (e is null)
            {
                throw new ArgumentNullException(nameof(e));
            }

            if (!e.Data.GetDataPresent(DataFormats.Serializable))
            {
                return;
            }
            UIDragDropSourceContext uiDragDropSourceContext = (e.Data.GetData(DataFormats.Serializable)) as UIDragDropSourceContext;

            if(uiDragDropSourceContext?.Data is null)
            {
                return;
            }

            if(!(uiDragDropSourceContext.Data is IEnumerable) || uiDragDropSourceContext.Data is string)
            {
                return;
            }

            int draggedCount = 0;
            bool isSelf = false;
            // The foreach casts every element to IKeyedObjectBase. The loop stops at the first
            // element whose Id matches the target canvas item, which marks the drag as self.
            foreach (IKeyedObjectBase draggedObject in uiDragDropSourceContext.Data as IEnumerable)
            {
                draggedCount++;

                CanvasItemControlViewModel viewModel = uiDragDropSourceContext.TargetObject as CanvasItemControlViewModel;
                if (viewModel != null && viewModel.Id == draggedObject.Id)
                {
                    isSelf = true;
                    break;
                }
            }

            if(draggedCount == 0)
            {
                return;
            }

            // Self takes precedence over a block: a self drag gets Move even when the target asks
            // to block. An unblocked drag from outside gets Scroll or Copy and is left unhandled,
            // while a blocked one gets None.
            if (!uiDragDropSourceContext.IsBlockRequestedByTargetObject && !isSelf)
            {
                e.Effects = DragDropEffects.Scroll | DragDropEffects.Copy;
            }
            else if (isSelf)
            {
                e.Effects = DragDropEffects.Move;
                e.Handled = true;
            }
            else
            {
                e.Effects = DragDropEffects.None;
                e.Handled = true;
            }

            // The preview is recommended even when the effect is None, so the drag still gets a
            // preview on blocked targets.
            RecommendDragPreview(uiDragDropSourceContext);

            // The pointer is measured relative to the first ScrollViewer under the sender.
            // HandleScroll uses that position to scroll while dragging near the edges.
            System.Windows.Controls.ScrollViewer scrollViewer = (sender as DependencyObject).FindDescendant(typeof(System.Windows.Controls.ScrollViewer)) as System.Windows.Controls.ScrollViewer;
            if (scrollViewer != null)
            {
                Point pointerPosition = e.GetPosition(scrollViewer);
                HandleScroll(scrollViewer, pointerPosition);
            }
        }

        [System.Obsolete("Replaced by new Telerik RadDiagram drag-drop impelementation.  Keeping this for reference until all features can be re-implemented.")]
        public void OnDragLeave(object sender, DragEventArgs e)
        {
            ClearRecommendedDragPreview();
        }

        public void OnMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (e is null)
            {
                throw new ArgumentNullException(nameof(e));
            }

            // The mask test passes whenever Ctrl is among the held modifiers, so Ctrl+Shift also
            // zooms. Without Ctrl the event stays unhandled and reaches other handlers.
            if ((Keyboard.Modifiers & ModifierKeys.Control) > 0)
            {
                if (e.Delta > 0)
                {
                    // Zooming in moves in steps of 0.2 and is clamped only once it reaches a bound. For
                    // example, with MaxZoom 1.0 a zoom of 0.9 becomes 1.1 before the next step is
                    // held at 1.0. Zooming out stops at MinZoom, so with MinZoom 0.05 a zoom of 0.1 steps to 0.05.
                    ZoomAmount = ZoomAmount >= MaxZoom ? MaxZoom : ZoomAmount + 0.2;
                }
                else
                {
                    ZoomAmount = Math.Max(MinZoom, ZoomAmount - 0.2);
                }
                // Marking the event handled stops the Ctrl-wheel gesture from also scrolling.
                e.Handled = true;
            }
        }

        public void OnMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            UIElement canvas = sender as UIElement;
            if (canvas == null)
            {
                return;
            }

            // The hit test finds the topmost visual at the release point. Only a hit on the bare
            // Canvas or ScrollViewer counts as empty space and clears the selection. Clicks that
            // land on item visuals, or that hit nothing, leave the selection as it was.
            HitTestResult hit = VisualTreeHelper.HitTest(canvas, e.GetPosition(canvas));
            if (hit != null)
            {
                if (hit.VisualHit is System.Windows.Controls.Canvas || hit.VisualHit is System.Windows.Controls.ScrollViewer)
                {
                    ClearSelectedItems();
                }
            }
        }
}
