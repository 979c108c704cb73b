/*
 * Extends the diagram's dragging service so that the drop decision is made on release. StartDrag
 * snapshots each card view model's position and starts the preview; Drag does not pass points to
 * the base service but updates the tracked drop-aware shape, the hover state and the preview.
 * CompleteDrag either hands the items to the drop handler and restores the snapshotted positions,
 * or lets the base service move the items to the last pointer position. The dragged items, last
 * point and start positions are filled by StartDrag and read by the later calls.
 */
using System.Collections;
using System.Windows;
using SolreTro.Windows.Controls.ViewModels;
using Telerik.Windows.Diagrams.Core;

namespace SolreTro.Windows.Controls;

public class CanvasDraggingService(IGraphInternal graph) : DraggingService(graph)
{
    /// <summary>
    /// Last pointer position given to Drag; CompleteDrag resolves the drop or the move at this
    /// point.
    /// </summary>
    private Point lastDragPoint;
    /// <summary>
    /// Items from the current StartDrag; Drag does nothing while it is null.
    /// </summary>
    private IEnumerable<IDiagramItem>? draggingItems;
    /// <summary>
    /// Drop-aware shape currently under the pointer, kept to tell when the pointer moves onto or
    /// off one.
    /// </summary>
    private IDragDropAware? lastDragOverShape;

    /// <summary>
    /// Each card view model's position at StartDrag, used to put cards back after a drop.
    /// </summary>
    private readonly Dictionary<CanvasItemControlViewModel, Point> dragStartPositions = new();

    public ICanvasDragPreview? DragPreview { get; set; }

    public ICanvas? Canvas { get; set; }

    public ICanvasDragDropHandler? DragDropHandler { get; set; }

    public override bool StartDrag(IEnumerable<IDiagramItem> models, Point currentPoint)
    {
        // When the base declines the drag, no state is recorded and no preview starts.
        if (!base.StartDrag(models, currentPoint))
        {
            return false;
        }

        this.draggingItems = models;
        this.lastDragPoint = currentPoint;
        // Positions are taken before any movement, so they are the true start positions.
        CaptureStartPositions(models, this.dragStartPositions);

        this.DragPreview?.Begin(models, currentPoint);

        return true;
    }

    public override void Drag(Point newPoint)
    {
        // A repeated point, or a Drag without a successful StartDrag, is ignored.
        if (newPoint == this.lastDragPoint || this.draggingItems == null)
        {
            return;
        }

        // base.Drag is not called here, so the diagram items keep their place while the preview
        // follows the pointer; CompleteDrag applies the move once at the end.
        this.OnDragging(this.lastDragPoint, newPoint, this.draggingItems, this.GetTopDropAwareShapeUnderCurrentPoint());
        this.lastDragPoint = newPoint;

        // Hover is recomputed at each new point from the view models of the dragged cards.
        this.DragDropHandler?.UpdateHover(this.Canvas,
            this.Graph as Telerik.Windows.Controls.RadDiagram,
            newPoint,
            this.GetDragSources());

        this.DragPreview?.Move(newPoint);
    }

    public override void CompleteDrag()
    {
        var dragSources = this.GetDragSources();
        var diagram = this.Graph as Telerik.Windows.Controls.RadDiagram;
        // With no drop handler the hit is empty, and the release ends in an ordinary move.
        var hit = this.DragDropHandler != null
            ? CanvasDragDropHandler.ResolveAllowedDrop(diagram, this.lastDragPoint, dragSources)
            : CanvasDropHit.Empty;

        // Hover and preview are cleared first so neither stays showing, whichever branch follows.
        this.DragDropHandler?.ClearDropHover();
        this.DragPreview?.End();

        if (this.Canvas != null
            && this.DragDropHandler != null
            && (hit.Card != null || hit.Link != null))
        {
            // When a card or link is hit, the dragged items go to the drop handler instead of
            // being moved.
            var droppedItems = this.DragDropHandler.DropAt(this.Canvas, diagram, this.lastDragPoint, dragSources);

            // Restoring both before and after base.CompleteDrag leaves each dragged card at its
            // start position whatever the base does on completion.
            RestoreCardPositions(this.dragStartPositions);
            base.CompleteDrag();
            RestoreCardPositions(this.dragStartPositions);

            // Not awaited, so CompleteDrag returns before the drop's asynchronous steps finish.
            FinishDrop(droppedItems);

            return;
        }

        // The final point is sent to the base first, so the items land where the pointer was last
        // seen even when the base skipped that step, as it does over a drop-aware shape.
        base.Drag(this.lastDragPoint);
        base.CompleteDrag();
    }

