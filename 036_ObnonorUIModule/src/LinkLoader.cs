/*
 * Resolves links to keyed view-model objects, answering from a link result cache, the blackboard
 * or already loaded properties where it can, and otherwise fetching through the project service.
 * GetRelatedAsync first tries local resolution for each href. It then registers an in-flight task
 * for each href it will fetch, or joins a task another caller already registered. It fetches its
 * own misses in throttled batches, and finally awaits the joined tasks. Fetched DTOs are mapped to
 * view models, reconciled with blackboard instances under a shared lock, and written to the cache
 * before the waiting in-flight tasks complete.
 */
using Type = System.Type;
using IMapper = AutoMapper.IMapper;
using System.Threading.Tasks;
using System.Threading;
using System.Linq;
using System.Collections.Generic;
using System;
using System.Collections.Concurrent;
using AutoMapper;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using SolreTro.Api.Dto.Project;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Mapping;
using SolreTro.DependencyInjection;
using SolreTro.Extensions;
using Obnonor.UIModule.Diagnostics;
using SolreTro.Reflection;
using SolreTro.Threading;

namespace Obnonor.UIModule;

public class LinkLoader : ILinkLoader
{
    /// <summary>
    /// Shared store of keyed objects indexed by Id string; results are swapped for the instance
    /// held here so callers share one object per Id.
    /// </summary>
    private readonly IBlackboard<IKeyedObjectBase> blackboard;

    private readonly IProjectService projectService;

    private readonly IGenericProvider<IMapper> mapperGenericProvider;

    private readonly IGenericProvider<TypeRegistry> typeRegistryProvider;

    private readonly IGenericProvider<GenericTypeRegistry> additionalMappingTypeRegistryProvider;

    private readonly ILinkResultCache linkResultCache;

    /// <summary>
    /// Tasks for hrefs currently being fetched, shared across concurrent calls on this instance so
    /// the same href is requested only once at a time; entries are removed when their owner
    /// completes or fails them.
    /// </summary>
    private readonly ConcurrentDictionary<string, Task<IReadOnlyList<IKeyedObjectBase>>> inFlightByHref =
        new(StringComparer.Ordinal);

    /// <summary>
    /// Shared by every call on this instance, so at most GetRelatedMaxConcurrency batch requests
    /// run at once per LinkLoader, not per call.
    /// </summary>
    private readonly SemaphoreSlim getRelatedThrottle = new(GetRelatedMaxConcurrency);

    /// <summary>
    /// Maximum number of links sent in one GetRelated request.
    /// </summary>
    internal const int GetRelatedBatchSize = 25;

    internal const int GetRelatedMaxConcurrency = 8;

    /// <summary>
    /// Serializes the blackboard read-compare-write and cache updates done while mapping concurrent
    /// batch responses.
    /// </summary>
    private readonly object cacheGate = new();

    public LinkLoader(
        IProjectService projectService,
        IGenericProvider<IMapper> mapperGenericProvider,
        IBlackboard<IKeyedObjectBase> blackboard,
        IGenericProvider<TypeRegistry> typeRegistryProvider,
        IGenericProvider<GenericTypeRegistry> additionalMappingTypeRegistryProvider,
        ILinkResultCache linkResultCache)
    {
        // Every dependency is required; a null one throws ArgumentNullException here rather than
        // failing on first use.
        ArgumentNullException.ThrowIfNull(projectService);
        ArgumentNullException.ThrowIfNull(mapperGenericProvider);
        ArgumentNullException.ThrowIfNull(blackboard);
        ArgumentNullException.ThrowIfNull(typeRegistryProvider);
        ArgumentNullException.ThrowIfNull(additionalMappingTypeRegistryProvider);
        ArgumentNullException.ThrowIfNull(linkResultCache);
        this.projectService = projectService;
        this.mapperGenericProvider = mapperGenericProvider;
        this.blackboard = blackboard;
        this.typeRegistryProvider = typeRegistryProvider;
        this.additionalMappingTypeRegistryProvider = additionalMappingTypeRegistryProvider;
        this.linkResultCache = linkResultCache;
    }

