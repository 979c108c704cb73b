/*
 * Finds and builds the view models for links on the canvas, in three forms: between two items,
 * from an item to a link (a "link to link", kept in a qualified relationship's Object3
 * collection), and from a link to the items associated with it. New items are handled in order
 * once WPF has generated their container: overlap is resolved, the item's position is recorded,
 * and then every link the factory finds for it is added in one batch. Each resolver checks the
 * canvas Items first so that a link already on the canvas is not created twice. The class also
 * keeps the canvas extents in step with item positions. It renders and caches the drag preview
 * card and publishes it through the event aggregator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Obnonor.UIModule.Controls.Arrangers;
using Obnonor.UIModule.Diagnostics;
using Obnonor.UIModule.Properties;
using SolreTro.Api.Sdk;
using SolreTro.DataTypes;
using SolreTro.Messaging;
using SolreTro.Project.UI.ViewModel;
using SolreTro.Windows;
using SolreTro.Windows.Controls;
using SolreTro.Windows.Controls.ViewModels;
using SolreTro.Windows.Documents;
using SolreTro.Windows.Media;
using SolreTro.Windows.Threading;

namespace Obnonor.UIModule.ViewModels
{
    public partial class CanvasPaneControlViewModel : WrappedUIViewModel, ICanvas, ICanvasDefineLinkHost, ICanvasVisibilityHost
    {
        #region Methods

        /// <summary>
        /// Evaluates whether the provided link is on the canvas.
        /// </summary>
        private bool IsLinkOnCanvas(IRelationship link)
        {
            // A null link throws at once, so the checks below never run for a null argument.
            if (link == null) { throw new ArgumentNullException(nameof(link)); }

            // A canvas link counts as a match in three ways: by its own Id, by its model's Id when
            // that Id is not Guid.Empty, or when its model relationship joins the same two
            // endpoints in either direction. For example, a canvas link from B to A matches a new
            // link from A to B even though their Ids differ.
            return Items.Any(
                item => item is CanvasLinkViewModel canvasLink &&
                        (link is { } && item.Id == link.Id ||
                         canvasLink.ModelObject is { } model && link is { } && model.Id != Guid.Empty && model.Id == link.Id ||
                         (canvasLink.ModelObject as IRelationship) is { } techLink &&
                         (techLink.Object1?.Id == link.Object2?.Id && techLink.Object2?.Id == link.Object1?.Id ||
                          techLink.Object1?.Id == link.Object1?.Id && techLink.Object2?.Id == link.Object2?.Id)));
        }

        /// <summary>
        /// Evaluates whether the provided link to link is on the canvas.
        /// </summary>
        private bool IsLinkToLinkOnCanvas(CanvasLinkControlViewModel targetLink, CanvasItemControlViewModelBase sourceItem)
        {
            if (targetLink == null) { throw new ArgumentNullException(nameof(targetLink)); }
            if (sourceItem == null) { throw new ArgumentNullException(nameof(sourceItem)); }

            // The result is true only when one link-to-link on the canvas has a qualified model
            // whose QualifiedObject is the source item's model, and targetLink itself wraps a
            // link-to-link with that same QualifiedObject. If targetLink does not wrap a
            // CanvasLinkToLinkViewModel, no item matches and the result is false.
            return Items.Any(
                item => item is CanvasLinkToLinkViewModel linkToLink &&
                linkToLink.ModelObject is IQualifiedRelationship &&
                linkToLink.QualifiedObject.Id == sourceItem.TypedWrappedObject.ModelObject.Id &&
                 (targetLink.TypedWrappedObject as CanvasLinkToLinkViewModel)?.QualifiedObject is { } associatedQualifiedRelationship &&
                linkToLink.QualifiedObject.Id == associatedQualifiedRelationship.Id);
        }

        /// <summary>
        /// Resolves the link between two items
        /// </summary>
        /// <returns>The UI representation of the resolved link, or null if a link doesnt exist.</returns>
        private CanvasLinkControlViewModel ResolveLink(CanvasItemControlViewModel sourceItem, CanvasItemControlViewModel targetItem)
        {
            // When UIFactory is null, newLink is null and the method returns null.
            IRelationship newLink = UIFactory?.ResolveLink(sourceItem, targetItem, eventSourcingRequestManager);
            // A new UI link goes on the top link layer, and only when no matching link is on the
            // canvas yet.
            return newLink is { } && !IsLinkOnCanvas(newLink) ? CreateNewUILink(this, sourceItem, targetItem, newLink, LinkLayerTopZOrder) : null;
        }

        /// <summary>
        /// Resolves link to link
        /// </summary>
        private CanvasLinkControlViewModel ResolveLinkToLink(
            CanvasItemControlViewModel sourceItem,
            CanvasLinkControlViewModel targetLink)
        {
            // If the target link cannot be given a qualified relationship, there is nothing to
            // attach the source item to.
            IQualifiedRelationship qualifiedRelationship = CoerceQualifiedRelationshipOnLink(targetLink);
            if (qualifiedRelationship == null) { return null; }

            if (qualifiedRelationship.Object3 == null)
            {
                // The declared type of the Object3 property on the runtime type decides what
                // collection to create. For example, a property declared as IList<T> gets a new
                // ObservableCollection<T>.
                var object3Type = qualifiedRelationship.GetType().GetProperty(nameof(IQualifiedRelationship.Object3)).PropertyType;
                // A string is IEnumerable but is not treated as a collection here, so it falls
                // through to the NotSupportedException.
                if (typeof(IEnumerable).IsAssignableFrom(object3Type) && object3Type != typeof(string))
                {
                    var elementType = TypeSystem.GetElementType(object3Type);
                    qualifiedRelationship.Object3 = Activator.CreateInstance(typeof(ObservableCollection<>).MakeGenericType(elementType));
                }
                else { throw new NotSupportedException("The object 3 of a qualified relationship must be a collection."); }
            }

            // If Object3 is not an IList, no link to link is made and the method returns null.
            var affectedObject = qualifiedRelationship.Object3 as IList;
            if (affectedObject != null)
            {
                // This is a linear scan by Id. Each element is cast to IKeyedObjectBase, and an
                // element of any other type throws InvalidCastException.
                var alreadyExists = false;
                foreach (var obj in affectedObject)
                {
                    alreadyExists = ((IKeyedObjectBase)obj).Id == sourceItem.TypedWrappedObject.ModelObject.Id;
                    if (alreadyExists) { break; }
                }

                if (!alreadyExists)
                {
                    // The model change is made in memory first and then recorded as an "Object3"
                    // relationship. After that, the factory adds the inverse side and resolves the
                    // link. The result of the factory's ResolveLink call is not used here.
                    affectedObject.Add(sourceItem.TypedWrappedObject.ModelObject);
                    eventSourcingRequestManager.AddRelationship(qualifiedRelationship, sourceItem.TypedWrappedObject.ModelObject, "Object3");
                    UIFactory.AddInverseLinkToLink(qualifiedRelationship, sourceItem.TypedWrappedObject.ModelObject, eventSourcingRequestManager);
                    UIFactory.ResolveLink(sourceItem, targetLink, eventSourcingRequestManager);
                }

                // The method returns null only when the association was already there and a
                // matching link to link is already shown. In every other case, including right
                // after adding the association, it creates a new link on the bottom link layer.
                return alreadyExists && IsLinkToLinkOnCanvas(targetLink, sourceItem)
                    ? null
                    : CreateNewUILinkToLink(this, sourceItem, targetLink, LinkLayerBottomZOrder);
            }

            return null;
        }

        /// <summary>
        /// Resolves all the links between two canvas items.
        /// </summary>
        private IList<CanvasLinkControlViewModel> ResolveAllLinks(CanvasItemControlViewModel sourceItem, CanvasItemControlViewModel targetItem)
        {
            // The method returns every link between the two items that the factory reports. Links
            // already on the canvas go through the existing off-diagram path; all others become
            // new top-layer UI links.
            IList<CanvasLinkControlViewModel> links = new List<CanvasLinkControlViewModel>();
            foreach (IRelationship relationship in UIFactory?.ResolveAllLinks(sourceItem, targetItem, eventSourcingRequestManager))
            {
                if (relationship == null) { continue; }

                if (IsLinkOnCanvas(relationship))
                {
                    // The list is passed in so that TryAddExistingOffDiagramLink can add the
                    // existing link itself.
                    TryAddExistingOffDiagramLink(links, relationship, sourceItem, targetItem);
                    continue;
                }

                var uiLink = CreateNewUILink(this, sourceItem, targetItem, relationship, LinkLayerTopZOrder);
                links.Add(uiLink);
            }
            return links;
        }

        /// <summary>
        /// Resolves all the links between a canvas item and all the items on the canvas.
        /// </summary>
        private IList<CanvasLinkControlViewModel> ResolveAllLinks(CanvasItemControlViewModel sourceItem)
        {
            IList<CanvasLinkControlViewModel> links = new List<CanvasLinkControlViewModel>();
            // A null UIFactory or a null result gives an empty list, not an exception.
            var relationships = UIFactory?.ResolveAllLinks(sourceItem);
            if (relationships == null) { return links; }

            foreach (IRelationship relationship in relationships)
            {
                if (relationship == null) { continue; }

                if (IsLinkOnCanvas(relationship))
                {
                    TryAddExistingOffDiagramLink(links, relationship, null, null);
                    continue;
                }

                // The source id is read with true and the target id with false, matching
                // GetLinkViewModelFromRelationship for Object1 and Object2.
                if (!TryGetRelationshipEndpointId(relationship, true, out Guid sourceId) ||
                    !TryGetRelationshipEndpointId(relationship, false, out Guid targetId))
                {
                    // An unresolved relationship is only traced, with Guid.Empty used as its Id if
                    // it is null, and the loop moves on to the next relationship.
                    CanvasTracing.Verbose(
                        "Skipping discovered link {0} because one or both endpoints could not be resolved.",
                        relationship?.Id ?? Guid.Empty);
                    continue;
                }

                // The endpoints are looked up on the canvas by model object Id, not taken from
                // sourceItem. This lets the link's direction follow the relationship.
                var targetSourceItem = FindCanvasItemByObject(sourceId);
                var targetTargetItem = FindCanvasItemByObject(targetId);
                // If either endpoint is not on the canvas, the relationship is dropped silently.
                if (targetSourceItem is { } && targetTargetItem is { })
                {
                    var uiLink = CreateNewUILink(this, targetSourceItem, targetTargetItem, relationship, LinkLayerTopZOrder);
                    links.Add(uiLink);
                }
            }
            return links;
        }

        /// <summary>
        /// Resolves all links to links
        /// </summary>
        private IList<CanvasLinkControlViewModel> ResolveAllLinksToLinks(
            CanvasItemControlViewModel sourceItem,
            CanvasLinkControlViewModel targetLink)
        {
            // The direct link-to-link result is always the first element of the list, even when it
            // is null, so callers must allow for a null entry.
            CanvasLinkControlViewModel result = ResolveLinkToLink(sourceItem, targetLink);
            IList<CanvasLinkControlViewModel> links = new List<CanvasLinkControlViewModel>
            {
                result
            };

            // The method scans every other link view model in the map, skipping the target by
            // model Id. It looks for qualified relationships whose Object3 already contains the
            // source item's model.
            foreach (CanvasItemControlViewModelBase item in ViewModelToUIModelMap.Keys)
            {
                if (item is CanvasLinkControlViewModel link &&
                    link.TypedWrappedObject.ModelObject.Id != targetLink.TypedWrappedObject.ModelObject.Id)
                {
                    if (link.TypedWrappedObject.ModelObject is IRelationship rel &&
                        (rel as IQualifiedRelationship)?.Object3 is ICollection assocCollection)
                    {
                        var alreadyExists = false;

                        foreach (object obj in assocCollection)
                        {
                            alreadyExists = ((IKeyedObjectBase)obj).Id == sourceItem.TypedWrappedObject.ModelObject.Id;
                            if (alreadyExists) { break; }
                        }

                        // A link is added only for associations that already exist in the model
                        // and are not yet shown. Unlike ResolveLinkToLink, this loop does not
                        // change any Object3 collection.
                        if (alreadyExists && !IsLinkToLinkOnCanvas(link, sourceItem))
                        {
                            // This path builds the link with CreateNewUILink and passes the
                            // relationship, on the bottom link layer.
                            var canvasLink = CreateNewUILink(this, sourceItem, link, rel, LinkLayerBottomZOrder);
                            links.Add(canvasLink);
                        }
                    }
                }
            }

            return links;
        }

        /// <summary>
        /// Resolves all links to links from a source item
        /// </summary>
        private IList<CanvasLinkControlViewModel> ResolveAllLinksToLinks(CanvasItemControlViewModel sourceItem)
        {
            IList<CanvasLinkControlViewModel> links = new List<CanvasLinkControlViewModel>();

            foreach (CanvasItemControlViewModelBase item in ViewModelToUIModelMap.Keys)
            {
                // The scan is limited to links whose Object1 model is the source item's model and
                // whose model is a qualified relationship with a collection in Object3.
                if (item is CanvasLinkControlViewModel link && link.Object1?.TypedWrappedObject?.ModelObject?.Id == sourceItem.TypedWrappedObject
                        ?.ModelObject?.Id
                    && link.TypedWrappedObject?.ModelObject is IRelationship rel
                    && rel is IQualifiedRelationship qual
                    && qual.Object3 is ICollection assocCollection)
                {
                    var alreadyExists = false;

                    foreach (object obj in assocCollection)
                    {
                        // Each element is cast to IKeyedObjectBase, so a collection holding any
                        // other type throws here.
                        alreadyExists = ((IKeyedObjectBase)obj).Id == sourceItem.TypedWrappedObject.ModelObject.Id;
                        if (alreadyExists) { break; }
                    }

                    if (alreadyExists && !IsLinkToLinkOnCanvas(link, sourceItem))
                    {
                        // Best to check for a link to link existing before creating
                        var canvasLink = CreateNewUILinkToLink(this, sourceItem, link, LinkLayerBottomZOrder);
                        // The link-to-link goes on the bottom link layer, below links between
                        // items.
                        links.Add(canvasLink);
                    }
                }
            }

            return links;
        }

        /// <summary>
        /// Resolves all links from a source link
        /// </summary>
        private IList<CanvasLinkControlViewModel> ResolveAllLinksFromLink(CanvasLinkControlViewModel sourceLink)
        {
            if (sourceLink == null) { throw new ArgumentNullException(nameof(sourceLink)); }

            IList<CanvasLinkControlViewModel> links = new List<CanvasLinkControlViewModel>();
            // Only a qualified relationship has an Object3 collection, so any other model gives an
            // empty list.
            if (!(sourceLink.TypedWrappedObject.ModelObject is IQualifiedRelationship qualifiedRelationship)) { return links; }

            // Resolve Object3 relationship items to things linked to this as well (link to link)
            if (qualifiedRelationship.Object3 is ICollection object3Collection)
            {
                // The foreach casts each Object3 element to IKeyedObjectBase, and an element of
                // any other type throws InvalidCastException.
                foreach (IKeyedObjectBase associatedItem in object3Collection)
                {
                    // This finds the existing link view model that runs from the associated item's
                    // model to sourceLink itself. The result is null when that link is not in the
                    // map.
                    var item = ViewModelToUIModelMap.Keys.FirstOrDefault(
                        x => x is CanvasLinkControlViewModel link &&
                        link.Object1?.TypedWrappedObject?.ModelObject?.Id == associatedItem?.Id &&
                        link.Object2?.Id == sourceLink.Id) as CanvasLinkControlViewModel;

                    if (item is { } && !IsLinkToLinkOnCanvas(sourceLink, item))
                    {
                        // No relationship is passed, and the new link goes on the bottom link
                        // layer.
                        var canvasLinkViewModel = CreateNewUILink(this, item, sourceLink, null, LinkLayerBottomZOrder);
                        links.Add(canvasLinkViewModel);
                    }
                }
            }

            return links;
        }

        /// <summary>
        /// Resolves and Adds all the link to the canvas
        /// </summary>
        private void ResolveAndAddLinks(CanvasItemControlViewModel canvasItem)
        {
            // Links between items and links to links are gathered into one list, so
            // AddLinksToCanvas is called once for all of them.
            IList<CanvasLinkControlViewModel> links = ResolveAllLinks(canvasItem);
            foreach (CanvasLinkControlViewModel link in ResolveAllLinksToLinks(canvasItem)) { links.Add(link); }
            AddLinksToCanvas(links);
        }

        /// <summary>
        /// Gets a link view model from a relationship
        /// </summary>
        private CanvasLinkControlViewModel GetLinkViewModelFromRelationship(IRelationship relationship)
        {
            Guid object1Id;
            Guid object2Id;
            // The endpoint ids are read in order through short-circuit evaluation, so both are
            // assigned before the lambda uses them. The match depends on direction: Object1 is
            // compared by its model Id and Object2 by its own Id, so a reversed relationship is
            // not found.
            return relationship is null
                || !TryGetRelationshipEndpointId(relationship, true, out object1Id)
                || !TryGetRelationshipEndpointId(relationship, false, out object2Id)
                ? null
                : ViewModels.FirstOrDefault(x => x is CanvasLinkControlViewModel link &&
                                                 link.Object1?.TypedWrappedObject?.ModelObject?.Id == object1Id &&
                                                 link.Object2?.Id == object2Id) as CanvasLinkControlViewModel;
        }

        /// <summary>
        /// If automatic layout is enabled, this checks to see if there is space on the right or bottom to layout
        /// the next object. This is done so links and directions make more sense for the user. Layout order is:
        ///
        ///             1  2
        ///             3  4  etc...
        /// </summary>
        private void AssureWidthExtents(CanvasItemControlViewModelBase item)
        {
            // With margins of 50, an item at Left 100 and Top 40 gives right 150 and bottom 90.
            double right = item.Left + WidthExtentMargin, bottom = item.Top + HeightExtentMargin;

            // The extents only ever grow. An item left of or above the current extent moves that
            // edge out, with a margin, past the item.
            if (item.Left < LeftExtent) { LeftExtent = item.Left - WidthExtentMargin; }
            if (item.Top < TopExtent) { TopExtent = item.Top - HeightExtentMargin; }
            if (RightExtent < right) { RightExtent = right; }
            if (BottomExtent < bottom) { BottomExtent = bottom; }
        }

        /// <summary>
        /// Waits for rendering to the UI and lays out any overlapped item views
        /// </summary>
        private void ItemContainerGeneratorStatusChanged(object sender, EventArgs e)
        {
            // The handler is attached to an ItemContainerGenerator, so any other sender is
            // ignored.
            if (!(sender is ItemContainerGenerator generator))
            {
                return;
            }

            // The handler acts only once containers exist; earlier status changes do nothing.
            if (generator.Status == System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated)
            {
                var generatedItem = lastGeneratedItem;
                var container = generator.ContainerFromItem(generatedItem);
                // If the container for the item is not ready yet, the handler stays subscribed and
                // tries again on the next status change.
                if (container == null)
                {
                    return;
                }

                // Stop listening for the last generated item
                lastGeneratedItem = null;
                // The handler unsubscribes before any work is queued, so each generated item is
                // arranged at most once.
                generator.StatusChanged -= ItemContainerGeneratorStatusChanged;

                // Arrange UI items
                if (!(generatedItem is CanvasItemControlViewModel canvasItem))
                {
                    // Other item types, such as links, are not arranged and get no links resolved.
                    return;
                }

                // Loaded priority runs after layout and render work that is already queued.
                // Overlap is resolved first, so the item is at its final position before its links
                // are added.
                uiDispatcherObject.Dispatcher.InvokeAsync(
                    () =>
                    {
                        ResolveOverlap(generator, canvasItem);
                        ResolveAndAddLinks(canvasItem);
                    },
                    System.Windows.Threading.DispatcherPriority.Loaded);
            }
        }

        /// <summary>
        /// Resolves overlap on a canvas item
        /// </summary>
        private void ResolveOverlap(ItemContainerGenerator generator, CanvasItemControlViewModelBase sourceItem)
        {
            // The filter limits deconfliction to CanvasItemControlViewModel instances, so link
            // view models do not block placement.
            var arranger = new CanvasArranger(
                generator,
                new IncludedTypesArrangeFilter(new[] { typeof(CanvasItemControlViewModel) }));

            // The extents are updated from the position after deconfliction. The moved item is
            // then saved through the event sourcing manager.
            arranger.Deconflict(sourceItem);
            AssureWidthExtents(sourceItem);

            eventSourcingRequestManager.AddUpdateModel(sourceItem.TypedWrappedObject);
        }

        /// <summary>
        /// Renders the drag preview for the drop (effect description) and adorner visuals!
        /// </summary>
        private void RecommendDragPreview(UIDragDropSourceContext context)
        {
            if (context == null) { return; }

            var contextData = context.Data;
            // Any drag data that is not enumerable gives no preview.
            if (!(contextData is IEnumerable || contextData is string))
            {
                return;
            }

            // Only the first dragged element is used to build the preview.
            var enumerator = (contextData as IEnumerable).GetEnumerator();
            enumerator.MoveNext();
            var dragSource = enumerator.Current as IKeyedObjectBase;
            var dragCanvasItem = enumerator.Current as CanvasItemControlViewModelBase;
            var isAnotherCanvasItem = dragCanvasItem is { };

            // This is a drop preview when there is a target, the target has not blocked the drop,
            // and the target is not the dragged object.
            var isDropPreview = context.TargetObject is { } && !context.IsBlockRequestedByTargetObject && context.TargetObject != dragSource;

            // The cache is keyed only on the drop-preview flag. While it holds a preview for the
            // same state, nothing is rebuilt or published again until ClearRecommendedDragPreview
            // runs.
            if (cachedRecommendDragPreviewEventArgs is { } && cachedIsDropPreview == isDropPreview)
            {
                return;
            }

            if (dragSource is null) { return; }

            //Clear any cached arguments because we are about to make new ones ...
            if (cachedRecommendDragPreviewEventArgs is { } && isAnotherCanvasItem && !isDropPreview)
            {
                // Dragging an existing canvas item away from a drop target drops the cached
                // preview and renders nothing new.
                ClearRecommendedDragPreview();
                return;
            }

            //Ignore when the item has not been dropped but is already added in the canvas
            if (isAnotherCanvasItem && !isDropPreview)
            {
                return;
            }

            //Step 1 - Build the 'preview card' with the receiver canvas item as a preview card view model/visual
            //Step 2 - Render it using the card control ...
            //Step 3 - Return the result as an image brush

            //Resolve text, and create the preview card using the text and the drag source (canvas item if it exists)
            object previewCardContext = null;
            // An item already on the canvas shows link text built from that item alone.
            if (dragCanvasItem is { })
            {
                //This is a hover preview only (dropped existing item)
                previewCardContext = new
                {
                    Text = UIFactory.GetCreateLinkText(dragCanvasItem),
                    Item = new
                    {
                        ModelObject = dragCanvasItem.TypedWrappedObject.ModelObject
                    }
                };
            }
            else
            {
                CanvasItemControlViewModelBase targetItem = context?.TargetObject as CanvasItemControlViewModelBase;
                // When the factory gives no text for this source and target, the module's default
                // create-link text is used.
                string text = UIFactory.GetCreateLinkText(dragSource, targetItem) ?? UIModuleResources.CreateLinkText;

                CanvasItemViewModel item = new CanvasItemViewModel
                {
                    ParentCanvas = WrappedObject as CanvasPaneViewModel,
                    ModelObject = dragSource
                };

                previewCardContext = new
                {
                    Text = text,
                    Item = item,
                    // This is used for the AttributeTreeView for an adorner when its target others
                    Target = (object)null
                };
            }

            // The card is rendered at the fixed CardWidth, and its height is bounded at 200 for
            // measuring.
            var renderBounds = new Size(CardWidth, 200);
            var renderUnboundedSize = new Size(CardWidth, 0);
            var measureBoundsAvailableSize = renderBounds;
            FrameworkElement card = new CanvasCard();
            Size renderedSize = card.Render(previewCardContext, renderBounds, renderUnboundedSize, measureBoundsAvailableSize);

            if (isDropPreview)
            {
                // A new Canvas is used only to look up the adorner template. If the template is
                // not found, the plain card is used.
                var canvas = new SolreTro.Windows.Controls.Canvas();
                if (canvas.TryFindResource(DragHoverPreviewCardAdornerTemplate) is ControlTemplate adornerControlTemplate)
                {
                    var adornerDecorator = new AdornerDecorator
                    {
                        Child = card
                    };
                    // The card is wrapped in an AdornerDecorator so that it has an adorner layer.
                    // The template is then shown as the card's adorner.
                    Adorners.SetTemplate(card, adornerControlTemplate);
                    Adorners.SetIsVisible(card, true);

                    renderedSize = adornerDecorator.Render(previewCardContext, renderBounds, renderUnboundedSize, measureBoundsAvailableSize);
                    AdornerLayer adornerLayer = AdornerLayer.GetAdornerLayer(card);
                    var adornerMeasureBoundsAvailableSize = new Size(Double.MaxValue, Double.MaxValue);
                    adornerLayer.Render(null, adornerMeasureBoundsAvailableSize, new Size(0, 0), adornerMeasureBoundsAvailableSize);
                    ControlAdorner adorner = Adorners.GetInternalAdorner(card);
                    card = adornerDecorator;
                    // The final size comes from the adorner's render size, so the image covers the
                    // adorner as well as the card.
                    renderedSize = adorner.RenderSize;
                }
            }

            // The rendered visual, whether the plain card or the decorator, becomes an ImageBrush
            // of the measured size.
            ImageBrush brush = card.GetImageBrush(renderedSize.Width, renderedSize.Height);

            //Cache the drop preview result
            cachedIsDropPreview = isDropPreview;
            cachedRecommendDragPreviewEventArgs = new RecommendDragPreviewEventArgs
            {
                ImageBrush = brush,
                Size = renderedSize
            };

            var eventData = new EventData
            {
                EventId = "SolreTro.Windows.RecommendDragPreview",
                Sender = this,
                SenderScope = EventSenderScope.Canvas.ToString(),
                EventArguments = cachedRecommendDragPreviewEventArgs
            };
            // The preview is published to the canvas scope without waiting for subscribers.
            eventAggregator.FireAndForget(eventData);
        }

        /// <summary>
        /// Clears the selected canvas item views
        /// </summary>
        private void ClearSelectedItems()
        {
            // Clear is called only when there is something to remove.
            if (SelectedItems.Count != 0)
                SelectedItems.Clear();
        }
        #endregion Methods
    }
}
