/*
 * Hosts a RadDiagram taken from the control template and links it to an ICanvas source. Drag,
 * drop, position and selection events go to DragDropHandler or become calls on CanvasSource.
 * OnApplyTemplate finds the PART_Diagram and PART_DragPreview parts, registers custom dragging and
 * selection services, and hooks events weakly after unhooking any earlier template's diagram. Zoom
 * and pan changes are queued to the source once its content has loaded, and a saved viewport is
 * reapplied when the content loads or the template arrives; a flag keeps that restore from being
 * saved back. Zoom limits go into the static DiagramConstants, which is shared process-wide.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Controls.ViewModels;
using SolreTro.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Diagrams.Core;

namespace SolreTro.Windows.Controls
{
    /// <summary>
    /// radDiagram stays null until a template containing PART_Diagram has been applied, so every
    /// handler and command below has to tolerate a missing diagram.
    /// </summary>
    public class Canvas : Control
    {
        /// <summary>
        /// Used as the dependency property default.
        /// </summary>
        private const double MinimumZoomDefault = 0.25;
        private const double MaximumZoomDefault = 1.5;

        #region Instance Fields

        private RadDiagram radDiagram;
        private System.Windows.Controls.Canvas dragPreviewLayer;
        /// <summary>
        /// A new service is created on each template application around the current diagram;
        /// BindDraggingService keeps its Canvas and DragDropHandler in step with the dependency
        /// properties.
        /// </summary>
        private CanvasDraggingService draggingService;
        /// <summary>
        /// Holds the source whose ContentLoaded event is subscribed, so the handler can be removed
        /// from it when CanvasSource changes; the change callback does not use the old value.
        /// </summary>
        private ICanvas subscribedCanvas;
        /// <summary>
        /// Set when a restore is requested before the diagram exists; OnApplyTemplate schedules the
        /// restore once the diagram is found.
        /// </summary>
        private bool pendingViewportRestore;
        /// <summary>
        /// True only while RestoreViewport writes Zoom and Position, so the change notifications
        /// this raises are not queued back to the source.
        /// </summary>
        private bool suppressViewportSave;
        /// <summary>
        /// Non-null only while DiagramZoomChanged is subscribed to the diagram's Zoom property.
        /// </summary>
        private DependencyPropertyDescriptor zoomDescriptor;

        #endregion

        #region Dependency Properties

        /// <summary>
        /// A change moves the ContentLoaded subscription to the new source and rebinds the dragging
        /// service.
        /// </summary>
        public static readonly DependencyProperty CanvasSourceProperty =
            DependencyProperty.Register(nameof(CanvasSource), typeof(ICanvas), typeof(Canvas),
                new PropertyMetadata(null, OnCanvasSourceChanged));

        public ICanvas CanvasSource
        {
            get => (ICanvas)GetValue(CanvasSourceProperty);
            set => SetValue(CanvasSourceProperty, value);
        }

        public static readonly DependencyProperty GraphSourceProperty =
            DependencyProperty.Register(nameof(GraphSource), typeof(IObservableGraphSource), typeof(Canvas));

        public IObservableGraphSource GraphSource
        {
            get => (IObservableGraphSource)GetValue(GraphSourceProperty);
            set => SetValue(GraphSourceProperty, value);
        }

        /// <summary>
        /// A change only rebinds the dragging service; the event handlers read this property on
        /// each event, so they need no resubscription.
        /// </summary>
        public static readonly DependencyProperty DragDropHandlerProperty =
            DependencyProperty.Register(nameof(DragDropHandler), typeof(ICanvasDragDropHandler), typeof(Canvas),
                new PropertyMetadata(null, OnDragDropDependenciesChanged));

        public ICanvasDragDropHandler DragDropHandler
        {
            get => (ICanvasDragDropHandler)GetValue(DragDropHandlerProperty);
            set => SetValue(DragDropHandlerProperty, value);
        }

        public static readonly DependencyProperty ChangeManagerProperty =
            DependencyProperty.Register(nameof(ChangeManager), typeof(ICanvasChangeManager), typeof(Canvas));

        public ICanvasChangeManager ChangeManager
        {
            get => (ICanvasChangeManager)GetValue(ChangeManagerProperty);
            set => SetValue(ChangeManagerProperty, value);
        }

        public static readonly DependencyProperty ExportHandlerProperty =
            DependencyProperty.Register(nameof(ExportHandler), typeof(ICanvasExportHandler), typeof(Canvas));

        public ICanvasExportHandler ExportHandler
        {
            get => (ICanvasExportHandler)GetValue(ExportHandlerProperty);
            set => SetValue(ExportHandlerProperty, value);
        }

        /// <summary>
        /// Changes are copied straight into the static DiagramConstants, even before a template is
        /// applied.
        /// </summary>
        public static readonly DependencyProperty MinimumZoomProperty =
            DependencyProperty.Register(nameof(MinimumZoom), typeof(double), typeof(Canvas),
                new PropertyMetadata(MinimumZoomDefault, OnMinimumZoomChanged));

        public double MinimumZoom
        {
            get => (double)GetValue(MinimumZoomProperty);
            set => SetValue(MinimumZoomProperty, value);
        }

        public static readonly DependencyProperty MaximumZoomProperty =
            DependencyProperty.Register(nameof(MaximumZoom), typeof(double), typeof(Canvas),
                new PropertyMetadata(MaximumZoomDefault, OnMaximumZoomChanged));

        public double MaximumZoom
        {
            get => (double)GetValue(MaximumZoomProperty);
            set => SetValue(MaximumZoomProperty, value);
        }

        #endregion

        #region Commands

        public ICommand ExportToImageCommand { get; private set; }
        public ICommand SetPointerToolCommand { get; private set; }
        public ICommand SetPanToolCommand { get; private set; }

        /// <summary>
        /// Loaded and Unloaded drop the Zoom subscription while the control is out of the tree and
        /// restore it when the control returns. OnApplyTemplate also attaches the listener, but
        /// AttachZoomListener detaches first, so the two calls never subscribe twice.
        /// </summary>
        public Canvas()
        {
            // The command can always execute; its parameter must be the RadDiagram to export, and
            // any other parameter does nothing.
            ExportToImageCommand = new RelayCommand(ExecuteExportToImageCommand, o => true);
            // The tool commands are enabled only after the template supplies the diagram, which is
            // why OnApplyTemplate asks for a requery.
            SetPointerToolCommand = new RelayCommand(_ => SetActiveTool(MouseTool.PointerTool), _ => radDiagram != null);
            SetPanToolCommand = new RelayCommand(_ => SetActiveTool(MouseTool.PanTool), _ => radDiagram != null);
            Loaded += (s, e) => AttachZoomListener();
            Unloaded += (s, e) => DetachZoomListener();
        }

        #endregion

        /// <summary>
        /// This can run more than once for one control, so the old diagram's handlers and zoom
        /// listener are removed before the parts are looked up again. If the template has no
        /// PART_Diagram, no handlers or services are installed and the tool commands stay disabled.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Detach handlers from previous template application (theme change, etc.)
            if (radDiagram != null)
            {
                DetachZoomListener();
                WeakEventManager<RadDiagram, DragRoutedEventArgs>.RemoveHandler(radDiagram, nameof(RadDiagram.PreviewDrag), DiagramPreviewDragHandler);
                WeakEventManager<RadDiagram, DragRoutedEventArgs>.RemoveHandler(radDiagram, nameof(RadDiagram.Drag), DiagramDragHandler);
                WeakEventManager<RadDiagram, DragEventArgs>.RemoveHandler(radDiagram, nameof(RadDiagram.DragEnter), DiagramDragEnterHandler);
                WeakEventManager<RadDiagram, DragEventArgs>.RemoveHandler(radDiagram, nameof(RadDiagram.DragOver), DiagramDragOverHandler);
                WeakEventManager<RadDiagram, GiveFeedbackEventArgs>.RemoveHandler(radDiagram, nameof(RadDiagram.GiveFeedback), DiagramGiveFeedbackHandler);
                WeakEventManager<RadDiagram, DragEventArgs>.RemoveHandler(radDiagram, nameof(RadDiagram.DragLeave), DiagramDragLeaveHandler);
                WeakEventManager<RadDiagram, DragEventArgs>.RemoveHandler(radDiagram, nameof(RadDiagram.Drop), DiagramDropHandler);
                WeakEventManager<RadDiagram, PositionChangedRoutedEventArgs>.RemoveHandler(radDiagram, nameof(RadDiagram.PositionChanged), DiagramPositionChangeHandler);
                WeakEventManager<RadDiagram, MouseButtonEventArgs>.RemoveHandler(radDiagram, nameof(RadDiagram.PreviewMouseLeftButtonDown), DiagramPreviewMouseLeftButtonDown);
                WeakEventManager<RadDiagram, EventArgs>.RemoveHandler(radDiagram, nameof(RadDiagram.SelectionChanged), DiagramSelectionChangedHandler);
            }

            // GetTemplateChild gives null for a missing part, and the as casts give null for a
            // part of the wrong type.
            radDiagram = GetTemplateChild("PART_Diagram") as RadDiagram;
            dragPreviewLayer = GetTemplateChild("PART_DragPreview") as System.Windows.Controls.Canvas;

            if (radDiagram != null)
            {
                // Weak handlers keep the diagram's event lists from holding this control alive.
                WeakEventManager<RadDiagram, MouseButtonEventArgs>.AddHandler(radDiagram, nameof(RadDiagram.PreviewMouseLeftButtonDown), DiagramPreviewMouseLeftButtonDown);
                WeakEventManager<RadDiagram, DragRoutedEventArgs>.AddHandler(radDiagram, nameof(RadDiagram.PreviewDrag), DiagramPreviewDragHandler);
                WeakEventManager<RadDiagram, DragRoutedEventArgs>.AddHandler(radDiagram, nameof(RadDiagram.Drag), DiagramDragHandler);
                WeakEventManager<RadDiagram, DragEventArgs>.AddHandler(radDiagram, nameof(RadDiagram.DragEnter), DiagramDragEnterHandler);
                WeakEventManager<RadDiagram, DragEventArgs>.AddHandler(radDiagram, nameof(RadDiagram.DragOver), DiagramDragOverHandler);
                WeakEventManager<RadDiagram, GiveFeedbackEventArgs>.AddHandler(radDiagram, nameof(RadDiagram.GiveFeedback), DiagramGiveFeedbackHandler);
                WeakEventManager<RadDiagram, DragEventArgs>.AddHandler(radDiagram, nameof(RadDiagram.DragLeave), DiagramDragLeaveHandler);
                WeakEventManager<RadDiagram, DragEventArgs>.AddHandler(radDiagram, nameof(RadDiagram.Drop), DiagramDropHandler);
                WeakEventManager<RadDiagram, PositionChangedRoutedEventArgs>.AddHandler(radDiagram, nameof(RadDiagram.PositionChanged), DiagramPositionChangeHandler);
                WeakEventManager<RadDiagram, EventArgs>.AddHandler(radDiagram, nameof(RadDiagram.SelectionChanged), DiagramSelectionChangedHandler);

                // Set diagram constants
                DiagramConstants.MinimumZoom = MinimumZoom;
                // These static values are overwritten by each Canvas that applies a template and
                // by every zoom-limit change, so the last writer wins.
                DiagramConstants.MaximumZoom = MaximumZoom;

                // The service is bound to the current source and handler before it is registered,
                // so it is usable as soon as the diagram resolves it.
                draggingService = new CanvasDraggingService(radDiagram);

                // Wire drag preview renderer into the diagram template's overlay layer
                if (dragPreviewLayer != null)
                {
                    draggingService.DragPreview = new CanvasDragPreview(dragPreviewLayer, radDiagram);
                }

                BindDraggingService();

                // Replaces the diagram's own dragging and selection services; TrySelectDefineLink
                // later fetches the selection service through this same locator.
                radDiagram.ServiceLocator.Register<IDraggingService>(draggingService);
                radDiagram.ServiceLocator.Register<ISelectionService<IDiagramItem>>(new CanvasSelectionService());

                AttachZoomListener();

                // Re-evaluate command states now that the diagram is available.
                CommandManager.InvalidateRequerySuggested();

                // Covers a restore requested while the diagram was missing, and a source whose
                // content loaded before the diagram existed.
                if (pendingViewportRestore || (CanvasSource?.IsContentLoaded ?? false))
                {
                    ScheduleViewportRestore();
                }
            }
        }

        #region Event Subscriptions

        /// <summary>
        /// Detaching before attaching means at most one source has CanvasContentLoaded subscribed.
        /// AttachCanvasSource returns early on null, so the final BindDraggingService call is what
        /// clears the service's Canvas when the source is removed.
        /// </summary>
        private static void OnCanvasSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is Canvas canvasControl)
            {
                canvasControl.DetachCanvasSource();
                canvasControl.AttachCanvasSource(e.NewValue as ICanvas);
                // Keep the dragging service pointed at the current canvas source.
                canvasControl.BindDraggingService();
            }
        }

        /// <summary>
        /// A null source leaves nothing subscribed; an already-loaded source has its restore
        /// scheduled here instead of waiting for ContentLoaded.
        /// </summary>
        private void AttachCanvasSource(ICanvas canvas)
        {
            if (canvas == null)
            {
                return;
            }

            subscribedCanvas = canvas;
            subscribedCanvas.ContentLoaded += CanvasContentLoaded;
            BindDraggingService();

            if (canvas.IsContentLoaded)
            {
                ScheduleViewportRestore();
            }
        }

        private static void OnDragDropDependenciesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as Canvas)?.BindDraggingService();
        }

        /// <summary>
        /// Does nothing before the first template application; OnApplyTemplate calls it once the
        /// service exists, so no value set earlier is lost.
        /// </summary>
        private void BindDraggingService()
        {
            if (draggingService == null)
            {
                return;
            }

            draggingService.Canvas = CanvasSource;
            draggingService.DragDropHandler = DragDropHandler;
        }

        private void DetachCanvasSource()
        {
            if (subscribedCanvas == null)
            {
                return;
            }

            subscribedCanvas.ContentLoaded -= CanvasContentLoaded;
            subscribedCanvas = null;
        }

        private void CanvasContentLoaded(object sender, EventArgs e)
        {
            ScheduleViewportRestore();
        }

        /// <summary>
        /// Without a diagram, the request is only recorded. Otherwise RestoreViewport is queued
        /// twice: once at Loaded priority and again at the lower ContextIdle priority, after queued
        /// background and input work. Each run reads the saved viewport again.
        /// </summary>
        private void ScheduleViewportRestore()
        {
            if (radDiagram == null)
            {
                pendingViewportRestore = true;
                return;
            }

            pendingViewportRestore = false;
            Dispatcher.BeginInvoke(new Action(RestoreViewport), System.Windows.Threading.DispatcherPriority.Loaded);
            Dispatcher.BeginInvoke(new Action(RestoreViewport), System.Windows.Threading.DispatcherPriority.ContextIdle);
        }

        /// <summary>
        /// Leaves the diagram unchanged when there is no source or no saved viewport. For example,
        /// saved values 0.8, 120 and 40 set Zoom to 0.8 and Position to (120, 40). The finally
        /// block clears the flag even if a setter throws, so later saves are not blocked.
        /// </summary>
        private void RestoreViewport()
        {
            if (radDiagram == null || CanvasSource == null)
            {
                return;
            }

            if (!CanvasSource.TryGetSavedViewport(out double zoom, out double positionX, out double positionY))
            {
                return;
            }

            suppressViewportSave = true;
            try
            {
                radDiagram.Zoom = zoom;
                radDiagram.Position = new Point(positionX, positionY);
            }
            finally
            {
                suppressViewportSave = false;
            }
        }

        #endregion

        /// <summary>
        /// Rebuilds the whole selection on every change and hands it to the source. Entries that
        /// resolve to no view model, or that CanUserSelect rejects, are left out, and a view model
        /// reached through two entries is passed once. An empty diagram selection still sends an
        /// empty list.
        /// </summary>
        private void DiagramSelectionChangedHandler(object sender, EventArgs e)
        {
            if (CanvasSource == null || radDiagram == null)
            {
                return;
            }

            IList<CanvasItemControlViewModelBase> selectedCanvasItems = new List<CanvasItemControlViewModelBase>();

            foreach (object item in radDiagram.SelectedItems)
            {
                CanvasItemControlViewModelBase ciControlViewModelBase = ResolveDiagramSelectedItem(item);
                if (ciControlViewModelBase != null && CanvasSelectionService.CanUserSelect(ciControlViewModelBase) && !selectedCanvasItems.Contains(ciControlViewModelBase))
                {
                    selectedCanvasItems.Add(ciControlViewModelBase);
                }
            }

            CanvasSource.OnDiagramSelectionChanged(selectedCanvasItems);
        }

        /// <summary>
        /// Maps a <see cref="RadDiagram.SelectedItems"/> entry to a canvas view model, including when the selection holds a <see cref="FrameworkElement"/> or <see cref="IShape"/> instead of the shape content.
        /// </summary>
        private static CanvasItemControlViewModelBase ResolveDiagramSelectedItem(object item)
        {
            // Cases are tried in order. An object that is both a FrameworkElement and an IShape is
            // matched by its DataContext first, and by its Content only when the DataContext is
            // not a view model. Anything else gives null, and the caller skips it.
            switch (item)
            {
                case CanvasItemControlViewModelBase direct:
                    return direct;
                case FrameworkElement element when element.DataContext is CanvasItemControlViewModelBase fromDataContext:
                    return fromDataContext;
                case IShape shape when shape.Content is CanvasItemControlViewModelBase fromContent:
                    return fromContent;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Reacts only to presses inside a propeller button or a connection; both are logged, but
        /// only a connection hit outside a propeller button is selected. The event is never marked
        /// handled, so the diagram's own processing still runs.
        /// </summary>
        private void DiagramPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e?.OriginalSource is not DependencyObject source)
            {
                return;
            }

            bool isPropeller = IsPropellerVisual(source);
            RadDiagramConnection connection = FindAncestor<RadDiagramConnection>(source);
            if (!isPropeller && connection == null)
            {
                return;
            }

            CanvasPropellerDiagnostics.WriteMouseEvent(isPropeller ? "DiagramPreview.Propeller" : "DiagramPreview.Connection", connection ?? sender, e);

            if (!isPropeller)
            {
                TrySelectDefineLink(connection);
            }
        }

        /// <summary>
        /// Needs a link view model as the connection's DataContext. Links that do not require a
        /// define link get an extra log line but are still selected. IsUserSelectable is switched
        /// on before SelectItem runs, and accumulateMode false replaces the current selection
        /// instead of adding to it.
        /// </summary>
        private void TrySelectDefineLink(RadDiagramConnection connection)
        {
            if (connection?.DataContext is not CanvasLinkControlViewModel linkViewModel || radDiagram == null)
            {
                return;
            }

            IQualifiedRelationship qualifiedRelationship = linkViewModel.TypedWrappedObject?.ModelObject as IQualifiedRelationship;
            if (qualifiedRelationship == null || !CanvasLinkDiscovery.RequiresDefineLink(qualifiedRelationship))
            {
                CanvasPropellerDiagnostics.Information("DiagramPreview.Connection select non-define linkId={0} userSelectable={1} hasAssociations={2}", linkViewModel.Id, linkViewModel.IsUserSelectable, linkViewModel.HasAssociations);
            }

            if (!linkViewModel.IsUserSelectable)
            {
                linkViewModel.IsUserSelectable = true;
            }

            ISelectionService<IDiagramItem> selectionService = radDiagram.ServiceLocator.GetService<ISelectionService<IDiagramItem>>();
            selectionService?.SelectItem(connection, accumulateMode: false);
            CanvasPropellerDiagnostics.Information("DiagramPreview.Connection selected linkId={0}", linkViewModel.Id);
        }

        /// <summary>
        /// Walks up from the hit element until an element named TristateButton or
        /// ViewRelationshipsButton is found or the root is passed.
        /// </summary>
        private static bool IsPropellerVisual(DependencyObject source)
        {
            for (DependencyObject current = source; current != null; current = GetParent(current))
            {
                if (current is FrameworkElement { Name: "TristateButton" } or FrameworkElement { Name: "ViewRelationshipsButton" })
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the start element itself when it is already a T, otherwise the nearest ancestor
        /// of type T, or null.
        /// </summary>
        private static T FindAncestor<T>(DependencyObject source) where T : DependencyObject
        {
            for (DependencyObject current = source; current != null; current = GetParent(current))
            {
                if (current is T match)
                {
                    return match;
                }
            }

            return null;
        }

        /// <summary>
        /// VisualTreeHelper.GetParent accepts only Visual and Visual3D, so other objects, such as
        /// content elements inside text, are walked up through the logical tree.
        /// </summary>
        private static DependencyObject GetParent(DependencyObject current)
        {
            if (current is Visual || current is System.Windows.Media.Media3D.Visual3D)
            {
                return VisualTreeHelper.GetParent(current);
            }

            return LogicalTreeHelper.GetParent(current);
        }

        /// <summary>
        /// The result is passed on even when it is null because no DragDropHandler is set. The drop
        /// changes are committed only after the dropped items have been reported; without a source,
        /// nothing is reported or committed.
        /// </summary>
        private async void DiagramDropHandler(object sender, DragEventArgs e)
        {
            var droppedItems = DragDropHandler?.Drop(CanvasSource, radDiagram, e);
            if (CanvasSource != null)
            {
                await CanvasSource.OnItemsDroppedAsync(droppedItems);
                await CanvasSource.CommitDropChangesAsync();
            }
        }

        /// <summary>
        /// Detaching first means repeated calls from Loaded and OnApplyTemplate leave a single
        /// subscription.
        /// </summary>
        private void AttachZoomListener()
        {
            DetachZoomListener();
            if (radDiagram == null)
            {
                return;
            }

            zoomDescriptor = DependencyPropertyDescriptor.FromProperty(RadDiagram.ZoomProperty, typeof(RadDiagram));
            zoomDescriptor?.AddValueChanged(radDiagram, DiagramZoomChanged);
        }

        /// <summary>
        /// Must run against the same diagram instance the listener was added to, which is why
        /// OnApplyTemplate calls it before replacing radDiagram.
        /// </summary>
        private void DetachZoomListener()
        {
            if (zoomDescriptor == null || radDiagram == null)
            {
                return;
            }

            zoomDescriptor.RemoveValueChanged(radDiagram, DiagramZoomChanged);
            zoomDescriptor = null;
        }

        private void DiagramZoomChanged(object sender, EventArgs e)
        {
            PersistViewport();
        }

        /// <summary>
        /// The drag handler sees the new position before the viewport is queued.
        /// </summary>
        private void DiagramPositionChangeHandler(object sender, PositionChangedRoutedEventArgs e)
        {
            DragDropHandler?.PositionChanged(CanvasSource, radDiagram, e);
            PersistViewport();
        }

        /// <summary>
        /// Skipped while a restore is writing, before a diagram exists, and until the source
        /// reports its content loaded. Otherwise the current zoom and both position coordinates are
        /// queued to the source.
        /// </summary>
        private void PersistViewport()
        {
            if (suppressViewportSave || radDiagram == null || CanvasSource?.IsContentLoaded != true)
            {
                return;
            }

            CanvasSource.QueueViewportUpdate(radDiagram.Zoom, radDiagram.Position.X, radDiagram.Position.Y);
        }

        /// <summary>
        /// This drag handler and the ones below forward the source and diagram to DragDropHandler
        /// and do nothing when no handler is set.
        /// </summary>
        private void DiagramPreviewDragHandler(object sender, DragRoutedEventArgs e)
        {
            DragDropHandler?.PreviewDrag(CanvasSource, radDiagram, e);
        }

        private void DiagramDragHandler(object sender, DragRoutedEventArgs e)
        {
            DragDropHandler?.Drag(CanvasSource, radDiagram, e);
        }

        private void DiagramDragEnterHandler(object sender, DragEventArgs e)
        {
            DragDropHandler?.DragEnter(CanvasSource, radDiagram, e);
        }

        private void DiagramDragOverHandler(object sender, DragEventArgs e)
        {
            DragDropHandler?.DragOver(CanvasSource, radDiagram, e);
        }

        /// <summary>
        /// GiveFeedback is forwarded without the source or diagram.
        /// </summary>
        private void DiagramGiveFeedbackHandler(object sender, GiveFeedbackEventArgs e)
        {
            DragDropHandler?.ApplyGiveFeedback(e);
        }

        private void DiagramDragLeaveHandler(object sender, DragEventArgs e)
        {
            DragDropHandler?.DragLeave(CanvasSource, radDiagram, e);
        }

        #region DependencyProperty OnChanged Handlers

        /// <summary>
        /// Writes the new limit into the static DiagramConstants whether or not this control has a
        /// diagram yet.
        /// </summary>
        private static void OnMinimumZoomChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is Canvas canvasControl)
            {
                DiagramConstants.MinimumZoom = canvasControl.MinimumZoom;
            }
        }

        private static void OnMaximumZoomChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is Canvas canvasControl)
            {
                DiagramConstants.MaximumZoom = canvasControl.MaximumZoom;
            }
        }

        #endregion

        #region Commands

        private void ExecuteExportToImageCommand(object arg)
        {
            if (arg is RadDiagram diagram)
            {
                ExportHandler?.ExportToImage(diagram);
            }
        }

        /// <summary>
        /// Does nothing before the template supplies a diagram; CanExecute also blocks the tool
        /// commands until then.
        /// </summary>
        private void SetActiveTool(MouseTool tool)
        {
            if (radDiagram != null)
            {
                radDiagram.ActiveTool = tool;
            }
        }

        #endregion
    }
}