    /// <summary>
    /// Maps a single DTO or packed object the same way fetched related objects are mapped; null
    /// input, or a result that is not an IKeyedObjectBase, gives null.
    /// </summary>
    public IKeyedObjectBase MapKeyedObject(object anyOrDto)
    {
        if (anyOrDto == null)
            return null;

        var mapper = mapperGenericProvider.Create();
        return MapRelatedObject(mapper, anyOrDto) as IKeyedObjectBase;
    }

    /// <summary>
    /// Wraps the link as a one-element SingleLink request and returns the first object resolved for
    /// it, or default when nothing is found.
    /// </summary>
    public async Task<T> GetRelatedAsync<T>(Link link)
        where T : IKeyedObjectBase
    {
        if (link == null)
            return default;

        var resultsByLink = await GetRelatedAsync(new[] { (LinkUnion)new SingleLink(link) });
        if (!resultsByLink.Any())
            return default;

        return (T)resultsByLink.First().Item2?.FirstOrDefault();
    }

    /// <summary>
    /// Same as the single-link overload, but returns every object for the MultipleLink; the cast to
    /// T is applied lazily as the sequence is enumerated.
    /// </summary>
    public async Task<IEnumerable<T>> GetRelatedAsync<T>(Links links)
        where T : IKeyedObjectBase
    {
        if (links == null)
            return [];

        var resultsByLink = await GetRelatedAsync(new[] { (LinkUnion)new MultipleLink(links) });
        if (!resultsByLink.Any())
            return [];

        return resultsByLink.First().Item2?.Cast<T>();
    }

    public Task<IEnumerable<(LinkUnion, IEnumerable<IKeyedObjectBase>)>> GetRelatedAsync(
        IEnumerable<LinkUnion> linkUnions)
    {
        return GetRelatedAsync(linkUnions, progress: null);
    }

