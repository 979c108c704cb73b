/*
 * Builds canvas link view models and, while a workspace is hydrated, attaches persisted
 * relationship model objects to deferred canvas links. Card models are indexed by Id, and links
 * are matched to relationships from three sources: the catalog or blackboard, relationship
 * collections already loaded on card models, and per-card relationship fetches run in waves of
 * eight. Every relationship seen is cached in the blackboard, and its card Id is recorded in a
 * shared incident-card map that is later used to assign link endpoints. Progress callbacks on the
 * dispatcher paint newly resolved links in batches. The same partial also handles zoom steps, edge
 * autoscroll while dragging, table selection sync and event-sourcing registration of new items.
 */
#nullable disable
namespace Obnonor.UIModule.ViewModels
{
    using Obnonor.UIModule.Diagnostics;
    using Obnonor.UIModule.Input;
    using SolreTro.Api.Sdk;
    using SolreTro.Data;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.Mapping;
    using SolreTro.DependencyInjection;
    using SolreTro.Messaging;
    using SolreTro.Platform;
    using SolreTro.Project.UI.ViewModel;
    using SolreTro.Threading;
    using SolreTro.Windows;
    using SolreTro.Windows.Controls;
    using SolreTro.Windows.Controls.ViewModels;
    using SolreTro.Windows.ViewModels;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Threading;

