/*
 * Resolves the relationships drawn as canvas lines, wires persisted links to their cards and fills
 * the Object3 qualifier collection of qualified relationships. Wiring tries each deferred link
 * once; the async variant hydrates relationships whose endpoints could not be resolved and then
 * retries. Every relationship lookup goes through GetObjectRelationshipsAsync. That method caches
 * the results of each object in the workspace cache or in a dictionary of tasks, and keeps a
 * shared "unavailable" flag that stops service calls after one failure. The prefetch warms that
 * cache for all cards, and the hydrate pass batches Object3 loading across parent lines before
 * refreshing link indicators.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf.WellKnownTypes;
using SolreTro.Api.Dto.Project;
using SolreTro.Api.Sdk;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Mapping;
using SolreTro.Threading;
using SolreTro.Project.UI.ViewModel;
using SolreTro.Windows.Controls;
using SolreTro.Windows.Controls.ViewModels;
using Obnonor.UIModule.Diagnostics;

namespace Obnonor.UIModule.ViewModels
{
    public partial class CanvasPaneControlViewModel : WrappedUIViewModel, ICanvas, ICanvasDefineLinkHost, ICanvasVisibilityHost
    {
        /// <summary>
        /// Wires deferred canvas links after the synchronous canvas pump. Never concretizes stub endpoints in foreground.
        /// Use <see cref="WirePersistedCanvasLinksAsync"/> after streaming load for relationship cards.
        /// </summary>
        private void WirePersistedCanvasLinks(
            IEnumerable<CanvasLinkViewModel> deferredLinks)
        {
            // A null sequence is treated as empty. Each link gets a single wiring attempt, and a
            // failure is only traced; there is no hydration or retry in this synchronous path.
            foreach (var canvasLink in deferredLinks ?? Array.Empty<CanvasLinkViewModel>())
            {
                if (TryWireCanvasLink(canvasLink, out var endpointsResolved))
                {
                    CanvasTracing.Verbose(
                        "Wired persisted canvas link {0}.",
                        canvasLink.ModelObject?.Id);
                    continue;
                }

                CanvasTracing.Verbose(
                    "Initial wire failed for canvas link {0}. EndpointsResolved={1}, ModelType={2}.",
                    canvasLink.ModelObject?.Id,
                    endpointsResolved,
                    canvasLink.ModelObject?.GetType().FullName);
            }
        }

        /// <summary>
        /// Links are processed one at a time because each hydration is awaited inside the loop, so
        /// a slow hydration delays every later link.
        /// </summary>
        private async Task WirePersistedCanvasLinksAsync(
            IEnumerable<CanvasLinkViewModel> deferredLinks)
        {
            foreach (var canvasLink in deferredLinks ?? Array.Empty<CanvasLinkViewModel>())
            {
                if (TryWireCanvasLink(canvasLink, out var endpointsResolved))
                {
                    CanvasTracing.Verbose(
                        "Wired persisted canvas link {0}.",
                        canvasLink.ModelObject?.Id);
                    continue;
                }

                CanvasTracing.Verbose(
                    "Initial wire failed for canvas link {0}. EndpointsResolved={1}, ModelType={2}.",
                    canvasLink.ModelObject?.Id,
                    endpointsResolved,
                    canvasLink.ModelObject?.GetType().FullName);

                // Only relationship models whose endpoints failed to resolve are hydrated. A
                // non-relationship model, or a link whose endpoints resolved but which still
                // failed to wire, stays as traced.
                if (canvasLink.ModelObject is IRelationship && !endpointsResolved)
                {
                    var hydratedRelationship =
                        await HydrateRelationshipAsync(canvasLink.ModelObject);
                    // When hydration returns null the original model object is kept, and the retry
                    // below still runs against it.
                    if (hydratedRelationship != null)
                    {
                        canvasLink.ModelObject = hydratedRelationship;
                    }

                    // The retry happens once; a second failure is reported as a warning and the
                    // link stays unwired.
                    if (!TryWireCanvasLink(canvasLink, out var retryEndpoints))
                    {
                        CanvasTracing.Warning(
                            "Canvas link {0} could not be wired to canvas items after hydration. EndpointsResolved={1}, ModelType={2}.",
                            canvasLink.ModelObject?.Id,
                            retryEndpoints,
                            canvasLink.ModelObject?.GetType().FullName);
                    }
                }
            }
        }

        private void EnsureRelationshipEndpointLinks(object relationship)
        {
            // Non-relationship objects are ignored, so callers can pass any model object.
            if (!(relationship is IRelationship))
            {
                return;
            }

            // The Object1 and Object2 properties are located by name through TypeSystem, and
            // EnsurePropertyLink is invoked for each of them in turn.
            ViewModelLoader.EnsurePropertyLink(
                relationship,
                TypeSystem.GetProperties(relationship).FirstOrDefault(item => item.Name == "Object1"));
            ViewModelLoader.EnsurePropertyLink(
                relationship,
                TypeSystem.GetProperties(relationship).FirstOrDefault(item => item.Name == "Object2"));
        }

        private async Task EnsureQualifiedRelationshipObject3LoadedAsync(IQualifiedRelationship qualifiedRelationship)
        {
            if (qualifiedRelationship == null)
            {
                return;
            }

            // An Object3 counts as loaded only when it is an ICollection with at least one
            // element; a null, empty or non-collection value triggers a load.
            if (qualifiedRelationship.Object3 is ICollection existing && existing.Count > 0)
            {
                CanvasTracing.Verbose(
                    "Object3 already loaded for {0}: {1}.",
                    qualifiedRelationship?.Id,
                    DescribeObject3(qualifiedRelationship.Object3));
                return;
            }

            CanvasTracing.Verbose(
                "Loading Object3 for {0}. Current={1}.",
                qualifiedRelationship?.Id,
                DescribeObject3(qualifiedRelationship.Object3));
            // The relationship is wrapped in a one-element array because LoadRelatedAsync takes a
            // batch of objects plus the property name.
            await viewModelLoader.LoadRelatedAsync(
                new[] { qualifiedRelationship },
                nameof(IQualifiedRelationship.Object3));
            CanvasTracing.Verbose(
                "Loaded Object3 for {0}: {1}.",
                qualifiedRelationship?.Id,
                DescribeObject3(qualifiedRelationship.Object3));
        }

        private async Task<IQualifiedRelationship> FetchQualifiedRelationshipFromEndpointsAsync(
            Guid relationshipId,
            CanvasLinkControlViewModel canvasLink)
        {
            // A HashSet is used so that a self-link, where both cards are the same object, fetches
            // that object's relationships only once. Cards without a model object contribute no
            // id.
            var endpointIds = new HashSet<Guid>();
            var endpoint1 = canvasLink?.Object1?.TypedWrappedObject?.ModelObject;
            if (endpoint1 != null)
            {
                endpointIds.Add(endpoint1.Id);
            }

            var endpoint2 = canvasLink?.Object2?.TypedWrappedObject?.ModelObject;
            if (endpoint2 != null)
            {
                endpointIds.Add(endpoint2.Id);
            }

            IList<IList<IKeyedObjectBase>> relationshipsByEndpoint =
                new List<IList<IKeyedObjectBase>>();

            // Endpoints are fetched sequentially; each fetch goes through the relationship cache,
            // so an endpoint that was already prefetched costs no service call.
            foreach (var endpointId in endpointIds)
            {
                relationshipsByEndpoint.Add(
                    await MapEndpointRelationshipsAsync(endpointId, relationshipId));
            }

            // The first choice comes from SelectFromEndpointResults, which is given the requested
            // id, the lists for each endpoint and a predicate that checks whether a relationship
            // connects the same two cards as this link.
            var qualified = CanvasQualifiedRelationship.SelectFromEndpointResults(
                relationshipId,
                relationshipsByEndpoint,
                item => RelationshipMatchesCanvasLinkEndpoints(item, canvasLink));
            if (qualified != null)
            {
                CanvasTracing.Verbose(
                    "LoadQualifiedRelationship {0}: selected endpoint relationship {1} Type={2} Object3={3}.",
                    relationshipId,
                    qualified.Id,
                    qualified.GetType().Name,
                    DescribeObject3(qualified.Object3));
                return qualified;
            }

            // Fallback: this returns the first qualified relationship found in any endpoint's
            // list, in endpoint order, without checking its id or endpoints.
            foreach (var relationships in relationshipsByEndpoint)
            {
                foreach (var relationship in relationships)
                {
                    if (relationship is IQualifiedRelationship byRelationship)
                    {
                        return byRelationship;
                    }
                }
            }

            return null;
        }

        private async Task<IList<IKeyedObjectBase>> MapEndpointRelationshipsAsync(
            Guid endpointObjectId,
            Guid relationshipId)
        {
            // The relationshipId argument is used only in trace output; the fetch itself depends
            // only on the endpoint id.
            var anys = await GetObjectRelationshipsAsync(endpointObjectId);
            CanvasTracing.Verbose(
                "GetObjectRelationships for endpoint {0} returned {1} relationship(s) while loading {2}.",
                endpointObjectId,
                anys.Count,
                relationshipId);

            IList<IKeyedObjectBase> relationships = new List<IKeyedObjectBase>();
            foreach (var any in anys)
            {
                // Each protobuf Any is mapped to a keyed object and then coerced to its view
                // model. Entries that come out null are dropped, so the result can be shorter than
                // the raw list.
                var relationship =
                    CoerceModelObjectToViewModel(MapAnyToKeyedObjectBase(any));
                if (relationship == null)
                {
                    continue;
                }

                relationships.Add(relationship);
                CanvasTracing.Verbose(
                    "Mapped relationship {0} Type={1} IsQualified={2} while loading {3}.",
                    relationship.Id,
                    relationship.GetType().Name,
                    relationship is IQualifiedRelationship,
                    relationshipId);
            }

            return relationships;
        }

        private IQualifiedRelationship FindInMemoryQualifiedRelationship(
            Guid relationshipId,
            CanvasLinkControlViewModel canvasLink)
        {
            // The first match that lacks Object3 qualifiers is kept as the fallback; a match that
            // has qualifiers wins immediately.
            IQualifiedRelationship fallback = null;

            foreach (var card in CanvasQualifiedRelationship.GetEndpointCards(canvasLink))
            {
                // Candidates are the links that UIFactory resolves for each endpoint card of the
                // canvas link. Cards for which nothing is resolved are skipped.
                var allLinks = UIFactory?.ResolveAllLinks(card);
                if (allLinks == null)
                {
                    continue;
                }

                foreach (var relationship in allLinks)
                {
                    if (!(relationship is IQualifiedRelationship qualified))
                    {
                        continue;
                    }

                    // A Guid.Empty request never matches by id, so in that case only endpoint
                    // matching can select a relationship.
                    var matchesRequestedId =
                        relationshipId != Guid.Empty && relationship?.Id == relationshipId;
                    var matchesEndpoints =
                        RelationshipMatchesCanvasLinkEndpoints(relationship, canvasLink);
                    if (!matchesRequestedId && !matchesEndpoints)
                    {
                        continue;
                    }

                    if (CanvasLinkControlViewModel.HasObject3Qualifiers(qualified))
                    {
                        return qualified;
                    }

                    // The ??= assignment keeps the earliest endpoint or id match, so later
                    // qualifier-less matches do not replace it.
                    fallback ??= qualified;
                }
            }

            return fallback;
        }

        private bool RelationshipMatchesCanvasLinkEndpoints(
            IRelationship relationship,
            CanvasLinkControlViewModel canvasLink)
        {
            // A null relationship or link never matches.
            if (relationship == null || canvasLink == null)
            {
                return false;
            }

            // The Boolean results of TryGetRelationshipEndpointId are ignored, and the out values
            // are compared whatever they hold. A canvas side with no model object is compared as
            // Guid.Empty.
            TryGetRelationshipEndpointId(relationship, true, out var firstId);
            TryGetRelationshipEndpointId(relationship, false, out var secondId);
            var canvasFirst = canvasLink.Object1?.TypedWrappedObject?.ModelObject?.Id ?? Guid.Empty;
            var canvasSecond = canvasLink.Object2?.TypedWrappedObject?.ModelObject?.Id ?? Guid.Empty;
            return CanvasQualifiedRelationship.EndpointsMatch(
                firstId,
                secondId,
                canvasFirst,
                canvasSecond);
        }

        /// <summary>
        /// Fills Object3 qualifiers when the server dto omits collection members.
        /// Uses the canvas cards and their relationship graph.
        /// </summary>
        private async Task PopulateObject3FromConnectedCanvasCardsAsync(
            IQualifiedRelationship qualifiedRelationship,
            CanvasLinkControlViewModel canvasLink)
        {
            // Relationships that already carry Object3 qualifiers are left untouched.
            if (qualifiedRelationship == null ||
                CanvasLinkControlViewModel.HasObject3Qualifiers(qualifiedRelationship))
            {
                return;
            }

            var relationshipId = qualifiedRelationship?.Id ?? Guid.Empty;
            var endpointIds = CanvasQualifiedRelationship.GetEndpointIds(canvasLink);
            // The collection is created if needed. Qualifiers can only be appended when Object3 is
            // an IList, so any other collection type ends the method.
            CanvasQualifiedRelationship.EnsureObject3Collection(qualifiedRelationship);

            if (!(qualifiedRelationship.Object3 is IList qualifications))
            {
                return;
            }

            // The relationship ids that all endpoints share are computed once before the loop and
            // then reused for every candidate card.
            var sharedRelationshipIds = await GetSharedEndpointRelationshipIdsAsync(endpointIds);

            // Candidate cards are all canvas items except the relationship's own card and its
            // endpoint cards; cards already present in Object3 are skipped, which prevents
            // duplicates.
            foreach (var item in canvasGraphSource.CanvasItems.OfType<CanvasItemControlViewModel>())
            {
                var cardModel = item.TypedWrappedObject?.ModelObject;
                if (cardModel == null ||
                    cardModel.Id == relationshipId ||
                    endpointIds.Contains(cardModel.Id))
                {
                    continue;
                }

                if (qualifications.OfType<IKeyedObjectBase>().Any(q => q.Id == cardModel.Id))
                {
                    continue;
                }

                // Each candidate's relationships are awaited in turn through the cache, so
                // unprefetched cards cost one sequential service call each.
                var cardRelationships =
                    await MapEndpointRelationshipsAsync(cardModel.Id, relationshipId);

                var connects =
                    CanvasQualifiedRelationship.CardConnectsToRelationship(
                        cardRelationships,
                        relationshipId,
                        sharedRelationshipIds,
                        item => RelationshipMatchesCanvasLinkEndpoints(item, canvasLink));
                if (!connects)
                {
                    continue;
                }

                // The card's model object itself is appended to Object3, which mutates the
                // relationship in place.
                qualifications.Add(cardModel);
                CanvasTracing.Verbose(
                    "Object3: canvas card {0} qualifies relationship {1}.",
                    cardModel.Id,
                    relationshipId);
            }
        }

        private async Task<HashSet<Guid>> GetSharedEndpointRelationshipIdsAsync(
            IEnumerable<Guid> endpointIds)
        {
            IList<IEnumerable<IKeyedObjectBase>> relationshipsByEndpoint =
                new List<IEnumerable<IKeyedObjectBase>>();

            // A null id sequence is treated as empty. Guid.Empty is passed as the relationship id
            // here only because that argument is used for tracing.
            foreach (var endpointId in endpointIds ?? Array.Empty<Guid>())
            {
                relationshipsByEndpoint.Add(
                    await MapEndpointRelationshipsAsync(endpointId, Guid.Empty));
            }

            // IntersectRelationshipIds receives one relationship list per endpoint and returns the
            // set of ids that CanvasQualifiedRelationship derives from them.
            return CanvasQualifiedRelationship.IntersectRelationshipIds(relationshipsByEndpoint);
        }

        private async Task<IList<Any>> GetObjectRelationshipsAsync(Guid objectId)
        {
            // An empty object id returns an empty list without any cache lookup, counter update or
            // service call.
            if (objectId == Guid.Empty)
            {
                return new List<Any>();
            }

            // When a workspace cache exists it is used exclusively, and the hit and fetch counters
            // are updated from its reported CacheHit.
            if (canvasWorkspaceCache != null)
            {
                var cacheResult =
                    await canvasWorkspaceCache.GetObjectRelationshipsAsync(objectId);
                if (cacheResult.CacheHit)
                {
                    Interlocked.Increment(ref objectRelationshipsCacheHits);
                }
                else
                {
                    Interlocked.Increment(ref objectRelationshipsFetches);
                }

                return cacheResult.Relationships;
            }

            // Without a workspace cache, tasks rather than results are cached, so concurrent
            // callers for the same object await one in-flight fetch.
            if (objectRelationshipsCache.TryGetValue(objectId, out var existingTask))
            {
                Interlocked.Increment(ref objectRelationshipsCacheHits);
                return await existingTask;
            }

            var fetchTask = FetchObjectRelationshipsUncachedAsync(objectId);
            // When another caller adds its task first, this call's fetch task has already started
            // and still runs, but its result is discarded and the stored task is awaited instead.
            if (objectRelationshipsCache.TryAdd(objectId, fetchTask))
            {
                return await fetchTask;
            }

            Interlocked.Increment(ref objectRelationshipsCacheHits);
            return await objectRelationshipsCache[objectId];
        }

        private async Task<IList<Any>> FetchObjectRelationshipsUncachedAsync(
            Guid objectId)
        {
            // The fetch counter is incremented before the unavailable check, so short-circuited
            // calls are still counted as fetches.
            Interlocked.Increment(ref objectRelationshipsFetches);
            // After any fetch throws, the flag makes every later uncached fetch return an empty
            // list without calling the service; nothing here clears it.
            if (Volatile.Read(ref objectRelationshipsUnavailable))
            {
                return new List<Any>();
            }

            try
            {
                IList<Any> relationshipAnys = null;
                // The service call is synchronous, so it is run through AsyncHelper.RunAsync. The
                // id is sent in braced "B" format, with referenced relationships included.
                await AsyncHelper.RunAsync(() =>
                {
                    var request = new GetObjectRelationshipsRequest();
                    request.ObjectId = objectId.ToString("B");
                    request.IncludeReferenced = true;

                    var response = projectService.GetObjectRelationships(request);

                    // A null response or relationship list yields an empty list, and a non-null
                    // list is copied into a new list.
                    relationshipAnys = response?.Relationships != null
                        ? new List<Any>(response.Relationships)
                        : new List<Any>();
                });

                return relationshipAnys ?? new List<Any>();
            }
            catch (Exception exception)
            {
                Volatile.Write(ref objectRelationshipsUnavailable, true);
                CanvasTracing.Warning(
                    "GetObjectRelationships unavailable; skipping further relationship prefetch. ObjectId={0} Error={1}",
                    objectId,
                    exception.Message);
                return new List<Any>();
            }
        }

        private async Task PrefetchObjectRelationshipsForCanvasCardsAsync()
        {
            // The card ids are distinct and non-empty; a null canvasGraphSource gives no ids, so
            // the prefetch does nothing.
            var cardIds = canvasGraphSource?.CanvasItems.OfType<CanvasItemControlViewModel>()
                .Select(item => item.TypedWrappedObject?.ModelObject?.Id ?? Guid.Empty)
                .Where(id => id != Guid.Empty)
                .Distinct()
                .ToList() ?? new List<Guid>();

            var prefetch = System.Diagnostics.Stopwatch.StartNew();
            // All tasks start at once through Select, but the semaphore keeps at most 8 service
            // calls in flight. For example, with 20 cards, 8 run and 12 wait on the gate.
            const int maxConcurrentPrefetch = 8;
            var gate = new SemaphoreSlim(maxConcurrentPrefetch);
            try
            {
                await Task.WhenAll(cardIds.Select(async cardId =>
                {
                    await gate.WaitAsync();
                    try
                    {
                        await GetObjectRelationshipsAsync(cardId);
                    }
                    finally
                    {
                        gate.Release();
                    }
                }));
                // The elapsed time covers the whole batch. The logged counters are cumulative for
                // this instance, not just for this prefetch.
                objectRelationshipsPrefetchMs = prefetch.ElapsedMilliseconds;

                CanvasTracing.Verbose(
                    "Prefetch GetObjectRelationships cards={0} fetches={1} cacheHits={2} elapsedMs={3}.",
                    cardIds.Count,
                    objectRelationshipsFetches,
                    objectRelationshipsCacheHits,
                    objectRelationshipsPrefetchMs);
            }
            finally
            {
                // The gate is disposed only after WhenAll has finished, so no task is still
                // waiting on it or releasing it.
                gate.Dispose();
            }
        }

        private async Task HydrateQualifiedRelationshipAssociationsAsync()
        {
            // Association lines are excluded; only parent lines can carry a qualified
            // relationship.
            var parentLinks = GetAllCanvasLinks()
                .Where(item => item != null && !item.IsAssociationLine)
                .ToList();
            var qualifiedLinks = new List<CanvasLinkControlViewModel>();
            var object3Targets = new List<IQualifiedRelationship>();

            foreach (var link in parentLinks)
            {
                // The link's own model is tried first. Only persisted stubs are loaded by id
                // through the explicit ICanvasVisibilityHost implementation.
                var qualifiedRelationship = CoerceQualifiedRelationshipOnLink(link);
                if (qualifiedRelationship == null &&
                    CanvasPersistedLinkWiring.IsPersistedStub(link.TypedWrappedObject?.ModelObject))
                {
                    var stubId = link.TypedWrappedObject.ModelObject.Id;
                    qualifiedRelationship =
                        await ((ICanvasVisibilityHost)this).LoadQualifiedRelationshipAsync(stubId);
                }

                if (qualifiedRelationship == null)
                {
                    // Non-qualified lines are counted and still get their association flag
                    // refreshed before they are skipped.
                    nonQualifiedParentLinesSkipped++;
                    CanvasTracing.Verbose(
                        "Skip Object3 hydrate for non-qualified line {0} Type={1}.",
                        link.TypedWrappedObject?.ModelObject?.Id,
                        link.TypedWrappedObject?.ModelObject?.GetType().Name ?? "null");
                    link.RefreshHasAssociations();
                    continue;
                }

                qualifiedParentLinesHydrated++;
                qualifiedLinks.Add(link);
                // Relationships whose Object3 is null, empty or not a collection are queued, so
                // that one batched LoadRelatedAsync call covers all of them.
                if (!(qualifiedRelationship.Object3 is ICollection existing) || existing.Count == 0)
                {
                    object3Targets.Add(qualifiedRelationship);
                }
            }

            CanvasTracing.Verbose(
                "Hydrating Object3 on {0} qualified parent line(s) of {1}.",
                qualifiedLinks.Count,
                parentLinks.Count);

            if (object3Targets.Count > 0)
            {
                await viewModelLoader.LoadRelatedAsync(
                    object3Targets,
                    nameof(IQualifiedRelationship.Object3));
            }

            // This second pass runs after the batch load and re-reads each link's current model
            // object. Enrichment is therefore applied only when the link itself holds a qualified
            // relationship.
            foreach (var link in qualifiedLinks)
            {
                if (link.TypedWrappedObject?.ModelObject is IQualifiedRelationship qualifiedRelationship)
                {
                    EnrichObject3FromProjectMetadata(qualifiedRelationship);
                }

                // Refreshing after Object3 is loaded lets the association flag and label text
                // reflect the qualifiers.
                link.RefreshHasAssociations();
                link.RefreshLinkLabelText();
                LogParentLinePropeller("hydrate", link);
            }
        }

        private void RefreshPropellerVisibility()
        {
            // Cards from both the graph source and ViewModels are refreshed; a card present in
            // both is refreshed twice, which is harmless.
            foreach (var item in canvasGraphSource.CanvasItems.OfType<CanvasItemControlViewModel>())
            {
                item.RefreshHasRelationships();
                item.RefreshHasAttachment();
            }

            foreach (var item in ViewModels.OfType<CanvasItemControlViewModel>())
            {
                item.RefreshHasRelationships();
                item.RefreshHasAttachment();
            }

            // Links are refreshed from the graph source only.
            foreach (var link in canvasGraphSource.CanvasLinks)
            {
                link.RefreshHasAssociations();
                link.RefreshLinkLabelText();
            }
        }

    }
}