    /// <summary>
    /// Pairs each requested link union with its resolved objects. Results come back in resolution
    /// order (local hits first, then batches as they finish, then joined hrefs), not in input
    /// order.
    /// </summary>
    public async Task<IEnumerable<(LinkUnion, IEnumerable<IKeyedObjectBase>)>> GetRelatedAsync(
        IEnumerable<LinkUnion> linkUnions,
        IProgress<RelatedLoadProgress> progress)
    {
        if (linkUnions == null)
            return [];

        // Unions are grouped by href, so several unions with the same href cost a single lookup or
        // fetch and share one result list.
        var requestGroup = LinkUnionGrouping.GroupByHref(linkUnions);
        if (requestGroup.UniqueLinksByHref.Count == 0)
            return [];

        var combinedResults = new List<(LinkUnion, IEnumerable<IKeyedObjectBase>)>();
        var cachedUnions = new List<(LinkUnion, IEnumerable<IKeyedObjectBase>)>();
        var missedLinks = new List<Link>();
        var pendingJoins = new List<(string Href, List<LinkUnion> Unions, Task<IReadOnlyList<IKeyedObjectBase>> Task)>();
        var ownedInFlight = new Dictionary<string, TaskCompletionSource<IReadOnlyList<IKeyedObjectBase>>>(StringComparer.Ordinal);

        var uniqueHrefCount = requestGroup.UniqueLinksByHref.Count;
        foreach (var entry in requestGroup.UniqueLinksByHref)
        {
            var href = entry.Key;
            if (!requestGroup.UnionsByHref.TryGetValue(href, out var unions))
                continue;

            // Cache, blackboard self-link or loaded-property hits need no request and are handed
            // to progress right away.
            if (TryResolveWithoutFetch(href, out var localResults))
            {
                var localUnionResults = unions.Select(union => (union,
                    (IEnumerable<IKeyedObjectBase>)localResults));
                combinedResults.AddRange(localUnionResults);
                cachedUnions.AddRange(localUnionResults);
                continue;
            }

            // Another call is already fetching this href; its task is awaited after this call's
            // own fetches finish.
            if (inFlightByHref.TryGetValue(href, out var samePass))
            {
                pendingJoins.Add((href, unions, samePass));
                continue;
            }

            // RunContinuationsAsynchronously keeps joiners' continuations from running inline on
            // the batch thread that calls TrySetResult.
            var ownerCompletion = new TaskCompletionSource<IReadOnlyList<IKeyedObjectBase>>(
                TaskCreationOptions.RunContinuationsAsynchronously);
            // GetOrAdd can lose a race with another caller that registered the same href after the
            // TryGetValue check. The loser then joins that caller's task and does not fetch the
            // href itself.
            var registeredTask = inFlightByHref.GetOrAdd(href, ownerCompletion.Task);
            // Only the caller whose task won GetOrAdd owns the href: it fetches it and must later
            // complete or fail the TaskCompletionSource, or joiners would wait forever.
            if (ReferenceEquals(registeredTask, ownerCompletion.Task))
            {
                ownedInFlight[href] = ownerCompletion;
                missedLinks.Add(entry.Value);
            }
            else
            {
                pendingJoins.Add((href, unions, registeredTask));
            }
        }

        // Progress is reported early only when something resolved locally. Example: 10 unique
        // hrefs with 4 resolved locally reports CompletedCount 4 of 10.
        if (cachedUnions.Count > 0)
        {
            ChooserCatalogTracing.Information("GetRelated cache. CachedHrefs={0} MissedHrefs={1} TotalHrefs={2}",
                uniqueHrefCount - missedLinks.Count, missedLinks.Count, uniqueHrefCount);
            progress?.Report(new RelatedLoadProgress
            {
                CompletedCount = uniqueHrefCount - missedLinks.Count,
                TotalCount = uniqueHrefCount,
                BatchResults = cachedUnions.ToArray()
            });
        }

        if (missedLinks.Count > 0)
        {
            // Example: 60 missed hrefs become chunks of 25, 25 and 10, all started together but
            // gated by the shared semaphore.
            var chunks = missedLinks
                .Batch(GetRelatedBatchSize)
                .Select(batch => batch.ToArray())
                .ToList();

            var cachedCount = uniqueHrefCount - missedLinks.Count;
            var completedMissed = 0;
            var resultGate = new object();

            await Task.WhenAll(chunks.Select(async batchLinks =>
            {
                // Waits for a throttle slot; the finally block releases it on every path,
                // including the early return and exceptions.
                await getRelatedThrottle.WaitAsync().ConfigureAwait(false);
                try
                {
                    var batchWatch = System.Diagnostics.Stopwatch.StartNew();
                    var getRelatedResponse = await AsyncHelper.RunAsync(() =>
                    {
                        var getRelatedRequest = new GetRelatedRequest();
                        getRelatedRequest.Links.AddRange(batchLinks);
                        return projectService.GetRelated(getRelatedRequest);
                    }).ConfigureAwait(false);
                    // Measured right after the RPC returns; the time spent afterwards on mapping
                    // and completion is logged as MapMs.
                    var rpcMs = batchWatch.ElapsedMilliseconds;

                    // A missing response or pair list completes every owned href in the batch with
                    // an empty result, which is cached too; this batch reports no progress and is
                    // not added to completedMissed.
                    if (getRelatedResponse?.LinkResultPairs == null)
                    {
                        CompleteOwnedInFlight(ownedInFlight, batchLinks, Array.Empty<IKeyedObjectBase>());
                        return;
                    }

                    var batchResults = MapGetRelatedResponse(getRelatedResponse, requestGroup);

                    // combinedResults is a plain List written by concurrently running batches.
                    lock (resultGate)
                    {
                        combinedResults.AddRange(batchResults);
                    }

                    // Runs after mapping because it completes owned tasks from the cache entries
                    // MapGetRelatedResponse just wrote.
                    CompleteOwnedInFlightFromResponse(ownedInFlight, batchLinks, getRelatedResponse);

                    // Interlocked because batches finish concurrently. Example: 4 cached hrefs,
                    // then a batch of 25 gives Completed 29, and a following batch of 10 gives 39.
                    var completed = cachedCount + Interlocked.Add(ref completedMissed, batchLinks.Length);
                    CanvasTracing.Open("Workspace hydrate timing. Step={0} StepMs={1} TotalMs={2} HrefCount={3} Completed={4}/{5} RpcMs={6} MapMs={7}",
                        "GetRelatedBatch", rpcMs, batchWatch.ElapsedMilliseconds, batchLinks.Length, completed,
                        uniqueHrefCount, rpcMs, batchWatch.ElapsedMilliseconds - rpcMs);
                    ChooserCatalogTracing.Information("GetRelated batch. HrefCount={0} Completed={1}/{2} RpcMs={3} MapMs={4}",
                        batchLinks.Length, completed, uniqueHrefCount, rpcMs,
                        batchWatch.ElapsedMilliseconds - rpcMs);
                    progress?.Report(new RelatedLoadProgress
                    {
                        CompletedCount = completed,
                        TotalCount = uniqueHrefCount,
                        BatchResults = batchResults.ToArray()
                    });
                }
                catch (Exception ex)
                {
                    // Joiners of this batch's hrefs get the same exception, and the entries are
                    // cleared so later calls can retry; rethrowing lets Task.WhenAll surface the
                    // error.
                    FailOwnedInFlight(ownedInFlight, batchLinks, ex);
                    throw;
                }
                finally
                {
                    getRelatedThrottle.Release();
                }
            })).ConfigureAwait(false);
        }

        if (pendingJoins.Count > 0)
        {
            // Joined tasks are awaited one by one; a joined task that failed rethrows its
            // exception here.
            foreach (var (href, unions, joinTask) in pendingJoins)
            {
                var cached = await joinTask.ConfigureAwait(false);
                // Re-resolved through the blackboard, since the owner may have stored instances
                // that were replaced after caching.
                var resolved = CoerceCachedResults(cached);
                combinedResults.AddRange(unions.Select(union => (union, (IEnumerable<IKeyedObjectBase>)resolved)));
            }
        }

        return combinedResults;
    }