    /// <summary>
    /// Notifies the canvas of the dropped items and only then commits the changes; with no canvas
    /// nothing happens.
    /// </summary>
    private async void FinishDrop(IEnumerable<CanvasItemControlViewModelBase> droppedItems)
    {
        if (this.Canvas == null)
        {
            return;
        }

        await this.Canvas.OnItemsDroppedAsync(droppedItems);
        await this.Canvas.CommitDropChangesAsync();
    }

    /// <summary>
    /// Clears the map first, then records each dragged FrameworkElement's card view model once; a
    /// view model seen again keeps its first position, and non-element items are skipped.
    /// </summary>
    public static void CaptureStartPositions(
        IEnumerable? models,
        IDictionary<CanvasItemControlViewModel, Point> startPositions)
    {
        startPositions?.Clear();

        if (models == null || startPositions == null)
        {
            return;
        }

        foreach (var item in models)
        {
            if (item is not FrameworkElement element)
            {
                continue;
            }

            if (element.DataContext is CanvasItemControlViewModel viewModel && !startPositions.ContainsKey(viewModel))
            {
                startPositions.Add(viewModel, viewModel.Position);
            }
        }
    }

    /// <summary>
    /// Writes each recorded position back onto its view model; the map is left unchanged, so it can
    /// be applied more than once.
    /// </summary>
    public static void RestoreCardPositions(IDictionary<CanvasItemControlViewModel, Point>? startPositions)
    {
        if (startPositions == null)
        {
            return;
        }

        foreach (var startPosition in startPositions)
        {
            if (startPosition.Key != null)
            {
                startPosition.Key.Position = startPosition.Value;
            }
        }
    }

    /// <summary>
    /// Collects the card view models behind the dragged elements, as plain objects, in drag order;
    /// empty when no drag is active.
    /// </summary>
    private IList<object?> GetDragSources()
        => (this.draggingItems ?? [])
            .OfType<FrameworkElement>()
            .Select(item => item.DataContext)
            .OfType<CanvasItemControlViewModel>()
            .Cast<object?>()
            .ToList();

    /// <summary>
    /// Moving onto a different drop-aware shape records it, with a leave for the previous one;
    /// moving off all shapes records a leave and clears the tracking.
    /// </summary>
    private void OnDragging(Point oldValue, Point newValue, IEnumerable<IDiagramItem> items, IDragDropAware? dropAwareShape)
    {
        var args = new DragItemsEventArgs(oldValue, newValue, items);

        if (dropAwareShape != null)
        {
            if (this.lastDragOverShape == null || this.lastDragOverShape != dropAwareShape)
            {
                args.DragOverShape = dropAwareShape;

                if (this.lastDragOverShape != null)
                {
                    this.OnDragLeave(args);
                }

                this.lastDragOverShape = dropAwareShape;
            }
        }
        else if (this.lastDragOverShape != null)
        {
            if (dropAwareShape == null || this.lastDragOverShape != dropAwareShape)
            {
                this.OnDragLeave(args);
            }
        }
    }

    /// <summary>
    /// Puts the shape being left on the args and forgets it.
    /// </summary>
    private void OnDragLeave(DragItemsEventArgs args)
    {
        args.DragOverShape = this.lastDragOverShape;
        this.lastDragOverShape = null;
    }

    /// <summary>
    /// Picks the drop-aware shape with the highest ZIndex whose rotated bounds contain the last
    /// point, ignoring dragged, disabled and hidden shapes. Filtering for drop awareness after
    /// sorting means a non-aware shape above does not hide an aware one below; among equal ZIndex
    /// values the later shape wins, since OrderBy keeps tie order.
    /// </summary>
    private IDragDropAware? GetTopDropAwareShapeUnderCurrentPoint()
    {
        if (this.draggingItems != null)
        {
            return this.Graph.Shapes
                .Except(this.draggingItems.OfType<IShape>())
                .Where(x => x.IsEnabled && x.Visibility == Visibility.Visible
                    && x.Bounds.Contains(this.lastDragPoint, x.RenderTransformOrigin, x.RotationAngle))
                .OrderBy(x => x.ZIndex)
                .OfType<IDragDropAware>()
                .LastOrDefault();
        }

        return null;
    }
}
