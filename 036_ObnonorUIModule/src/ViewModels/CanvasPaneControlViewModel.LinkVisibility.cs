/*
 * Manages which cards and relationship links are shown on the canvas, and loads the relationships
 * behind them. Toggle requests go to canvasVisibilityService with this view model as the host, and
 * the service calls back through the explicit ICanvasVisibilityHost members to find, create, show,
 * hide and reconnect cards and links in canvasGraphSource. Every graph add or remove in these
 * members runs with suppressCanvasChangeManager set to true, and a finally block resets it to
 * false. Relationship loading merges API results with in-memory links using an endpoint key that
 * ignores order, and qualified relationship loading tries several sources in a fixed order before
 * filling in Object3.
 */
using Obnonor.UIModule.Diagnostics;
using Obnonor.UIModule.Workflows;
using SolreTro.Api.Dto.Project;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Messaging;
using SolreTro.Threading;
using SolreTro.Windows.Controls;
using SolreTro.Windows.Controls.ViewModels;

namespace Obnonor.UIModule.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls.Primitives;

    public partial class CanvasPaneControlViewModel : WrappedUIViewModel, ICanvas, ICanvasDefineLinkHost, ICanvasVisibilityHost
    {
        /// <summary>
        /// True only when the candidate is an association link whose model object id equals
        /// relationshipId; a missing wrapped object or model gives a null id, which never equals a
        /// Guid, so the result is false.
        /// </summary>
        private static bool IsAssociationForRelationship(
            CanvasLinkControlViewModel candidate,
            Guid relationshipId)
        {
            return IsAssociationLink(candidate)
                && candidate.TypedWrappedObject?.ModelObject?.Id == relationshipId;
        }

        public Task ToggleFirstLevelLinkVisibilityAsync(
            CanvasItemControlViewModel sourceItem,
            Selector selector)
        {
            // While workspace links are still hydrating, the toggle is dropped and an already
            // completed task is returned, so callers awaiting it see no change.
            if (this.isHydratingWorkspaceLinks)
            {
                CanvasTracing.Verbose("Ignoring propeller toggle while workspace links are still loading.");
                return Task.CompletedTask;
            }

            // Passes this view model as the host so the service can call back into the
            // ICanvasVisibilityHost members below.
            return this.canvasVisibilityService.ToggleFirstLevelLinkVisibilityAsync(this, sourceItem, selector);
        }

        /// <summary>
        /// Same guard and delegation as the card overload, but the toggle starts from a link.
        /// </summary>
        public Task ToggleFirstLevelLinkVisibilityAsync(
            CanvasLinkControlViewModel sourceItem,
            Selector selector)
        {
            if (this.isHydratingWorkspaceLinks)
            {
                CanvasTracing.Verbose("Ignoring propeller toggle while workspace links are still loading.");
                return Task.CompletedTask;
            }

            return this.canvasVisibilityService.ToggleFirstLevelLinkVisibilityAsync(this, sourceItem, selector);
        }

        CanvasItemControlViewModel ICanvasVisibilityHost.FindCanvasItemByObject(Guid objectId) => this.FindCanvasItemByObject(objectId);

        /// <summary>
        /// Deferred LINQ query: it skips items that are not CanvasItemControlViewModel, and hidden
        /// cards, and reflects CanvasItems as they are when the caller enumerates it.
        /// </summary>
        IEnumerable<CanvasItemControlViewModel> ICanvasVisibilityHost.GetVisibleCanvasCards()
        {
            return this.canvasGraphSource.CanvasItems
                .OfType<CanvasItemControlViewModel>()
                .Where(item => item != null && item.IsVisible);
        }

        /// <summary>
        /// Returns the card for a model, reusing an existing card when there is one and creating
        /// one otherwise, or null when the resolved model cannot be shown as a card.
        /// </summary>
        CanvasItemControlViewModel ICanvasVisibilityHost.EnsureCanvasCard(IKeyedObjectBase model)
        {
            // When the drag-drop handler gives no separate drop model, the model itself is used.
            var dropTarget = CanvasDragDropHandler.GetDropModelObject(model) ?? model;
            if (!CanvasDragDropHandler.IsDisplayableCanvasCardModel(dropTarget))
            {
                return null;
            }

            var existing = this.FindCanvasItemByObject(dropTarget.Id);
            if (existing != null)
            {
                // An existing card for the same object id is shown again rather than duplicated;
                // its graph node is re-added in case hiding removed it, and its visibility is
                // published.
                existing.IsVisible = true;
                this.EnsureGraphNode(existing);
                this.PublishCanvasCardVisibilityToTables(existing);
                return existing;
            }

            CanvasTracing.Information(
                "EnsureCanvasCard creating node for {0}.",
                dropTarget.Id);
            // New cards are created with fixed numeric arguments; a null result is passed on to
            // the caller as null.
            var item = this.CreateNode(dropTarget, 100, 100, 150, 250);
            if (item == null)
            {
                return null;
            }

            // The view model is added before visibility is published, so the published state
            // refers to a card already on the canvas.
            this.AddViewModel(item);
            this.PublishCanvasCardVisibilityToTables(item);
            return item;
        }

        CanvasLinkControlViewModel ICanvasVisibilityHost.FindCanvasLinkByEndObjects(
            IKeyedObjectBase item1,
            IKeyedObjectBase item2) => this.FindCanvasLinkByEndObjects(item1, item2);

        CanvasLinkControlViewModel ICanvasVisibilityHost.GetLinkViewModelFromRelationship(IRelationship relationship) =>
            this.GetLinkViewModelFromRelationship(relationship);

        bool ICanvasVisibilityHost.TryGetRelationshipEndpointId(
            IRelationship relationship,
            bool isObject1,
            out Guid endpointId) => TryGetRelationshipEndpointId(relationship, isObject1, out endpointId);

        /// <summary>
        /// Goes through the protected overload at the end of the class, which also stamps the
        /// z-index on the new link.
        /// </summary>
        CanvasLinkControlViewModel ICanvasVisibilityHost.CreateRelationshipLink(
            CanvasItemControlViewModelBase sourceItem,
            CanvasItemControlViewModelBase targetItem,
            IRelationship modelLink,
            int zIndex) => this.CreateNewUILink(this, sourceItem, targetItem, modelLink, zIndex);

        CanvasLinkControlViewModel ICanvasVisibilityHost.CreateLinkToLink(
            CanvasItemControlViewModel sourceItem,
            CanvasLinkControlViewModel targetItem,
            int zIndex) => this.CreateNewUILinkToLink(this, sourceItem, targetItem, zIndex);

        /// <summary>
        /// Shows the link first, then removes it from the graph source and adds it again even when
        /// it is already present, so it is re-inserted; a null link is ignored.
        /// </summary>
        void ICanvasVisibilityHost.ReconnectLink(CanvasLinkControlViewModel link)
        {
            if (link == null)
            {
                return;
            }

            ((ICanvasVisibilityHost)this).SetLinkOnDiagram(link, true);
            try
            {
                // The flag is reset to false in finally, not to its previous value, so an
                // exception during the graph edit cannot leave change tracking suppressed.
                this.suppressCanvasChangeManager = true;
                if (this.canvasGraphSource.CanvasLinks.Contains(link))
                {
                    this.canvasGraphSource.RemoveLink(link);
                }

                this.canvasGraphSource.AddLink(link);
            }
            finally
            {
                this.suppressCanvasChangeManager = false;
            }

            // ClearValue drops any locally set Visibility on the link's view, so the effective
            // value comes again from bindings, styles or the default.
            ClearConnectionLocalVisibility(link);
            CanvasTracing.Information(
                "ReconnectLink {0}: visibility={1}",
                link.TypedWrappedObject?.ModelObject?.Id,
                link.ConnectionVisibility);
        }

        /// <summary>
        /// With present false, the link, every link attached to it and its center anchor leave the
        /// graph. With present true, the endpoints, and the anchors of any endpoints that are
        /// links, are added as nodes before the link, so it never refers to a missing node.
        /// </summary>
        void ICanvasVisibilityHost.SetLinkOnDiagram(CanvasLinkControlViewModel link, bool present)
        {
            if (link == null)
            {
                return;
            }

            if (!present)
            {
                ClearConnectionLocalVisibility(link);
                try
                {
                    this.suppressCanvasChangeManager = true;
                    // Dependent links are removed first, so no link stays attached to this link or
                    // to its center anchor once they leave the graph.
                    this.DetachGraphLinksUsingEndpoint(link);
                    if (this.canvasGraphSource.CanvasLinks.Contains(link))
                    {
                        this.canvasGraphSource.RemoveLink(link);
                    }

                    // A link's center anchor is a separate graph node, so it must be removed on
                    // its own.
                    if (link.CenterAnchor != null)
                    {
                        this.canvasGraphSource.RemoveNode(link.CenterAnchor);
                    }
                }
                finally
                {
                    this.suppressCanvasChangeManager = false;
                }

                CanvasTracing.Information(
                    "SetLinkOnDiagram hide {0}: visibility={1}, removed from graph.",
                    link.TypedWrappedObject?.ModelObject?.Id,
                    link.ConnectionVisibility);

                return;
            }

            // EnsureGraphNode ignores null and nodes already present, so these calls are safe to
            // repeat for links that are already shown.
            this.EnsureGraphNode(link.Object1);
            this.EnsureGraphNode(link.Object2);

            // When an endpoint is itself a link, its center anchor is the node the new link
            // attaches to, so that anchor must be in the graph too.
            if (link.Object1 is CanvasLinkControlViewModel link1)
            {
                this.EnsureGraphNode(link1.CenterAnchor);
            }

            if (link.Object2 is CanvasLinkControlViewModel link2)
            {
                this.EnsureGraphNode(link2.CenterAnchor);
            }

            ClearConnectionLocalVisibility(link);
            // The link is added only when absent, which avoids duplicates; unlike ReconnectLink, a
            // link already present is left as it is.
            if (!this.canvasGraphSource.CanvasLinks.Contains(link))
            {
                try
                {
                    this.suppressCanvasChangeManager = true;
                    this.canvasGraphSource.AddLink(link);
                    if (link.CenterAnchor != null)
                    {
                        this.EnsureGraphNode(link.CenterAnchor);
                    }
                }
                finally
                {
                    this.suppressCanvasChangeManager = false;
                }
            }

            // Non-association lines get their center refreshed now, and once more at Loaded
            // dispatcher priority, which runs after pending layout work, so the center reflects
            // laid-out positions; without a dispatcher only the immediate refresh happens.
            if (!link.IsAssociationLine)
            {
                link.RefreshCenterPosition();
                this.uiDispatcherObject?.Dispatcher?.InvokeAsync(
                    () => link.RefreshCenterPosition(),
                    System.Windows.Threading.DispatcherPriority.Loaded);
            }

            CanvasTracing.Information(
                "SetLinkOnDiagram show {0}: visibility={1}, on graph={2}.",
                link.TypedWrappedObject?.ModelObject?.Id,
                link.ConnectionVisibility,
                this.canvasGraphSource.CanvasLinks.Contains(link));
        }

        /// <summary>
        /// Removes every graph link that uses the given link, or its center anchor, as an endpoint.
        /// </summary>
        private void DetachGraphLinksUsingEndpoint(CanvasLinkControlViewModel link)
        {
            if (link == null)
            {
                return;
            }

            // ToList takes a snapshot because removing links from CanvasLinks while enumerating it
            // directly would change the collection being iterated.
            foreach (var candidate in this.canvasGraphSource.CanvasLinks
                         .Where(candidate => LinkUsesEndpoint(candidate, link))
                         .ToList())
            {
                if (this.canvasGraphSource.CanvasLinks.Contains(candidate))
                {
                    this.canvasGraphSource.RemoveLink(candidate);
                }
            }
        }

        /// <summary>
        /// Matches by reference only: for example, a candidate whose Object2 is the endpoint's
        /// CenterAnchor matches, while a different object with the same model id does not.
        /// </summary>
        private static bool LinkUsesEndpoint(CanvasLinkControlViewModel candidate, CanvasLinkControlViewModel endpoint)
        {
            return ReferenceEquals(candidate.Object1, endpoint)
                || ReferenceEquals(candidate.Object2, endpoint)
                || (endpoint.CenterAnchor != null
                    && (ReferenceEquals(candidate.Object1, endpoint.CenterAnchor)
                        || ReferenceEquals(candidate.Object2, endpoint.CenterAnchor)));
        }

        private static void ClearConnectionLocalVisibility(CanvasLinkControlViewModel link)
        {
            link?.View?.ClearValue(UIElement.VisibilityProperty);
        }

        /// <summary>
        /// Idempotent: null or an already present node is skipped, so callers can ensure nodes
        /// without checking first.
        /// </summary>
        private void EnsureGraphNode(CanvasItemControlViewModelBase node)
        {
            if (node == null || this.canvasGraphSource.CanvasItems.Contains(node))
            {
                return;
            }

            this.canvasGraphSource.AddNode(node);
        }

        void ICanvasVisibilityHost.AddViewModel(CanvasItemControlViewModelBase item) => this.AddViewModel(item);

        /// <summary>
        /// Overlap is resolved only when the selector's items include ILayoutItem entries; other
        /// selectors are logged and skipped, as is a null selector or item.
        /// </summary>
        void ICanvasVisibilityHost.ResolveOverlap(
            Selector selector,
            CanvasItemControlViewModel item)
        {
            if (selector == null || item == null)
            {
                return;
            }

            if (!selector.Items.OfType<ILayoutItem>().Any())
            {
                CanvasTracing.Verbose(
                    "Skip ResolveOverlap for card {0}: selector {1} is not a canvas item host.",
                    item.TypedWrappedObject?.ModelObject?.Id,
                    selector.GetType().Name);
                return;
            }

            this.ResolveOverlap(selector.ItemContainerGenerator, item);
        }

        /// <summary>
        /// While loading, or when the item has no wrapped object, no model update is queued, but
        /// visibility is still published to tables in every case.
        /// </summary>
        void ICanvasVisibilityHost.QueueVisibilityUpdate(CanvasItemControlViewModelBase item)
        {
            if (!this.IsLoading && item?.TypedWrappedObject != null)
            {
                this.eventSourcingRequestManager.AddUpdateModel(item.TypedWrappedObject);
            }

            this.PublishCanvasCardVisibilityToTables(item);
        }

        /// <summary>
        /// Clears the selection flag and removes the item from SelectedItems without raising the
        /// global selection event; the previous suppression value is restored, so an outer
        /// suppression stays in effect.
        /// </summary>
        void ICanvasVisibilityHost.DeselectItem(CanvasItemControlViewModelBase item)
        {
            if (item == null)
            {
                return;
            }

            item.IsSelected = false;
            if (this.SelectedItems.Contains(item))
            {
                var previousSuppress = this.suppressSelectionGlobalEvent;
                try
                {
                    this.suppressSelectionGlobalEvent = true;
                    this.SelectedItems.Remove(item);
                }
                finally
                {
                    this.suppressSelectionGlobalEvent = previousSuppress;
                }
            }
        }

        Task ICanvasVisibilityHost.SubmitChangesAsync() => this.SubmitChangesWithNotificationsAsync();

        /// <summary>
        /// Builds the relationship list for an object from two sources, the Object-Relationship API
        /// collection and the card's in-memory links, with duplicates removed by endpoint pair.
        /// </summary>
        async Task<ICollection<IRelationship>> ICanvasVisibilityHost.LoadRelationshipsAsync(Guid objectId)
        {
            var card = this.FindCanvasItemByObject(objectId);
            var modelObject = card?.TypedWrappedObject?.ModelObject;

            // Refresh from TABLES for this endpoint only before reading the Object-Relationship
            // collection.
            if (modelObject != null)
            {
                // The refresh runs only when a card with a model is found; otherwise the API
                // collection is read without refreshing first.
                await LoadRelationshipCollectionsAsync(new[] { modelObject });
                await HydrateLoadedRelationshipEndpointsAsync(new[] { modelObject });
            }

            var allRelationships = new List<IRelationship>();

            // Load from Object-Relationship collection
            var relationshipsAny = await GetObjectRelationshipsAsync(objectId);
            if (relationshipsAny != null)
            {
                // Each payload is mapped and coerced to a view model; entries that are not
                // IRelationship are logged and dropped rather than failing the load.
                foreach (var any in relationshipsAny)
                {
                    var keyedObject = CoerceModelObjectToViewModel(MapAnyToKeyedObjectBase(any));
                    if (keyedObject is IRelationship relationship)
                    {
                        allRelationships.Add(relationship);
                        continue;
                    }

                    CanvasTracing.Verbose(
                        "GetObjectRelationships for {0} returned a payload that is not IRelationship ({1}).",
                        objectId,
                        keyedObject?.GetType().Name ?? "null");
                }
            }

            // Also load from in-memory RelatedEntities collection
            var inMemoryLinks = card != null ? this.UIFactory?.ResolveAllLinks(card) : null;
            this.MergeRelationships(allRelationships, inMemoryLinks);

            CanvasTracing.Verbose(
                "LoadRelationships for {0}: api={1}, in-memory={2}, merged={3}.",
                objectId,
                relationshipsAny?.Count ?? 0,
                inMemoryLinks?.Count ?? 0,
                allRelationships.Count);
            return allRelationships;
        }

        /// <summary>
        /// Adds candidates from additional whose merge key is not yet in target; keys are collected
        /// up front and updated as candidates are added, so repeats within additional are dropped
        /// too, while duplicates already in target are kept.
        /// </summary>
        private void MergeRelationships(ICollection<IRelationship> target, IEnumerable<IRelationship> additional)
        {
            if (target == null || additional == null)
            {
                return;
            }

            // Ordinal comparison is enough because keys are built only from Guid strings in a
            // fixed format.
            var existingKeys = new HashSet<string>(StringComparer.Ordinal);
            foreach (var existing in target)
            {
                existingKeys.Add(this.GetRelationshipMergeKey(existing));
            }

            foreach (var candidate in additional)
            {
                if (candidate == null)
                {
                    continue;
                }

                var key = this.GetRelationshipMergeKey(candidate);
                if (existingKeys.Add(key))
                {
                    target.Add(candidate);
                }
            }
        }

        /// <summary>
        /// Builds a key that does not depend on endpoint order, so A-to-B and B-to-A give the same
        /// key. For example, with firstId 2f… and secondId 1a…, the key is the 1a… id, a bar, then
        /// the 2f… id, each as 32 hex digits without hyphens.
        /// </summary>
        private string GetRelationshipMergeKey(IRelationship relationship)
        {
            TryGetRelationshipEndpointId(relationship, true, out var firstId);
            TryGetRelationshipEndpointId(relationship, false, out var secondId);

            // When neither endpoint id resolves, the relationship's own id is used, so unrelated
            // relationships without endpoints do not share one key.
            if (firstId == Guid.Empty && secondId == Guid.Empty && relationship != null)
            {
                return relationship.Id.ToString("N");
            }

            // Distinct relationships between the same two endpoints produce the same key, so a
            // merge keeps only the first of them.
            var orderedFirst = firstId.CompareTo(secondId) <= 0 ? firstId : secondId;
            var orderedSecond = firstId.CompareTo(secondId) <= 0 ? secondId : firstId;
            return orderedFirst.ToString("N") + "|" + orderedSecond.ToString("N");
        }

        /// <summary>
        /// Resolves the qualified relationship for a link in this order: the link's own model when
        /// it already has Object3 qualifiers, in-memory links with qualifiers, the endpoints'
        /// relationships, in-memory links without qualifiers, and GetObject only when nothing is
        /// mapped. The result is then coerced, attached to the link and has its Object3 filled in.
        /// </summary>
        async Task<IQualifiedRelationship> ICanvasVisibilityHost.LoadQualifiedRelationshipAsync(Guid objectId)
        {
            var association = this.FindCanvasLinkByObject(objectId);
            var mapped = association?.TypedWrappedObject?.ModelObject;
            // A persisted stub counts as no model, so the lookup falls through to the other
            // sources.
            if (CanvasPersistedLinkWiring.IsPersistedStub(mapped))
            {
                mapped = null;
            }

            if (mapped is not IQualifiedRelationship mappedQualified
                || !CanvasLinkControlViewModel.HasObject3Qualifiers(mappedQualified))
            {
                var fromMemory = this.FindInMemoryQualifiedRelationship(objectId, association);
                if (CanvasLinkControlViewModel.HasObject3Qualifiers(fromMemory))
                {
                    mapped = fromMemory;
                    CanvasTracing.Verbose(
                        "LoadQualifiedRelationship {0}: resolved via in-memory RelatedEntities Type={1} Object3={2}.",
                        objectId,
                        mapped.GetType().Name,
                        DescribeObject3(fromMemory.Object3));
                }
                else
                {
                    // Reached only when neither the link's model nor the in-memory match carries
                    // Object3 qualifiers.
                    var fromEndpoints = await this.FetchQualifiedRelationshipFromEndpointsAsync(objectId, association);
                    if (fromEndpoints != null)
                    {
                        mapped = fromEndpoints;
                        CanvasTracing.Verbose(
                            "LoadQualifiedRelationship {0}: resolved via GetObjectRelationships Type={1} Object3={2}.",
                            objectId,
                            mapped.GetType().Name,
                            CanvasQualifiedRelationship.DescribeObject3(fromEndpoints.Object3));
                    }
                    else if (fromMemory != null)
                    {
                        mapped = fromMemory;
                        CanvasTracing.Verbose(
                            "LoadQualifiedRelationship {0}: using in-memory relationship Type={1} Object3={2}.",
                            objectId,
                            mapped.GetType().Name,
                            CanvasQualifiedRelationship.DescribeObject3(fromMemory.Object3));
                    }
                    else if (mapped == null)
                    {
                        CanvasTracing.Verbose(
                            "LoadQualifiedRelationship {0}: GetObjectRelationships empty; trying GetObject.",
                            objectId);
                        var keyedObject = await ((ICanvasVisibilityHost)this).LoadKeyedObjectAsync(objectId);
                        if (keyedObject != null)
                        {
                            mapped = keyedObject;
                            CanvasTracing.Verbose(
                                "LoadQualifiedRelationship {0}: GetObject returned Type={1} Object3={2}.",
                                objectId,
                                keyedObject.GetType().Name,
                                DescribeObject3((keyedObject as IQualifiedRelationship)?.Object3));
                        }
                    }
                    else
                    {
                        // A model that exists without qualifiers is kept, and GetObject is not
                        // called.
                        CanvasTracing.Verbose(
                            "LoadQualifiedRelationship {0}: skip GetObject; already have Type={1}.",
                            objectId,
                            mapped.GetType().Name);
                    }
                }
            }

            if (mapped == null)
            {
                CanvasTracing.Warning("LoadQualifiedRelationship {0}: no mapped relationship.", objectId);
                return null;
            }

            // Coercion may change the type, so the IQualifiedRelationship check comes after it; a
            // coerced value of another type returns null.
            mapped = CoerceModelObjectToViewModel(mapped);

            if (mapped is not IQualifiedRelationship qualifiedRelationship)
            {
                CanvasTracing.Warning(
                    "LoadQualifiedRelationship {0}: coerced Type={1} is not IQualifiedRelationship.",
                    objectId,
                    mapped?.GetType().Name ?? "null");
                return null;
            }

            if (association?.TypedWrappedObject != null)
            {
                // The previous model is captured before being replaced so that its Object3 can
                // carry over when the new model's Object3 is empty.
                var previousModel = association.TypedWrappedObject.ModelObject as IQualifiedRelationship;
                association.TypedWrappedObject.ModelObject = mapped;
                CanvasQualifiedRelationship.PreserveObject3IfTargetEmpty(
                    previousModel,
                    qualifiedRelationship);
            }

            await this.EnsureQualifiedRelationshipObject3LoadedAsync(qualifiedRelationship);

            // Filling Object3 from connected cards is skipped while hydrating, when qualifiers
            // already exist, when a define link is required, or when the Object3 type is not a
            // free-form qualifier.
            if (!this.isHydratingWorkspaceLinks
                && !CanvasLinkControlViewModel.HasObject3Qualifiers(qualifiedRelationship)
                && !CanvasLinkDiscovery.RequiresDefineLink(qualifiedRelationship)
                && IsFreeFormQualifierObject3(qualifiedRelationship))
            {
                await this.PopulateObject3FromConnectedCanvasCardsAsync(qualifiedRelationship, association);
            }

            // Label text and center position are refreshed after Object3 changes, since both can
            // depend on it.
            this.EnrichObject3FromProjectMetadata(qualifiedRelationship);
            association?.RefreshLinkLabelText();
            association?.RefreshCenterPosition();
            CanvasTracing.Verbose(
                "LoadQualifiedRelationship {0}: after Object3 load Type={1} Object3={2} HasQualifiers={3}.",
                objectId,
                qualifiedRelationship.GetType().Name,
                DescribeObject3(qualifiedRelationship.Object3),
                CanvasLinkControlViewModel.HasObject3Qualifiers(qualifiedRelationship));
            return qualifiedRelationship;
        }

        /// <summary>
        /// Returns whether the relationship's Object3 holds free-form qualifiers: its element type
        /// is named like a qualifier and is not a define-link qualifier.
        /// </summary>
        private static bool IsFreeFormQualifierObject3(IQualifiedRelationship qualifiedRelationship)
        {
            // Reflection reads the declared Object3 property type on the runtime type; a null
            // relationship or an unknown element type gives false. The name match ignores case, so
            // an element type named with "qualifier" in lowercase also counts.
            var object3Type = CanvasLinkDiscovery.GetQualifierElementType(
                qualifiedRelationship?.GetType().GetProperty(nameof(IQualifiedRelationship.Object3))?.PropertyType);
            if (object3Type == null || CanvasLinkUiMetadata.IsDefineLinkQualifier(object3Type))
            {
                return false;
            }

            return object3Type.Name.IndexOf("Qualifier", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Runs the synchronous project service call through AsyncHelper.RunAsync, sending the id
        /// in the braced "B" Guid format; a null response or KeyedObject gives null.
        /// </summary>
        async Task<IKeyedObjectBase> ICanvasVisibilityHost.LoadKeyedObjectAsync(Guid objectId)
        {
            GetObjectResponse response = null;
            await AsyncHelper.RunAsync(() => response = this.projectService.GetObject(new GetObjectRequest() { ObjectId = objectId.ToString("B") }));

            if (response?.KeyedObject == null)
            {
                return null;
            }

            return MapAnyToKeyedObjectBase(response.KeyedObject);
        }

        /// <summary>
        /// Raises change notifications for derived properties: left and top extents also affect
        /// OffsetThickness, while right and bottom extents affect only the width or height.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(LeftExtent):
                    this.RaisePropertyChanged(nameof(WidthExtent));
                    this.RaisePropertyChanged(nameof(OffsetThickness));
                    break;
                case nameof(TopExtent):
                    this.RaisePropertyChanged(nameof(HeightExtent));
                    this.RaisePropertyChanged(nameof(OffsetThickness));
                    break;
                case nameof(this.RightExtent):
                    this.RaisePropertyChanged(nameof(WidthExtent));
                    break;
                case nameof(this.BottomExtent):
                    this.RaisePropertyChanged(nameof(HeightExtent));
                    break;
            }
        }

        /// <summary>
        /// Removes a canvas item from the workspace only: it is deselected first so that
        /// SelectedItems does not keep a removed item, then removed, then the changes are
        /// submitted. Parameters of other types are ignored.
        /// </summary>
        protected async Task ExecuteRemoveCommandAsync(object parameter)
        {
            if (parameter is CanvasItemControlViewModelBase item)
            {
                CanvasPropellerDiagnostics.Information(
                    "Remove from workspace canvasItem={0} modelObject={1}; investigation object is not deleted.",
                    item.TypedWrappedObject?.Id,
                    item.TypedWrappedObject?.ModelObject?.Id);
                ((ICanvasVisibilityHost)this).DeselectItem(item);
                this.RemoveItem(item);
                await this.SubmitChangesWithNotificationsAsync();
            }
        }

        /// <summary>
        /// Starts the view-document workflow for the card's model object; the workflow view model
        /// is initialized before the begin-workflow event is fired, so listeners receive it ready
        /// to use. Other parameter types do nothing.
        /// </summary>
        protected async Task ExecuteViewAttachmentCommandAsync(object parameter)
        {
            var card = parameter as CanvasItemControlViewModel;
            if (card != null)
            {
                var workflowContext = new ViewDocumentWorkflowContext()
                {
                    ObjectId = card.TypedWrappedObject.ModelObject.Id
                };

                var workflowViewModel = new WorkflowViewModel(
                    "Obnonor.UIWorkflow.Enterprise.ViewDocument",
                    this.workflowProcessor,
                    this.mapperGenericProvider,
                    workflowContext);

                await workflowViewModel.InitializeAsync();

                this.eventAggregator.FireAndForget(
                    new EventData()
                    {
                        Sender = this,
                        SenderScope = nameof(EventSenderScope.Canvas),
                        EventId = "SolreTro.Windows.BeingWorkflow",
                        EventArguments = new BeginWorkflowEventArgs() { ViewModel = workflowViewModel }
                    });
            }
        }

        /// <summary>
        /// Accepts either the card itself or a framework element whose DataContext is a card;
        /// anything else gives null.
        /// </summary>
        private static CanvasItemControlViewModel ResolveCardFromCommandParameter(object parameter)
        {
            return parameter as CanvasItemControlViewModel
                ?? (parameter as FrameworkElement)?.DataContext as CanvasItemControlViewModel;
        }

        /// <summary>
        /// Creates the link through the overload that takes no z-index, then sets ZIndex on its
        /// wrapped object before returning it.
        /// </summary>
        protected virtual CanvasLinkControlViewModel CreateNewUILink(
            CanvasPaneControlViewModel canvas,
            CanvasItemControlViewModelBase sourceItem,
            CanvasItemControlViewModelBase targetItem,
            IRelationship modelLink,
            int zIndex)
        {
            var link = this.CreateNewUILink(canvas, sourceItem, targetItem, modelLink);
            link.TypedWrappedObject.ZIndex = zIndex;
            return link;
        }
    }
}