    /// <summary>
    /// Turns each link/result pair into entries for every requested union with that href; pairs
    /// whose href was not requested, or is missing, yield nothing.
    /// </summary>
    private IEnumerable<(LinkUnion, IEnumerable<IKeyedObjectBase>)> MapGetRelatedResponse(
        GetRelatedResponse getRelatedResponse,
        LinkUnionRequestGroup requestGroup)
    {
        return getRelatedResponse.LinkResultPairs
            .SelectMany(linkResultPair =>
            {
                var href = linkResultPair.Link?.Href;
                if (href == null || !requestGroup.UnionsByHref.TryGetValue(href, out var unions))
                    return Array.Empty<(LinkUnion, IEnumerable<IKeyedObjectBase>)>();

                var mapper = mapperGenericProvider.Create();
                var results = MapKeyedRelatedObjects(mapper, linkResultPair.KeyedObjects);
                IList<IKeyedObjectBase> coercedResults = new List<IKeyedObjectBase>();
                // The lock makes lookup, optional replacement and cache write a single step, so
                // two batches returning the same Id cannot both install different instances.
                lock (cacheGate)
                {
                    foreach (var result in results)
                    {
                        var cached = blackboard.Get(result.Id.ToString());
                        // An existing entry wins unless it is a domain model and the new object is
                        // a view model.
                        if (cached == null || ShouldReplaceBlackboardEntry(cached, result))
                        {
                            cached = result;
                            blackboard.Set(cached.Id.ToString(), cached);
                        }

                        coercedResults.Add(cached);
                    }

                    // Caches when something mapped or the server returned no objects. If objects
                    // came back but none mapped, nothing is cached here, and
                    // CompleteOwnedInFlightFromResponse completes that href with an empty result
                    // instead.
                    if (coercedResults.Count > 0
                        || linkResultPair.KeyedObjects == null
                        || !linkResultPair.KeyedObjects.Any())
                    {
                        linkResultCache.Set(href, coercedResults.ToArray());
                    }

                    // Each result is also cached under its own identity href, so a later self link
                    // to it resolves without a request.
                    CacheIdentityHrefs(coercedResults);
                }

                return unions.Select(union => (union, (IEnumerable<IKeyedObjectBase>)coercedResults));
            })
            .ToArray();
    }

