/*
 * Handles dragging items onto a diagram canvas. It works out which card or link under the pointer
 * may accept the dragged model objects, highlights that target and sets the cursor while dragging,
 * and on drop reuses or creates cards at a free spot inside the view and links them to the hit
 * target. Drag data arrives either as a Telerik payload or as a serializable
 * UIDragDropSourceContext. Both are reduced to view models and then to keyed model objects, whose
 * ids feed the hit test. DragOver and UpdateHover set dropHoverTarget and dropCursorKind,
 * DragLeave and DropAt clear them, and ApplyGiveFeedback reads the cursor kind left by the last
 * DragOver.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Messaging;
using SolreTro.Windows.Controls.ViewModels;
using Telerik.Windows.Controls.Diagrams;

namespace SolreTro.Windows.Controls
{
    public class CanvasDragDropHandler : ICanvasDragDropHandler
    {
        /// <summary>
        /// Size given to newly created cards, and the fallback size for any card that reports no
        /// positive width or height.
        /// </summary>
        public const double DropCardWidth = 200d;
        public const double DropCardHeight = 150d;
        /// <summary>
        /// Gap kept around every obstacle when FindClearDropPosition searches for a free spot.
        /// </summary>
        public const double DropClearance = 20d;
        /// <summary>
        /// Extra width added to every occupied footprint, so a new card is not placed under a
        /// neighbour's hover adorner.
        /// </summary>
        public const double HoverAdornerWidth = 25d;
        public const double AllowedLinkBorderThickness = 6d;

        private readonly IEventAggregator eventAggregator;
        /// <summary>
        /// The single card or link currently flagged IsDragOver. Only one target is highlighted at
        /// a time, and ClearDropHover resets it.
        /// </summary>
        private CanvasItemControlViewModelBase dropHoverTarget;
        /// <summary>
        /// Cursor kind chosen by the most recent SetDropCursor call. ApplyGiveFeedback reads it, so
        /// it reflects the last DragOver or clear.
        /// </summary>
        private CanvasDropCursorKind dropCursorKind;

        public CanvasDragDropHandler(IEventAggregator eventAggregator)
        {
            this.eventAggregator = eventAggregator ?? throw new ArgumentNullException(nameof(eventAggregator));
        }

        /// <summary>
        /// Does nothing when there is no data or no effect is allowed. Otherwise it converts the
        /// pointer into diagram coordinates and delegates to DropAt.
        /// </summary>
        public IEnumerable<CanvasItemControlViewModelBase> Drop(
            ICanvas canvas,
            global::Telerik.Windows.Controls.RadDiagram radDiagram,
            DragEventArgs e)
        {
            if (e?.Data == null || e.AllowedEffects == DragDropEffects.None)
            {
                return Array.Empty<CanvasItemControlViewModelBase>();
            }

            var dragData = GetDragSourcesFromEvent(e);
            var dropPoint = GetDiagramPoint(radDiagram, e);
            return this.DropAt(canvas, radDiagram, dropPoint, dragData);
        }

        /// <summary>
        /// Resolves the target with the same filter used while hovering, so the drop lands on the
        /// highlighted card or link. The result holds the cards and the links that were created.
        /// </summary>
        public IEnumerable<CanvasItemControlViewModelBase> DropAt(
            ICanvas canvas,
            global::Telerik.Windows.Controls.RadDiagram radDiagram,
            Point diagramPoint,
            IEnumerable<object> dragSources)
        {
            var dropViewModels = NormalizeDragData(dragSources);
            var hit = ResolveAllowedDrop(radDiagram, diagramPoint, dropViewModels);
            // The highlight and cursor are reset before placement, whatever the drop produces.
            this.ClearDropHover();

            var visibleBounds = GetVisibleDiagramBounds(radDiagram);
            var cardSize = new Size(DropCardWidth, DropCardHeight);
            // Example: with bounds (0,0,1000,800), a drop at (950,700) is clamped to (800,650) so
            // the whole 200x150 card stays visible.
            var spawnTopLeft = ClampCardToBounds(diagramPoint, cardSize, visibleBounds);
            return PlaceAndLinkDroppedItems(
                canvas,
                dropViewModels,
                spawnTopLeft.Y,
                spawnTopLeft.X,
                hit.Card,
                hit.Link,
                visibleBounds);
        }

        /// <summary>
        /// Highlights the allowed target and updates the cursor for the current pointer position.
        /// </summary>
        public void UpdateHover(ICanvas canvas, global::Telerik.Windows.Controls.RadDiagram radDiagram, Point diagramPoint, IEnumerable<object> dragSources)
        {
            var dropViewModels = NormalizeDragData(dragSources);
            var hit = ResolveAllowedDrop(radDiagram, diagramPoint, dropViewModels);
            // A card takes priority over a link. The cast lets the ?? operator combine the two
            // view model types.
            var hoverTarget = (CanvasItemControlViewModelBase)hit.Card ?? hit.Link;
            this.SetDropHover(hoverTarget);
            // The cursor comes from a separate hover hit test, which can report a rejected target;
            // the highlight only ever shows an allowed one.
            SetDropCursor(GetDropCursorKind(radDiagram, diagramPoint, dropViewModels), radDiagram);
        }

        /// <summary>
        /// Returns Default when nothing keyed is dragged or nothing is under the pointer. It
        /// returns NotAllowed when something is hit but the filter rejects it, and Link otherwise.
        /// </summary>
        public static CanvasDropCursorKind GetDropCursorKind(
            global::Telerik.Windows.Controls.RadDiagram radDiagram,
            Point diagramPoint,
            IEnumerable<object> dragSources)
        {
            var dropViewModels = NormalizeDragData(dragSources);
            if (dropViewModels.Count == 0)
            {
                return CanvasDropCursorKind.Default;
            }

            var sourceIds = GetSourceObjectIds(dropViewModels);
            var allHit = CanvasConnectionHitTest.ResolveHoverTarget(radDiagram, diagramPoint, sourceIds);
            if (allHit.Card == null && allHit.Link == null)
            {
                return CanvasDropCursorKind.Default;
            }

            var allowedHit = FilterAllowedDropTarget(allHit, dropViewModels);
            if (allowedHit.Card == null && allowedHit.Link == null)
            {
                return CanvasDropCursorKind.NotAllowed;
            }

            return CanvasDropCursorKind.Link;
        }

        /// <summary>
        /// Replaces the system drag cursor only when the last DragOver chose Link (cross) or
        /// NotAllowed (no-entry). In the Default case the system cursors stay.
        /// </summary>
        public void ApplyGiveFeedback(GiveFeedbackEventArgs e)
        {
            if (e == null || dropCursorKind == CanvasDropCursorKind.Default)
            {
                return;
            }

            e.UseDefaultCursors = false;
            Mouse.SetCursor(dropCursorKind == CanvasDropCursorKind.Link ? Cursors.Cross : Cursors.No);
            e.Handled = true;
        }

        /// <summary>
        /// Hit-tests the point with the dragged objects' ids, then keeps only a target that accepts
        /// every dragged object.
        /// </summary>
        public static CanvasDropHit ResolveAllowedDrop(
            global::Telerik.Windows.Controls.RadDiagram radDiagram,
            Point diagramPoint,
            IEnumerable<object> dragSources)
        {
            var dropViewModels = NormalizeDragData(dragSources);
            var sourceIds = GetSourceObjectIds(dropViewModels);
            var hit = CanvasConnectionHitTest.Resolve(radDiagram, diagramPoint, sourceIds);
            return FilterAllowedDropTarget(hit, dropViewModels);
        }

        /// <summary>
        /// Checks in priority order: the hit card, then a droppable parent link, then an alternate
        /// card that the link manager offers for the hit link. The result never has both Card and
        /// Link set.
        /// </summary>
        public static CanvasDropHit FilterAllowedDropTarget(CanvasDropHit hit, IEnumerable<object> dragSources)
        {
            var sourceObjects = GetSourceObjects(dragSources);
            if (sourceObjects.Count == 0)
            {
                return CanvasDropHit.Empty;
            }

            if (hit.Card != null && CanAcceptDrop(hit.Card, sourceObjects))
            {
                return new CanvasDropHit(hit.Card, null);
            }

            if (hit.Link != null
                && CanvasConnectionHitTest.IsDroppableParentLink(hit.Link)
                && CanAcceptDrop(hit.Link, sourceObjects))
            {
                return new CanvasDropHit(null, hit.Link);
            }

            // Reached when no card accepted the drop and the link was missing, not droppable or
            // refused. A null link yields no alternate.
            var alternate = TryGetAlternateDropCard(hit.Link, sourceObjects);
            if (alternate != null && CanAcceptDrop(alternate, sourceObjects))
            {
                return new CanvasDropHit(alternate, null);
            }

            return CanvasDropHit.Empty;
        }

        /// <summary>
        /// Asks the link manager once per source, in order, and returns the first card offered. The
        /// caller still checks that card against all sources.
        /// </summary>
        private static CanvasItemControlViewModel TryGetAlternateDropCard(
            CanvasLinkControlViewModel link,
            IList<IKeyedObjectBase> sourceObjects)
        {
            if (link?.Canvas?.LinkManager == null || sourceObjects == null || sourceObjects.Count == 0)
            {
                return null;
            }

            foreach (var source in sourceObjects)
            {
                var alternate = link.Canvas.LinkManager.TryGetAlternateDropCard(link, source);
                if (alternate != null)
                {
                    return alternate;
                }
            }

            return null;
        }

        /// <summary>
        /// A null target, or a list with no non-null sources, is rejected. The Count check matters
        /// because All over an empty list would return true.
        /// </summary>
        public static bool CanAcceptDrop(
            CanvasItemControlViewModelBase target,
            IEnumerable<IKeyedObjectBase> sourceObjects)
        {
            if (target == null)
            {
                return false;
            }

            var sources = (sourceObjects ?? Array.Empty<IKeyedObjectBase>()).Where(item => item != null).ToList();
            return sources.Count > 0 && sources.All(target.CanAcceptLinkFrom);
        }

        /// <summary>
        /// A card view model is unwrapped to its wrapped model object. Any other keyed object is
        /// returned as is, and everything else gives null.
        /// </summary>
        public static IKeyedObjectBase GetDropModelObject(object dropViewModel)
        {
            if (dropViewModel is CanvasItemControlViewModel canvasItem)
            {
                return canvasItem.TypedWrappedObject?.ModelObject;
            }

            return dropViewModel as IKeyedObjectBase;
        }

        /// <summary>
        /// Items with no model object are skipped, and duplicates are kept in drag order.
        /// </summary>
        public static IList<IKeyedObjectBase> GetSourceObjects(IEnumerable<object> dragSources)
        {
            var objects = new List<IKeyedObjectBase>();
            foreach (var viewModel in NormalizeDragData(dragSources))
            {
                var modelObject = GetDropModelObject(viewModel);
                if (modelObject != null)
                {
                    objects.Add(modelObject);
                }
            }

            return objects;
        }

        public static IList<Guid> GetSourceObjectIds(IEnumerable<object> dragSources)
        {
            return GetSourceObjects(dragSources).Select(item => item.Id).ToList();
        }

        /// <summary>
        /// Tries the Telerik payload stored under "DragData" first. It falls back to the
        /// serializable format only when the payload yields no view models.
        /// </summary>
        public static IList<ViewModelBase> GetDragSourcesFromEvent(DragEventArgs e)
        {
            if (e?.Data == null)
            {
                return new List<ViewModelBase>();
            }

            var fromPayload = NormalizeDragData(global::Telerik.Windows.DragDrop.DragDropPayloadManager.GetDataFromObject(e.Data, "DragData"));
            if (fromPayload.Count > 0)
            {
                return fromPayload;
            }

            return NormalizeDragDataFromSerializable(e.Data);
        }

        /// <summary>
        /// Keeps every keyed item in the payload. A card whose wrapped model is null falls back to
        /// the card itself if the card is keyed.
        /// </summary>
        public static IList<IKeyedObjectBase> GetKeyedObjectsFromDragPayload(IEnumerable contextData)
        {
            var result = new List<IKeyedObjectBase>();
            if (contextData == null)
            {
                return result;
            }

            foreach (var item in contextData)
            {
                if (item == null)
                {
                    continue;
                }

                var keyed = GetDropModelObject(item) ?? item as IKeyedObjectBase;
                if (keyed != null)
                {
                    result.Add(keyed);
                }
            }

            return result;
        }

        /// <summary>
        /// A single view model becomes a one-item list. Strings are excluded even though they are
        /// enumerable, other sequences are filtered to ViewModelBase, and anything else gives an
        /// empty list, never null.
        /// </summary>
        public static IList<ViewModelBase> NormalizeDragData(object dragData)
        {
            if (dragData is ViewModelBase single)
            {
                return new List<ViewModelBase> { single };
            }

            if (dragData is IEnumerable enumerable && !(dragData is string))
            {
                return enumerable.OfType<ViewModelBase>().ToList();
            }

            return new List<ViewModelBase>();
        }

        /// <summary>
        /// Reads a UIDragDropSourceContext from the serializable format and keeps only its view
        /// models. Missing or non-sequence data gives an empty list.
        /// </summary>
        private static IList<ViewModelBase> NormalizeDragDataFromSerializable(IDataObject data)
        {
            if (data == null || !data.GetDataPresent(DataFormats.Serializable))
            {
                return new List<ViewModelBase>();
            }

            var serialized = data.GetData(DataFormats.Serializable) as UIDragDropSourceContext;
            if (serialized?.Data is IEnumerable enumerable && !(serialized.Data is string))
            {
                return enumerable.OfType<ViewModelBase>().ToList();
            }

            return new List<ViewModelBase>();
        }

        /// <summary>
        /// Keeps the first item for each model id. Example: [A(id 1), B(id 1), C(non-card, no
        /// model)] gives [A, C]. Cards with no model object are dropped, and non-card items without
        /// a model are always kept.
        /// </summary>
        public static IList<ViewModelBase> DeduplicateById(IEnumerable<ViewModelBase> dropViewModels)
        {
            var result = new List<ViewModelBase>();
            var seen = new HashSet<Guid>();
            foreach (var dropViewModel in dropViewModels ?? Array.Empty<ViewModelBase>())
            {
                if (dropViewModel == null)
                {
                    continue;
                }

                var modelObject = GetDropModelObject(dropViewModel);
                if (dropViewModel is CanvasItemControlViewModel && modelObject == null)
                {
                    continue;
                }

                if (modelObject != null && !seen.Add(modelObject.Id))
                {
                    continue;
                }

                result.Add(dropViewModel);
            }

            return result;
        }

        /// <summary>
        /// For each distinct dropped item, obtains a card and links it to the target card, or to
        /// the target link as a link-to-link connection. The returned list mixes the cards and the
        /// links created.
        /// </summary>
        public static IList<CanvasItemControlViewModelBase> PlaceAndLinkDroppedItems(
            ICanvas canvas,
            IEnumerable<ViewModelBase> dropViewModels,
            double dropTop,
            double dropLeft,
            CanvasItemControlViewModel targetCard,
            CanvasLinkControlViewModel targetLink,
            Rect visibleBounds = default)
        {
            var created = new List<CanvasItemControlViewModelBase>();
            if (canvas == null)
            {
                return created;
            }

            var cardSize = new Size(DropCardWidth, DropCardHeight);
            var spawnPoint = ClampCardToBounds(new Point(dropLeft, dropTop), cardSize, visibleBounds);
            var occupiedRects = GetOccupiedCardRects(canvas, targetCard);
            // When dropping onto a card or a non-qualified link, cards already on the canvas are
            // reused where they are. Dropping onto empty space or a qualified link moves them to
            // the new drop position instead.
            var autoPlaceCards = targetCard != null || (targetLink != null && !(targetLink is QualifiedLinkControlViewModel));

            foreach (var dropViewModel in DeduplicateById(dropViewModels))
            {
                CanvasItemControlViewModel card;
                if (autoPlaceCards && TryGetExistingCanvasCard(canvas, dropViewModel, out var existingCard))
                {
                    card = existingCard;
                }
                else
                {
                    // The new footprint joins the obstacle list, so the next item in the same drop
                    // is placed beside this one, not on top of it.
                    var cardTopLeft = FindClearDropPosition(spawnPoint, cardSize, occupiedRects, DropClearance, visibleBounds);
                    occupiedRects.Add(GetOccupiedRect(cardTopLeft, cardSize));
                    card = ResolveDropCard(canvas, dropViewModel, cardTopLeft.Y, cardTopLeft.X);
                }

                if (card == null)
                {
                    continue;
                }

                created.Add(card);
                // Skips the link when the dropped object is the target card itself, which would
                // otherwise create a self-link.
                if (targetCard != null && !ReferenceEquals(card, targetCard))
                {
                    var link = canvas.CreateLink(card, targetCard);
                    if (link != null)
                    {
                        // A freshly created card-to-card link starts the coordinator's define-link
                        // flow before it is returned.
                        CanvasDefineLinkCoordinator.TryBegin(canvas, link);
                        created.Add(link);
                    }
                }
                else if (targetCard == null && targetLink != null && !(targetLink is QualifiedLinkControlViewModel))
                {
                    var qualifiedLink = canvas.CreateLinkToLink(card, targetLink);
                    if (qualifiedLink != null)
                    {
                        created.Add(qualifiedLink);
                    }
                }
            }

            return created;
        }

        /// <summary>
        /// Returns null for models that cannot be shown as cards. An existing card is moved to the
        /// given position, and otherwise a card of the default size is created. Note that
        /// CreateNode takes top, left, height, width.
        /// </summary>
        private static CanvasItemControlViewModel ResolveDropCard(
            ICanvas canvas,
            ViewModelBase dropViewModel,
            double top,
            double left)
        {
            if (dropViewModel == null)
            {
                return null;
            }

            var modelObject = GetDropModelObject(dropViewModel);
            if (!IsDisplayableCanvasCardModel(modelObject))
            {
                return null;
            }

            if (TryGetExistingCanvasCard(canvas, dropViewModel, out var existingCard))
            {
                existingCard.Position = new Point(left, top);
                return existingCard;
            }

            return canvas.CreateNode(modelObject, top, left, DropCardHeight, DropCardWidth);
        }

        /// <summary>
        /// Succeeds only when the canvas implements ICanvasVisibilityHost and already holds an item
        /// for the model's id. EnsureCanvasCard is not reached for objects absent from the canvas.
        /// </summary>
        public static bool TryGetExistingCanvasCard(
            ICanvas canvas,
            ViewModelBase dropViewModel,
            out CanvasItemControlViewModel existingCard)
        {
            existingCard = null;
            var modelObject = GetDropModelObject(dropViewModel);
            if (!IsDisplayableCanvasCardModel(modelObject) || !(canvas is ICanvasVisibilityHost host))
            {
                return false;
            }

            if (host.FindCanvasItemByObject(modelObject.Id) == null)
            {
                return false;
            }

            existingCard = host.EnsureCanvasCard(modelObject);
            return existingCard != null;
        }

        /// <summary>
        /// Walks the whole inheritance chain and compares simple type names. Canvas view models,
        /// and any type deriving from one of the four named types, are rejected.
        /// </summary>
        public static bool IsDisplayableCanvasCardModel(IKeyedObjectBase modelObject)
        {
            if (modelObject == null || modelObject is CanvasItemControlViewModelBase)
            {
                return false;
            }

            for (var type = modelObject.GetType(); type != null; type = type.BaseType)
            {
                var name = type.Name;
                if (name == "CanvasItemViewModel"
                    || name == "CanvasItemBaseViewModel"
                    || name == "CanvasLinkViewModel"
                    || name == "CanvasLinkToLinkViewModel")
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Repeatedly moves the card just right of the first inflated obstacle it overlaps,
        /// wrapping to the next row at the left bound when it would cross the right edge. Example:
        /// a 200x150 card at (100,100) with obstacle (100,100,225,150) and clearance 20 moves to
        /// x=345; with bounds right at 500 it wraps to y=270.
        /// </summary>
        public static Point FindClearDropPosition(
            Point desiredTopLeft,
            Size cardSize,
            IEnumerable<Rect> occupied,
            double clearance,
            Rect visibleBounds = default)
        {
            var candidate = ClampCardToBounds(desiredTopLeft, cardSize, visibleBounds);
            var rectSize = cardSize;
            var rect = new Rect(candidate, rectSize);
            // Empty or zero-sized rectangles are ignored, so they never block placement.
            var occupiedList = (occupied ?? Array.Empty<Rect>()).Where(item => !item.IsEmpty && item.Width > 0 && item.Height > 0).ToList();

            var placed = true;
            var guard = 0;
            // The guard caps the number of passes, so a crowded canvas can still return a position
            // that overlaps.
            var maxIterations = Math.Max(occupiedList.Count + 8, 16);
            while (placed && guard++ < maxIterations)
            {
                placed = false;
                foreach (var obstacle in occupiedList)
                {
                    var inflated = obstacle;
                    inflated.Inflate(clearance, clearance);
                    // Uses strict comparisons, so cards that only touch edges do not count as
                    // overlapping.
                    if (OverlapsInterior(rect, inflated))
                    {
                        var nextLeft = inflated.Right;
                        var nextTop = rect.Y;
                        if (HasUsableBounds(visibleBounds) && nextLeft + rectSize.Width > visibleBounds.Right)
                        {
                            nextLeft = visibleBounds.Left;
                            nextTop = rect.Bottom + clearance;
                        }

                        rect = new Rect(ClampCardToBounds(new Point(nextLeft, nextTop), cardSize, visibleBounds), rectSize);
                        placed = true;
                        break;
                    }
                }
            }

            return ClampCardToBounds(rect.TopLeft, cardSize, visibleBounds);
        }

        /// <summary>
        /// Prefers the diagram viewport. Otherwise it maps the control's actual size into diagram
        /// coordinates. Rect.Empty, returned for a missing or zero-sized diagram, turns off all
        /// clamping downstream.
        /// </summary>
        public static Rect GetVisibleDiagramBounds(global::Telerik.Windows.Controls.RadDiagram radDiagram)
        {
            if (radDiagram == null)
            {
                return Rect.Empty;
            }

            var viewport = radDiagram.Viewport;
            if (HasUsableBounds(viewport))
            {
                return viewport;
            }

            var width = radDiagram.ActualWidth;
            var height = radDiagram.ActualHeight;
            if (width <= 0 || height <= 0)
            {
                return Rect.Empty;
            }

            global::Telerik.Windows.Diagrams.Core.IGraphInternal graphInternal = radDiagram;
            var topLeft = graphInternal != null ? graphInternal.TransformPoint(new Point(0, 0)) : new Point(0, 0);
            var bottomRight = graphInternal != null ? graphInternal.TransformPoint(new Point(width, height)) : new Point(width, height);
            return new Rect(topLeft, bottomRight);
        }

        /// <summary>
        /// Keeps the whole card inside the bounds. A card larger than the bounds is pinned to their
        /// top-left because of the Math.Max limits, and unusable bounds return the point unchanged.
        /// </summary>
        public static Point ClampCardToBounds(Point topLeft, Size cardSize, Rect bounds)
        {
            if (!HasUsableBounds(bounds))
            {
                return topLeft;
            }

            var width = cardSize.Width > 0 ? cardSize.Width : DropCardWidth;
            var height = cardSize.Height > 0 ? cardSize.Height : DropCardHeight;
            var maxLeft = Math.Max(bounds.Left, bounds.Right - width);
            var maxTop = Math.Max(bounds.Top, bounds.Bottom - height);
            return new Point(
                Math.Min(Math.Max(topLeft.X, bounds.Left), maxLeft),
                Math.Min(Math.Max(topLeft.Y, bounds.Top), maxTop));
        }

        private static bool HasUsableBounds(Rect bounds)
        {
            return !bounds.IsEmpty && bounds.Width > 0 && bounds.Height > 0;
        }

        /// <summary>
        /// True only when the two rectangles share interior area.
        /// </summary>
        private static bool OverlapsInterior(Rect first, Rect second)
        {
            return first.Left < second.Right
                && first.Right > second.Left
                && first.Top < second.Bottom
                && first.Bottom > second.Top;
        }

        /// <summary>
        /// Collects footprints of the visible cards. The target card is added when its position
        /// lies in none of them, so it always acts as an obstacle.
        /// </summary>
        private static IList<Rect> GetOccupiedCardRects(ICanvas canvas, CanvasItemControlViewModel targetCard)
        {
            var occupied = new List<Rect>();
            if (canvas is ICanvasVisibilityHost host)
            {
                foreach (var visibleCard in host.GetVisibleCanvasCards() ?? Array.Empty<CanvasItemControlViewModel>())
                {
                    if (visibleCard != null)
                    {
                        occupied.Add(GetCardRect(visibleCard));
                    }
                }
            }

            if (targetCard != null && !occupied.Any(item => item.Contains(targetCard.Position)))
            {
                occupied.Add(GetCardRect(targetCard));
            }

            return occupied;
        }

        /// <summary>
        /// Example: a 200x150 card occupies 225x150. Non-positive sizes fall back to the default
        /// card size.
        /// </summary>
        public static Size GetOccupiedFootprint(Size cardSize)
        {
            var width = (cardSize.Width > 0 ? cardSize.Width : DropCardWidth) + HoverAdornerWidth;
            var height = cardSize.Height > 0 ? cardSize.Height : DropCardHeight;
            return new Size(width, height);
        }

        public static Rect GetOccupiedRect(Point topLeft, Size cardSize)
        {
            return new Rect(topLeft, GetOccupiedFootprint(cardSize));
        }

        /// <summary>
        /// Uses the card's Position as the top-left and falls back to the default size when Width
        /// or Height is null or not positive.
        /// </summary>
        private static Rect GetCardRect(CanvasItemControlViewModel card)
        {
            var width = card.Width.GetValueOrDefault() > 0 ? card.Width.GetValueOrDefault() : DropCardWidth;
            var height = card.Height.GetValueOrDefault() > 0 ? card.Height.GetValueOrDefault() : DropCardHeight;
            return GetOccupiedRect(card.Position, new Size(width, height));
        }

        public void PositionChanged(ICanvas canvas, global::Telerik.Windows.Controls.RadDiagram radDiagram, PositionChangedRoutedEventArgs e)
        {
        }

        public void PreviewDrag(ICanvas canvas, global::Telerik.Windows.Controls.RadDiagram radDiagram, DragRoutedEventArgs e)
        {
        }

        public void Drag(ICanvas canvas, global::Telerik.Windows.Controls.RadDiagram radDiagram, DragRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Entering the diagram is handled the same way as moving over it.
        /// </summary>
        public void DragEnter(ICanvas canvas, global::Telerik.Windows.Controls.RadDiagram radDiagram, DragEventArgs e)
        {
            this.DragOver(canvas, radDiagram, e);
        }

        /// <summary>
        /// Sets drag effects from the cursor kind. Link uses the Link effect if allowed and Copy
        /// otherwise. NotAllowed removes Link from the allowed effects, or uses Copy when none are
        /// allowed. Default leaves the effects and Handled unchanged.
        /// </summary>
        public void DragOver(ICanvas canvas, global::Telerik.Windows.Controls.RadDiagram radDiagram, DragEventArgs e)
        {
            if (radDiagram == null || e == null)
            {
                return;
            }

            var dragSources = GetDragSourcesFromEvent(e);
            var diagramPoint = GetDiagramPoint(radDiagram, e);
            this.UpdateHover(canvas, radDiagram, diagramPoint, dragSources);
            var cursor = GetDropCursorKind(radDiagram, diagramPoint, dragSources);
            if (cursor == CanvasDropCursorKind.Link)
            {
                e.Effects = e.AllowedEffects.HasFlag(DragDropEffects.Link) ? DragDropEffects.Link : DragDropEffects.Copy;
                e.Handled = true;
                return;
            }

            if (cursor == CanvasDropCursorKind.NotAllowed)
            {
                e.Effects = e.AllowedEffects == DragDropEffects.None
                    ? DragDropEffects.Copy
                    : (e.AllowedEffects & ~DragDropEffects.Link);
                e.Handled = true;
            }
        }

        public void DragLeave(ICanvas canvas, global::Telerik.Windows.Controls.RadDiagram radDiagram, DragEventArgs e)
        {
            this.ClearDropHover();
        }

        /// <summary>
        /// Converts the pointer from control coordinates into diagram coordinates through the graph
        /// transform, and gives (0,0) when the diagram or the event is null.
        /// </summary>
        public static Point GetDiagramPoint(global::Telerik.Windows.Controls.RadDiagram radDiagram, DragEventArgs e)
        {
            if (radDiagram == null || e == null)
            {
                return default;
            }

            var point = e.GetPosition(radDiagram);
            global::Telerik.Windows.Diagrams.Core.IGraphInternal graphInternal = radDiagram;
            return graphInternal != null ? graphInternal.TransformPoint(point) : point;
        }

        /// <summary>
        /// A link that is not a droppable parent link counts as no target. The same target only has
        /// IsDragOver set again; a new target clears the old one first.
        /// </summary>
        public void SetDropHover(CanvasItemControlViewModelBase target)
        {
            if (target is CanvasLinkControlViewModel link && !CanvasConnectionHitTest.IsDroppableParentLink(link))
            {
                target = null;
            }

            if (ReferenceEquals(this.dropHoverTarget, target))
            {
                if (target != null)
                {
                    target.IsDragOver = true;
                }

                return;
            }

            this.ClearDropHover();
            this.dropHoverTarget = target;
            if (this.dropHoverTarget != null)
            {
                this.dropHoverTarget.AllowDrop = true;
                this.dropHoverTarget.IsDragOver = true;
            }
        }

        /// <summary>
        /// RefreshAllowDrop undoes the AllowDrop that SetDropHover forced to true. The cursor is
        /// reset even when nothing was highlighted.
        /// </summary>
        public void ClearDropHover()
        {
            if (this.dropHoverTarget != null)
            {
                this.dropHoverTarget.IsDragOver = false;
                this.dropHoverTarget.RefreshAllowDrop();
                this.dropHoverTarget = null;
            }

            SetDropCursor(CanvasDropCursorKind.Default, null);
        }

        /// <summary>
        /// Mouse.OverrideCursor applies to the whole application, so the Default case must set it
        /// back to null. The arrow is set on the diagram only when one is passed.
        /// </summary>
        private void SetDropCursor(CanvasDropCursorKind kind, FrameworkElement diagram)
        {
            dropCursorKind = kind;
            switch (kind)
            {
                case CanvasDropCursorKind.Link:
                    Mouse.OverrideCursor = Cursors.Cross;
                    break;
                case CanvasDropCursorKind.NotAllowed:
                    Mouse.OverrideCursor = Cursors.No;
                    break;
                default:
                    Mouse.OverrideCursor = null;
                    break;
            }

            if (diagram != null && kind == CanvasDropCursorKind.Default)
            {
                diagram.Cursor = Cursors.Arrow;
            }
        }
    }
}