    /// <summary>
    /// The main viewmodel for the canvas control and its initial state.
    /// </summary>
    public partial class CanvasPaneControlViewModel : WrappedUIViewModel,
        ICanvas,
        ICanvasDefineLinkHost,
        ICanvasVisibilityHost
    {
        #region Methods
        /// <summary>
        /// Factory method that creates a new instance of CanvasLinkControlViewModel with a CanvasLinkViewModel wrapping object as a WrappedObject.
        /// </summary>
        /// <param name="canvas">CanvasPaneControlViewModel instance.</param>
        /// <param name="sourceItem">The canvas item to be set to item1.</param>
        /// <param name="targetItem">The canvas link to be set to item2.</param>
        /// <returns>A new instance of CanvasLinkControlViewModel.</returns>
        protected virtual CanvasLinkControlViewModel CreateNewUILinkToLink(CanvasPaneControlViewModel canvas, CanvasItemControlViewModel sourceItem, CanvasLinkControlViewModel targetItem, int zIndex)
        {
            // Builds the link through the three-argument overload, then stamps the stacking order
            // onto the wrapped link-to-link view model before returning it.
            var vm = this.CreateNewUILinkToLink(canvas, sourceItem, targetItem);
            vm.TypedWrappedObject.ZIndex = zIndex;
            return vm;
        }

        /// <summary>
        /// Factory method that creates a new instance of CanvasLinkControlViewModel with a CanvasLinkViewModel wrapping object as a WrappedObject.
        /// </summary>
        /// <param name="canvas">CanvasPaneControlViewModel instance.</param>
        /// <param name="sourceItem">The canvas item to be set to item1.</param>
        /// <param name="targetItem">The canvas item to be set to item2.</param>
        /// <param name="modelLink">The model link as a Relationship before translation into UI classes.</param>
        /// <returns>A new instance of CanvasLinkControlViewModel.</returns>
        protected virtual CanvasLinkControlViewModel CreateNewUILink(
            CanvasPaneControlViewModel canvas, CanvasItemControlViewModelBase sourceItem, CanvasItemControlViewModelBase targetItem, IRelationship modelLink)
        {
            // The provider supplies the control view model and the plain link view model wraps
            // modelLink. ParentCanvas stays null when canvas is null or does not wrap a
            // CanvasPaneViewModel. Both the inner view model and the control view model start
            // visible.
            var linkControlVm = canvasLinkControlViewModelProvider.Create();
            var linkVm = CanvasLinkViewModel.CreateWithDefaults();
            linkVm.ModelObject = modelLink;
            linkVm.ParentCanvas = canvas?.WrappedObject as CanvasPaneViewModel;
            linkVm.IsVisible = true;
            linkControlVm.WrappedObject = linkVm;
            linkControlVm.IsVisible = true;
            linkControlVm.Canvas = canvas;
            linkControlVm.Object1 = sourceItem;
            linkControlVm.Object2 = targetItem;

            return linkControlVm;
        }

        /// <summary>
        /// Factory method that creates a new instance of CanvasLinkControlViewModel with a CanvasLinkToLinkViewModel wrapping object as a WrappedObject.
        /// </summary>
        /// <param name="canvas">CanvasPaneControlViewModel instance.</param>
        /// <param name="sourceItem">The canvas link to be set to item1.</param>
        /// <param name="targetItem">The canvas item to be set to item2.</param>
        /// <returns>A new instance of CanvasLinkControlViewModel.</returns>
        protected virtual CanvasLinkControlViewModel CreateNewUILinkToLink(CanvasPaneControlViewModel canvas, CanvasItemControlViewModel sourceItem, CanvasLinkControlViewModel targetItem)
        {
            CanvasLinkControlViewModel linkControlVm = canvasLinkControlViewModelProvider.Create();
            // Converts the target link's model object into its view-model form. When that
            // conversion yields something, it is written back onto the target link so that the
            // target and the new link-to-link share one instance. If the target has no wrapped
            // object, null is coerced instead.
            IKeyedObjectBase canvasLinkModel = this.CoerceModelObjectToViewModel(targetItem.TypedWrappedObject?.ModelObject);
            if (targetItem.TypedWrappedObject != null && canvasLinkModel != null)
            {
                targetItem.TypedWrappedObject.ModelObject = canvasLinkModel;
            }

            CanvasLinkToLinkViewModel linkVm = CanvasLinkToLinkViewModel.CreateWithDefaults();
            linkVm.ModelObject = canvasLinkModel;
            // sourceItem and its wrapped object must be non-null here, or this line throws
            // NullReferenceException. The source card's model object becomes the qualified object
            // of the link-to-link.
            linkVm.QualifiedObject = sourceItem.TypedWrappedObject.ModelObject;
            linkVm.ParentCanvas = canvas?.WrappedObject as CanvasPaneViewModel;
            linkVm.IsVisible = true;
            linkControlVm.WrappedObject = linkVm;
            linkControlVm.IsVisible = true;
            linkControlVm.Canvas = canvas;
            // Object1 is the target link's center anchor, or the target link itself when it has no
            // anchor. Object2 is the source card, so the ends are the reverse of the parameter
            // order.
            linkControlVm.Object1 = (CanvasItemControlViewModelBase)targetItem.CenterAnchor ?? targetItem;
            linkControlVm.Object2 = sourceItem;

            return linkControlVm;
        }
        private Task ExecuteZoomInCommandAsync(object arg)
        {
            // Adds 0.1 per step, for example 1.0 becomes 1.1. Once the current value is at or
            // above MaxZoom, it snaps to MaxZoom instead of adding.
            this.ZoomAmount = this.ZoomAmount >= this.MaxZoom ? this.MaxZoom : this.ZoomAmount + .1;
            return Task.CompletedTask;
        }

        private Task ExecuteZoomOutCommandAsync(object arg)
        {
            // Zoom changes in steps of 0.1 and stops at MinZoom.
            this.ZoomAmount = Math.Max(this.MinZoom, this.ZoomAmount - .1);
            return Task.CompletedTask;
        }

        private void AddViewModel(CanvasItemControlViewModelBase canvasItemViewModelBase)
        {
            // Registers the item in four places in order: the view-model-to-UI-model map, Items,
            // ViewModels, and then the event-sourcing requests. If the wrapped object is not a
            // CanvasItemBaseViewModel, the map and Items receive null.
            var canvasItemUIModel = canvasItemViewModelBase.WrappedObject as CanvasItemBaseViewModel;
            this.ViewModelToUIModelMap.Add(canvasItemViewModelBase, canvasItemUIModel);
            this.Items.Add(canvasItemUIModel);
            this.ViewModels.Add(canvasItemViewModelBase);

            // Records a create for the item, an Items relationship from the canvas's wrapped
            // object to the item, and a ModelObject relationship from the item to its model.
            // Canvas must be a WrappedUIViewModel or the cast throws InvalidCastException.
            eventSourcingRequestManager.AddCreateModel(canvasItemViewModelBase.TypedWrappedObject);
            eventSourcingRequestManager.AddRelationship(((WrappedUIViewModel)canvasItemViewModelBase.Canvas).WrappedObject as IKeyedObjectBase, canvasItemViewModelBase.WrappedObject as IKeyedObjectBase, "Items");
            eventSourcingRequestManager.AddRelationship(canvasItemViewModelBase.WrappedObject as IKeyedObjectBase, canvasItemViewModelBase.TypedWrappedObject.ModelObject, "ModelObject");
            // Only link-to-link items get the extra QualifiedObject relationship, which ties them
            // to the card they qualify.
            if (canvasItemViewModelBase.TypedWrappedObject is CanvasLinkToLinkViewModel linkToLinkVm)
            {
                eventSourcingRequestManager.AddRelationship(linkToLinkVm, linkToLinkVm.QualifiedObject, "QualifiedObject");
            }
        }

        private void ProjectSelectionChangedHandler(EventData eventData)
        {
            // Ignores selection events this canvas published itself, so its own broadcasts are not
            // applied back to it.
            if (object.ReferenceEquals(eventData.Sender, this))
            {
                return;
            }

            // Takes the selection lock for the whole update and raises
            // suppressSelectionGlobalEvent inside it. The finally block lowers the flag even when
            // lookup or selection throws.
            lock (this.selectedItemsCollectionSynchronizationLock)
            {
                try
                {
                    this.suppressSelectionGlobalEvent = true;

                    // Only events whose scope is the table are handled. Events from any other
                    // scope, and payloads that are not this module's SelectionChangedEventArgs,
                    // leave the selection untouched.
                    if (eventData.SenderScope == EventSenderScope.Table.ToString())
                    {
                        if (eventData.EventArguments is Obnonor.UIModule.Input.SelectionChangedEventArgs tableArgs)
                        {
                            IList<IKeyedObjectBase> selectedItems = tableArgs.SelectedItems.ToList();
                            if (selectedItems != null && selectedItems.Count > 0)
                            {
                                // Builds one entry per selected model, in selection order, by
                                // looking up the canvas item with that model's Id. An empty table
                                // selection adds nothing.
                                IList<CanvasItemControlViewModel> itemViewModels = new List<CanvasItemControlViewModel>(selectedItems.Count);
                                foreach (IKeyedObjectBase model in selectedItems)
                                {
                                    itemViewModels.Add(this.FindCanvasItemByObject(model.Id));
                                }

                                this.AddSelectedItems(itemViewModels, true);
                            }
                        }
                    }
                }
                finally
                {
                    this.suppressSelectionGlobalEvent = false;
                }
            }
        }

        /// <summary>
        /// Initiates scrolling action in the scrollViewer based on mouse position.
        /// </summary>
        /// <param name="scrollViewer">The scrollViewer object.</param>
        /// <param name="point">Mouse position on the canvas.</param>
        private void HandleScroll(ScrollViewer scrollViewer, Point point)
        {
            // The edge zone is 20 pixels. On the right and bottom edges, the scrollbar thickness
            // is subtracted first. For example, with ActualWidth 800, scrollbar width 17 and X
            // 770, the remaining gap is 800 - 770 - 17 = 13, which is less than 20, so the view
            // scrolls right. Two directions can trigger together in a corner.
            bool scrollLeft = point.X <= 20;
            bool scrollUp = point.Y <= 20;
            bool scrollRight = scrollViewer.ActualWidth - point.X - SystemParameters.VerticalScrollBarWidth < 20;
            bool scrollDown = scrollViewer.ActualHeight - point.Y - SystemParameters.HorizontalScrollBarHeight < 20;

            if (scrollLeft)
            {
                // When the view is already scrolled fully left, LeftExtent is pushed further left
                // so the canvas grows in that direction. The offset is then clamped at 0.
                if (scrollViewer.HorizontalOffset == 0)
                {
                    this.LeftExtent -= HorizontalScrollAmountOnDrag;
                }

                scrollViewer.ScrollToHorizontalOffset(Math.Max(0, scrollViewer.HorizontalOffset - HorizontalScrollAmountOnDrag));
            }

            if (scrollUp)
            {
                // Same as the left case, but vertical: at the top, TopExtent grows upward and the
                // offset is clamped at 0.
                if (scrollViewer.VerticalOffset == 0)
                {
                    this.TopExtent -= VerticalScrollAmountOnDrag;
                }

                scrollViewer.ScrollToVerticalOffset(Math.Max(0, scrollViewer.VerticalOffset - VerticalScrollAmountOnDrag));
            }

            if (scrollRight)
            {
                // When the view is already at the rightmost offset, RightExtent grows. The new
                // offset is clamped to the current ScrollableWidth.
                if (scrollViewer.HorizontalOffset == scrollViewer.ScrollableWidth)
                {
                    this.RightExtent += HorizontalScrollAmountOnDrag;
                }

                scrollViewer.ScrollToHorizontalOffset(Math.Min(scrollViewer.ScrollableWidth, scrollViewer.HorizontalOffset + HorizontalScrollAmountOnDrag));
            }

            if (scrollDown)
            {
                // When the view is already at the bottom, BottomExtent grows. The offset is
                // clamped to the current ScrollableHeight.
                if (scrollViewer.VerticalOffset == scrollViewer.ScrollableHeight)
                {
                    this.BottomExtent += VerticalScrollAmountOnDrag;
                }

                scrollViewer.ScrollToVerticalOffset(Math.Min(scrollViewer.ScrollableHeight, scrollViewer.VerticalOffset + VerticalScrollAmountOnDrag));
            }
        }

        private bool TryGetRelationshipEndpointId(IRelationship relationship, bool isObject1, out Guid endpointId) =>
            CanvasPersistedLinkWiring.TryGetRelationshipEndpointId(relationship, isObject1, out endpointId);

        /// <summary>
        /// Index hydrated canvas card modelObjects by Id.
        /// </summary>
        private Dictionary<Guid, IKeyedObjectBase> BuildCanvasCardModelsById(IEnumerable<object> canvasItemModelObjects)
        {
            // Collects card models from two sources. Entries taken from live canvas items are
            // written second, so they replace hydrated objects that have the same Id. Null input
            // counts as empty, and objects with an empty Id are skipped.
            var result = new Dictionary<Guid, IKeyedObjectBase>();

            foreach (IKeyedObjectBase modelObject in (canvasItemModelObjects ?? Array.Empty<object>()).OfType<IKeyedObjectBase>())
            {
                if (modelObject.Id != Guid.Empty)
                {
                    result[modelObject.Id] = modelObject;
                }
            }

            foreach (CanvasItemControlViewModel canvasItem in this.canvasGraphSource.CanvasItems.OfType<CanvasItemControlViewModel>())
            {
                IKeyedObjectBase modelObject = canvasItem.TypedWrappedObject?.ModelObject;
                if (modelObject != null && modelObject.Id != Guid.Empty)
                {
                    result[modelObject.Id] = modelObject;
                }
            }

            return result;
        }

        private int ApplyKnownLinkModelObjects(IEnumerable<CanvasLinkViewModel> links)
        {
            // Handles only links that need a model object or still hold a persisted stub. Their
            // target Id is read from ModelObjectLink, and links without a readable Id are skipped.
            // Returns how many links got a model object.
            int applied = 0;
            foreach (CanvasLinkViewModel link in links ?? Array.Empty<CanvasLinkViewModel>())
            {
                if (!CanvasPersistedLinkWiring.NeedsModelObject(link)
                    && !CanvasPersistedLinkWiring.IsPersistedStub(link.ModelObject))
                {
                    continue;
                }

                if (!CanvasPersistedLinkWiring.TryGetLinkedObjectId(link.ModelObjectLink, out Guid linkedId))
                {
                    continue;
                }

                IKeyedObjectBase known = null;
                // The test against true covers both a missing catalog and a failed lookup, and
                // both fall back to the blackboard. The blackboard key is the Id string, the same
                // key RememberKeyedObject writes.
                if (this.chooserObjectCatalog?.TryGet(linkedId, out known) != true)
                {
                    known = this.blackboard?.Get(linkedId.ToString());
                }

                if (known != null)
                {
                    link.ModelObject = this.CoerceModelObjectToViewModel(known);
                    applied++;
                }
            }

            return applied;
        }

        /// <summary>
        /// Bind Relationships.ModelObject from the inverted relationship rows already present on
        /// hydrated card models.
        /// </summary>
        private int ApplyRelationshipsFromLoadedCardCollections(
            IEnumerable<object> canvasItemModelObjects,
            ICollection<CanvasLinkViewModel> deferredLinks,
            IDictionary<Guid, HashSet<Guid>> incidentCardsByRelationshipId)
        {
            // Walks the relationship collections already present on each card model. For every
            // relationship found, it records the card as incident and caches the relationship,
            // even when no deferred link matches it, so endpoint assignment and later lookups can
            // use it. Returns the number of links bound.
            Dictionary<Guid, CanvasLinkViewModel> linksByRelationshipId =
                IndexDeferredLinksByRelationshipId(deferredLinks);
            int applied = 0;

            foreach (IKeyedObjectBase cardModel in (canvasItemModelObjects ?? Array.Empty<object>()).OfType<IKeyedObjectBase>())
            {
                foreach (IRelationship relationship in this.EnumerateLoadedCardRelationships(cardModel))
                {
                    // Falls back to the raw relationship when coercion does not produce an
                    // IRelationship, so the Id is still available for matching.
                    IRelationship mappedRelationship = this.CoerceModelObjectToViewModel(relationship) as IRelationship ?? relationship;
                    CanvasPersistedLinkWiring.RememberIncidentCard(
                        incidentCardsByRelationshipId,
                        mappedRelationship.Id,
                        cardModel.Id);
                    this.RememberKeyedObject(mappedRelationship);

                    if (!linksByRelationshipId.TryGetValue(mappedRelationship.Id, out CanvasLinkViewModel link))
                    {
                        continue;
                    }

                    // A matched link is bound only if it still lacks a real model object. A link
                    // that already holds a full relationship keeps it.
                    if (CanvasPersistedLinkWiring.NeedsModelObject(link) || CanvasPersistedLinkWiring.IsPersistedStub(link.ModelObject))
                    {
                        link.ModelObject = mappedRelationship;
                        applied++;
                    }
                }
            }

            return applied;
        }

        /// <summary>
        /// Bind Relationships.ModelObject from the relationships fetched per canvas card, in waves of parallel requests.
        /// </summary>
        private async Task ApplyRelationshipsFromObjectRelationshipsAsync(
            ICollection<CanvasLinkViewModel> deferredLinks,
            IReadOnlyDictionary<Guid, IKeyedObjectBase> canvasCardsById,
            IDictionary<Guid, HashSet<Guid>> incidentCardsByRelationshipId)
        {
            // Fetches relationships card by card in waves of eight. Each wave finishes completely
            // before the next starts, and the gate's limit of eight matches the wave size. For
            // example, 20 cards run as waves covering cards 0-7, 8-15 and 16-19. relationshipsById
            // deduplicates a relationship that is returned by both of its cards.
            Dictionary<Guid, CanvasLinkViewModel> linksByRelationshipId =
                IndexDeferredLinksByRelationshipId(deferredLinks);
            var relationshipsById = new Dictionary<Guid, IRelationship>();
            // Calls within a wave may run at the same time, so every update to the shared
            // dictionaries and counters goes through this lock.
            object invertLock = new object();

            System.Collections.Generic.List<Guid> cardIds = canvasCardsById.Keys.ToList();
            var gate = new System.Threading.SemaphoreSlim(8);
            Stopwatch invertWatch;

            try
            {
                invertWatch = Stopwatch.StartNew();
                int cardsProcessed = 0;
                var invertCounts = new InvertCounts();

                int offset = 0;
                while (offset < cardIds.Count)
                {
                    // Checked before each wave: once no deferred link still needs inversion, the
                    // remaining cards are not fetched at all.
                    if (!deferredLinks.Any(CanvasPersistedLinkWiring.NeedsCardRelationshipInvert))
                    {
                        break;
                    }

                    System.Collections.Generic.List<Guid> wave = cardIds
                        .Skip(offset)
                        .Take(8)
                        .ToList();

                    await Task.WhenAll(wave.Select(async cardId =>
                    {
                        await gate.WaitAsync();
                        try
                        {
                            System.Collections.Generic.IList<Google.Protobuf.WellKnownTypes.Any> relationshipAnys =
                                await this.GetObjectRelationshipsAsync(cardId);

                            this.ApplyMappedCardRelationships(
                                cardId,
                                relationshipAnys,
                                linksByRelationshipId,
                                relationshipsById,
                                incidentCardsByRelationshipId,
                                invertLock,
                                invertCounts);
                        }
                        catch (Exception ex)
                        {
                            // A failed fetch for one card is logged and swallowed. The other cards
                            // in the wave, and later waves, still run.
                            CanvasTracing.Warning("GetObjectRelationships failed for card {0}: {1}", cardId, ex.Message);
                        }
                        finally
                        {
                            gate.Release();
                        }
                    }));

                    cardsProcessed += wave.Count;
                    // Endpoints are assigned after every wave, using the incident cards gathered
                    // so far. Links resolved early therefore get ends without waiting for all
                    // cards.
                    AssignMissingLinkEndpoints(deferredLinks, canvasCardsById, incidentCardsByRelationshipId);

                    // offset 0 means the first wave. If it neither mapped a relationship nor
                    // attached a link, the remaining waves are abandoned.
                    if (offset == 0 && invertCounts.Attached == 0 && invertCounts.Mapped == 0)
                    {
                        CanvasTracing.Warning(
                            "Invert attached no canvas links after the first wave. IndexedLinks={0} Mapped={1} SkippedNotRelationship={2}. Stopping invert.",
                            linksByRelationshipId.Count, invertCounts.Mapped, invertCounts.SkippedNotRelationship);
                        break;
                    }

                    offset += 8;
                }

                // Records the time spent in this step, then logs one timing line that combines
                // this step's counters with the running fetch and cache-hit totals.
                this.objectRelationshipsPrefetchMs = invertWatch.ElapsedMilliseconds;
                CanvasTracing.Open(
                    "Workspace hydrate timing. Step={0} StepMs={1} TotalMs={2} CardsProcessed={3}/{4} Fetches={5} CacheHits={6} IndexedLinks={7} Mapped={8} Attached={9} SkippedNotRelationship={10}",
                    "InvertObjectRelationships",
                    invertWatch.ElapsedMilliseconds,
                    invertWatch.ElapsedMilliseconds,
                    cardsProcessed,
                    cardIds.Count,
                    this.objectRelationshipsFetches,
                    this.objectRelationshipsCacheHits,
                    linksByRelationshipId.Count,
                    invertCounts.Mapped,
                    invertCounts.Attached,
                    invertCounts.SkippedNotRelationship);
            }
            finally
            {
                gate?.Dispose();
            }
        }

        private void ApplyMappedCardRelationships(
            Guid cardId,
            System.Collections.Generic.IList<Google.Protobuf.WellKnownTypes.Any> relationshipAnys,
            IDictionary<Guid, CanvasLinkViewModel> linksByRelationshipId,
            IDictionary<Guid, IRelationship> relationshipsById,
            IDictionary<Guid, HashSet<Guid>> incidentCardsByRelationshipId,
            object invertLock,
            InvertCounts invertCounts)
        {
            // Each payload is mapped to a keyed object and then coerced to its view-model form.
            // Null input counts as an empty list.
            foreach (Google.Protobuf.WellKnownTypes.Any relationshipAny in relationshipAnys ?? Array.Empty<Google.Protobuf.WellKnownTypes.Any>())
            {
                IKeyedObjectBase model = this.CoerceModelObjectToViewModel(
                    this.MapAnyToKeyedObjectBase(relationshipAny));

                // Payloads that are not relationships only increment SkippedNotRelationship and
                // are logged verbosely, type name or "null".
                if (!(model is IRelationship mappedRelationship))
                {
                    lock (invertLock)
                    {
                        invertCounts.SkippedNotRelationship++;
                    }

                    CanvasTracing.Verbose(
                        "Invert skipped non-relationship payload Type={0}.",
                        model?.GetType().Name ?? "null");
                    continue;
                }

                lock (invertLock)
                {
                    invertCounts.Mapped++;
                    IRelationship canonicalRelationship;
                    // The first instance stored for an Id becomes the canonical one. Later copies
                    // of the same relationship are replaced by it, so links and caches share one
                    // object.
                    if (relationshipsById.TryGetValue(mappedRelationship.Id, out canonicalRelationship))
                    {
                        mappedRelationship = canonicalRelationship;
                    }
                    else
                    {
                        relationshipsById[mappedRelationship.Id] = mappedRelationship;
                    }

                    // Records this card as an end of the relationship and caches the relationship
                    // in the blackboard under its Id.
                    CanvasPersistedLinkWiring.RememberIncidentCard(incidentCardsByRelationshipId, mappedRelationship.Id, cardId);
                    this.RememberKeyedObject(mappedRelationship);

                    // Attaches only when the indexed link still needs the upgrade. The old model
                    // object is captured before replacement so it can be passed with the new one
                    // to PreserveEndpoints; it is null if the old object was not a relationship.
                    if (linksByRelationshipId.TryGetValue(mappedRelationship.Id, out CanvasLinkViewModel link)
                        && CanvasPersistedLinkWiring.NeedsInvertUpgrade(link))
                    {
                        var previousRelationship = link.ModelObject as IRelationship;
                        link.ModelObject = mappedRelationship;
                        CanvasPersistedLinkWiring.PreserveEndpoints(previousRelationship, mappedRelationship);
                        invertCounts.Attached++;
                    }
                }
            }
        }

        private void AssignMissingLinkEndpoints(
            IEnumerable<CanvasLinkViewModel> deferredLinks,
            IReadOnlyDictionary<Guid, IKeyedObjectBase> canvasCardsById,
            IDictionary<Guid, HashSet<Guid>> incidentCardsByRelationshipId)
        {
            // Only links whose model object is already a relationship are considered.
            // incidentCards is null when no card was recorded for that relationship Id.
            foreach (CanvasLinkViewModel link in deferredLinks ?? Array.Empty<CanvasLinkViewModel>())
            {
                if (!(link?.ModelObject is IRelationship relationship))
                {
                    continue;
                }

                incidentCardsByRelationshipId.TryGetValue(relationship.Id, out HashSet<Guid> incidentCards);
                CanvasPersistedLinkWiring.TryAssignRelationshipEndpoints(relationship, canvasCardsById, incidentCards);
            }
        }

        private IEnumerable<IRelationship> EnumerateLoadedCardRelationships(object modelObject)
        {
            // Runs lazily, so properties are read only as the caller enumerates. It selects
            // collection properties that are both in the model's persistable list and accepted as
            // canvas link relationship collections. Null or non-enumerable values, and items that
            // are not relationships, are skipped.
            if (modelObject == null)
            {
                yield break;
            }

            var modelCollectionPropertyNames = GetModelPersistableCollectionPropertyNames(modelObject);
            foreach (System.Reflection.PropertyInfo collectionProperty in TypeSystem.GetCollectionProperties(modelObject.GetType())
                .Where(item => modelCollectionPropertyNames.Contains(item.Name))
                .Where(IsCanvasLinkRelationshipCollection))
            {
                if (collectionProperty.GetValue(modelObject) is not System.Collections.IEnumerable collection)
                {
                    continue;
                }

                foreach (object item in collection)
                {
                    if (item is IRelationship relationship)
                    {
                        yield return relationship;
                    }
                }
            }
        }

        private static Dictionary<Guid, CanvasLinkViewModel> IndexDeferredLinksByRelationshipId(IEnumerable<CanvasLinkViewModel> deferredLinks)
        {
            // Keys each link by its model object's Id when that Id is non-empty, or otherwise by
            // the Id in ModelObjectLink. If two links share a key, the later link overwrites the
            // earlier one.
            var result = new Dictionary<Guid, CanvasLinkViewModel>();
            foreach (CanvasLinkViewModel link in deferredLinks ?? Array.Empty<CanvasLinkViewModel>())
            {
                if (link?.ModelObject is IKeyedObjectBase relationship && relationship.Id != Guid.Empty)
                {
                    result[relationship.Id] = link;
                    continue;
                }

                if (CanvasPersistedLinkWiring.TryGetLinkedObjectId(link?.ModelObjectLink, out Guid linkedId))
                {
                    result[linkedId] = link;
                }
            }

            return result;
        }

        private void RememberKeyedObject(IKeyedObjectBase keyedObject)
        {
            // Null objects and empty Ids are ignored. The key is the Id string, which is the key
            // ApplyKnownLinkModelObjects uses to read from the blackboard.
            if (keyedObject == null || keyedObject.Id == Guid.Empty)
            {
                return;
            }

            this.blackboard?.Set(keyedObject.Id.ToString(), keyedObject);
        }

        private IProgress<RelatedLoadProgress> CreateWorkspaceLinkProgress(
            Dispatcher dispatcher,
            WorkspaceHydrateProgress hydrateProgress,
            ICollection<CanvasLinkViewModel> deferredLinks,
            int completedOffset,
            int totalCount)
        {
            // Without a dispatcher, no progress reporter is created and null is returned.
            if (dispatcher == null)
            {
                return null;
            }

            return new DispatcherProgress<RelatedLoadProgress>(
                dispatcher,
                async batch =>
                {
                    var paintWatch = Stopwatch.StartNew();
                    // batch.CompletedCount counts within this run, so completedOffset is added to
                    // give the overall position. For example, offset 40 plus a batch count of 5
                    // gives 45. The total passed on is at least the completed count, so 45 out of
                    // 40 becomes 45 out of 45.
                    int completedCount = completedOffset + batch.CompletedCount;
                    await this.PaintResolvedWorkspaceLinksAsync(
                        hydrateProgress,
                        deferredLinks,
                        completedCount,
                        Math.Max(totalCount, completedCount));
                    CanvasTracing.Open(
                        "Workspace hydrate timing. Step={0} StepMs={1} TotalMs={2} Completed={3}/{4}",
                        "PaintLinkBatch",
                        paintWatch.ElapsedMilliseconds,
                        hydrateProgress.Wave?.ElapsedMilliseconds ?? 0,
                        completedCount,
                        totalCount);
                });
        }

        private async Task PaintResolvedWorkspaceLinksAsync(
            WorkspaceHydrateProgress hydrateProgress,
            ICollection<CanvasLinkViewModel> deferredLinks,
            int completedCount,
            int totalCount)
        {
            // The completed count is overwritten, while the total only grows, so an earlier larger
            // total is kept. The status and UI are refreshed before links are painted.
            hydrateProgress.LinkRelatedCompleted = completedCount;
            hydrateProgress.LinkRelatedTotal = Math.Max(hydrateProgress.LinkRelatedTotal, totalCount);
            this.RefreshWorkspaceHydrateStatus(hydrateProgress);
            await this.FlushWorkspaceUiRefreshAsync();

            // WiredLinkIds.Add returns false for Ids wired by an earlier batch, so each resolved
            // link is selected only once across all batches. ToList runs this side effect exactly
            // once.
            System.Collections.Generic.List<CanvasLinkViewModel> resolvedLinks = deferredLinks
                .Where(link => link?.ModelObject != null && hydrateProgress.WiredLinkIds.Add(link.Id))
                .ToList();

            if (resolvedLinks.Count > 0)
            {
                // Only visible links are restored, but every resolved link was already marked as
                // wired above. Hidden ones are therefore not picked up by later batches.
                this.RestorePersistedVisibleLinks(resolvedLinks.Where(link => link.IsVisible));
                await this.FlushWorkspaceUiRefreshAsync();
            }
        }
        #endregion
    }
}