    private IKeyedObjectBase[] MapKeyedRelatedObjects(IMapper mapper, IEnumerable<object> keyedObjects)
    {
        var results = new List<IKeyedObjectBase>();
        // A null object list is treated as empty; objects that do not map to IKeyedObjectBase are
        // dropped.
        foreach (var keyedObject in keyedObjects ?? Array.Empty<object>())
        {
            var mapped = MapRelatedObject(mapper, keyedObject) as IKeyedObjectBase;
            if (mapped != null)
                results.Add(mapped);
        }

        return results.ToArray();
    }

    /// <summary>
    /// Maps the raw object to its DTO, then projects to the view model type from the registries; if
    /// that projection is not keyed, it falls back to the namespace naming convention.
    /// </summary>
    private object MapRelatedObject(IMapper mapper, object keyedObject)
    {
        var mapped = mapper.Map<object>(keyedObject);
        if (mapped == null)
            return null;

        var viewModelType = mapped.GetMappedToViewModelType(typeRegistryProvider, additionalMappingTypeRegistryProvider);
        var projectedViewModel = viewModelType == null || viewModelType == mapped.GetType()
            ? mapped
            : mapper.Map(mapped, mapped.GetType(), viewModelType);

        if (projectedViewModel is IKeyedObjectBase)
            return projectedViewModel;

        var fallbackViewModelType = TryGetViewModelTypeFromDto(mapped.GetType());
        if (fallbackViewModelType == null || fallbackViewModelType == mapped.GetType())
            return projectedViewModel;

        return mapper.Map(mapped, mapped.GetType(), fallbackViewModelType);
    }

    /// <summary>
    /// Derives a view model type by naming convention, e.g. A.Dto.Item to A.ViewModel.Item,
    /// returning the first match across loaded assemblies, or null.
    /// </summary>
    private static Type TryGetViewModelTypeFromDto(Type sourceType)
    {
        var fullName = sourceType?.FullName;
        if (string.IsNullOrWhiteSpace(fullName) || !fullName.Contains(".Dto.", System.StringComparison.Ordinal))
            return null;

        var viewModelName = fullName.Replace(".Dto.", ".ViewModel.", System.StringComparison.Ordinal);
        foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
        {
            var candidate = assembly.GetType(viewModelName);
            if (candidate != null)
                return candidate;
        }

        return null;
    }

    /// <summary>
    /// Swaps each cached object for the blackboard instance with the same Id, when one exists, and
    /// drops nulls; null input gives an empty array, and an empty list is returned unchanged.
    /// </summary>
    private IReadOnlyList<IKeyedObjectBase> CoerceCachedResults(IReadOnlyList<IKeyedObjectBase> cachedResults)
    {
        if (cachedResults == null || cachedResults.Count == 0)
            return cachedResults ?? Array.Empty<IKeyedObjectBase>();

        IList<IKeyedObjectBase> coercedResults = new List<IKeyedObjectBase>(cachedResults.Count);
        foreach (var cachedResult in cachedResults)
        {
            if (cachedResult == null)
                continue;

            var blackboardObject = blackboard.Get(cachedResult.Id.ToString()) ?? cachedResult;
            coercedResults.Add(blackboardObject);
        }

        return coercedResults.ToArray();
    }

    /// <summary>
    /// Checks in order the link result cache, a two-segment self link to a blackboard object, then
    /// a three-segment property link; the last two hits are cached for next time.
    /// </summary>
    private bool TryResolveWithoutFetch(string href, out IReadOnlyList<IKeyedObjectBase> results)
    {
        results = null;

        if (linkResultCache.TryGet(href, out var cached))
        {
            results = CoerceCachedResults(cached);
            return true;
        }

        if (TryGetBlackboardSelfLinkTarget(href, out var selfLinkTarget))
        {
            results = new[] { selfLinkTarget };
            linkResultCache.Set(href, results);
            return true;
        }

        if (TryResolveLoadedProperty(href, out results))
        {
            linkResultCache.Set(href, results);
            return true;
        }

        return false;
    }

    private bool TryResolveLoadedProperty(string href, out IReadOnlyList<IKeyedObjectBase> results)
    {
        results = null;
        // Expects an href of the form /kind/guid/Property, e.g. /items/<guid>/Owner. The Guid
        // selects a blackboard object, and the property is matched by exact ordinal name.
        var segments = href?.Trim('/').Split('/') ?? Array.Empty<string>();
        if (segments.Length != 3 || !Guid.TryParse(segments[1], out var id))
            return false;

        var source = blackboard.Get(id.ToString());
        if (source == null)
            return false;

        var property = TypeSystem.GetProperties(source)
            .FirstOrDefault(item => string.Equals(item.Name, segments[2], System.StringComparison.Ordinal));
        if (property == null)
            return false;

        var value = property.GetValue(source);
        if (value is IKeyedObjectBase keyedObject)
        {
            results = new[] { keyedObject };
            return true;
        }

        // Strings are excluded because they are enumerable. An enumerable without keyed items
        // counts as unresolved, so the href is still fetched.
        if (value is System.Collections.IEnumerable enumerable && enumerable is not string)
        {
            var items = enumerable.OfType<IKeyedObjectBase>().ToArray();
            if (items.Length == 0)
                return false;

            results = items;
            return true;
        }

        return false;
    }

    /// <summary>
    /// Caches each result under the absolute href LinkBuilder produces for it. Existing entries are
    /// not overwritten, and an exception for one result skips only that result.
    /// </summary>
    private void CacheIdentityHrefs(IEnumerable<IKeyedObjectBase> results)
    {
        var linkBuilder = new LinkBuilder();
        foreach (var result in results ?? Array.Empty<IKeyedObjectBase>())
        {
            if (result == null)
                continue;

            try
            {
                var absoluteLink = linkBuilder.CreateAsRelatedAbsoluteUri(result);
                var href = absoluteLink?.Href;
                if (!string.IsNullOrEmpty(href) && !linkResultCache.TryGet(href, out _))
                {
                    linkResultCache.Set(href, new[] { result });
                }
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Caches the result before completing and removing the in-flight entry, so a caller arriving
    /// after removal finds the cache entry instead of starting a new fetch.
    /// </summary>
    private void CompleteOwnedInFlight(
        Dictionary<string, TaskCompletionSource<IReadOnlyList<IKeyedObjectBase>>> ownedInFlight,
        IEnumerable<Link> batchLinks,
        IReadOnlyList<IKeyedObjectBase> results)
    {
        foreach (var link in batchLinks ?? Array.Empty<Link>())
        {
            var href = link?.Href;
            if (string.IsNullOrEmpty(href))
                continue;

            if (!ownedInFlight.TryGetValue(href, out var completion))
                continue;

            // A null result list is stored and delivered as an empty array.
            var finalResults = results ?? Array.Empty<IKeyedObjectBase>();
            linkResultCache.Set(href, finalResults);
            completion.TrySetResult(finalResults);
            inFlightByHref.TryRemove(href, out _);
        }
    }

    /// <summary>
    /// Completes owned hrefs from whatever MapGetRelatedResponse cached for them. Any batch link
    /// not covered that way, such as one the server omitted or whose objects failed to map, is
    /// completed with an empty result so no joiner is left waiting.
    /// </summary>
    private void CompleteOwnedInFlightFromResponse(
        Dictionary<string, TaskCompletionSource<IReadOnlyList<IKeyedObjectBase>>> ownedInFlight,
        IEnumerable<Link> batchLinks,
        GetRelatedResponse response)
    {
        var completedHrefs = new HashSet<string>(StringComparer.Ordinal);

        foreach (var pair in response?.LinkResultPairs ?? Enumerable.Empty<LinkResultPair>())
        {
            var href = pair.Link?.Href;
            if (string.IsNullOrEmpty(href))
                continue;

            if (!linkResultCache.TryGet(href, out var cached))
                continue;

            completedHrefs.Add(href);
            if (ownedInFlight.TryGetValue(href, out var completion))
            {
                completion.TrySetResult(cached);
                inFlightByHref.TryRemove(href, out _);
            }
        }

        foreach (var link in batchLinks ?? Array.Empty<Link>())
        {
            var href = link?.Href;
            if (string.IsNullOrEmpty(href) || completedHrefs.Contains(href))
                continue;

            CompleteOwnedInFlight(ownedInFlight, new[] { link }, Array.Empty<IKeyedObjectBase>());
        }
    }

    /// <summary>
    /// Only hrefs this call owns are failed; nothing is cached, so the next request for them
    /// fetches again.
    /// </summary>
    private void FailOwnedInFlight(
        Dictionary<string, TaskCompletionSource<IReadOnlyList<IKeyedObjectBase>>> ownedInFlight,
        IEnumerable<Link> batchLinks,
        Exception exception)
    {
        foreach (var link in batchLinks ?? Array.Empty<Link>())
        {
            var href = link?.Href;
            if (string.IsNullOrEmpty(href))
                continue;

            if (ownedInFlight.TryGetValue(href, out var completion))
            {
                completion.TrySetException(exception);
                inFlightByHref.TryRemove(href, out _);
            }
        }
    }

    /// <summary>
    /// Resolves an href of the form /kind/guid to the blackboard object with that Id; other shapes
    /// or an unknown Id return false.
    /// </summary>
    private bool TryGetBlackboardSelfLinkTarget(string href, out IKeyedObjectBase keyedObject)
    {
        keyedObject = null;
        if (string.IsNullOrEmpty(href))
            return false;

        var segments = href.Trim('/').Split('/');
        if (segments.Length != 2 || !Guid.TryParse(segments[1], out var id))
            return false;

        var blackboardObject = blackboard.Get(id.ToString());
        if (blackboardObject == null)
            return false;

        // Only substitute view models (or non-domain entities).
        if (blackboardObject.GetType().FullName.Contains(".Model.", StringComparison.Ordinal))
            return false;

        keyedObject = blackboardObject;
        return true;
    }

    /// <summary>
    /// True only when the stored object's type name is in a .Model. namespace and the candidate's
    /// is in a .ViewModel. namespace; all other combinations keep the stored object.
    /// </summary>
    private static bool ShouldReplaceBlackboardEntry(IKeyedObjectBase cached, IKeyedObjectBase candidate)
    {
        var cachedIsModel = cached.GetType().FullName.Contains(".Model.", StringComparison.Ordinal);
        var candidateIsViewModel = candidate.GetType().FullName.Contains(".ViewModel.", StringComparison.Ordinal);
        return cachedIsModel && candidateIsViewModel;
    }
}
