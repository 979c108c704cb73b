/*
 * Caches in-flight and finished lookups of canvas items and object relationships, keyed by id, so
 * concurrent callers for the same id share one Task instead of calling the service again. Both
 * fetches run the synchronous service call through AsyncHelper.RunAsync and note the generation
 * they started in. Clear raises that generation and empties both dictionaries, and a fetch that
 * finishes after a Clear removes its own key rather than leaving a stale result.
 * StartKnownCanvasWarmup fills the canvas cache in the background through the same
 * GetCanvasItemsAsync path that callers use.
 */
using System.Threading.Tasks;
using System.Threading;
using System.Linq;
using System.Collections.Generic;
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using AutoMapper;
using Google.Protobuf.WellKnownTypes;
using SolreTro.Api.Dto.Project;
using SolreTro.Api.Dto.Workspace;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.DependencyInjection;
using SolreTro.Threading;
using Obnonor.UIModule.Diagnostics;

namespace Obnonor.UIModule;

/// <summary>
///     Background resolution of workspace canvas payloads and object relationships.
/// </summary>
public sealed class CanvasWorkspaceCache : ICanvasWorkspaceCache
{
    private readonly IUIContainerService uiContainerService;
    private readonly IProjectService projectService;
    private readonly IViewModelLoader viewModelLoader;
    private readonly IGenericProvider<IMapper> mapperGenericProvider;
    /// <summary>
    /// Values are Tasks rather than responses, so a request made while a fetch is running awaits
    /// that same task; completed tasks stay as the cached result until Clear or a fault removes
    /// them.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, Task<GetCanvasItemsResponse>> canvasItems = new();
    private readonly ConcurrentDictionary<Guid, Task<IList<Any>?>> objectRelationships = new();
    /// <summary>
    /// Incremented only by Clear; each fetch and warmup captures it at the start and compares it
    /// afterwards to detect a Clear in between.
    /// </summary>
    private int generation;
    /// <summary>
    /// Set after the first relationship fetch that throws, so later fetches return an empty list
    /// without calling the service; only Clear resets it.
    /// </summary>
    private volatile bool objectRelationshipsUnavailable;

    /// <summary>
    ///     Initializes a new <see cref="CanvasWorkspaceCache"/>.
    /// </summary>
    public CanvasWorkspaceCache(
        IUIContainerService uiContainerService,
        IProjectService projectService,
        IViewModelLoader viewModelLoader,
        IGenericProvider<IMapper> mapperGenericProvider)
    {
        this.uiContainerService = uiContainerService ?? throw new ArgumentNullException(nameof(uiContainerService));
        this.projectService = projectService ?? throw new ArgumentNullException(nameof(projectService));
        this.viewModelLoader = viewModelLoader ?? throw new ArgumentNullException(nameof(viewModelLoader));
        this.mapperGenericProvider = mapperGenericProvider ?? throw new ArgumentNullException(nameof(mapperGenericProvider));
    }

    /// <inheritdoc />
    public void Clear()
    {
        Interlocked.Increment(ref generation);
        objectRelationshipsUnavailable = false;
        canvasItems.Clear();
        objectRelationships.Clear();
    }

    /// <inheritdoc />
    public Task<GetCanvasItemsResponse> GetCanvasItemsAsync(Guid canvasId)
    {
        // An empty id is answered with an empty response that is never stored in the cache.
        if (canvasId == Guid.Empty)
            return Task.FromResult(new GetCanvasItemsResponse());

        var gen = generation;
        // Only a completed entry is traced as a hit; a pending one is still shared by GetOrAdd
        // below but not logged.
        if (canvasItems.TryGetValue(canvasId, out var existing) && existing is { IsCompleted: true })
            CanvasTracing.Open(
                "Workspace hydrate timing. Step={0} StepMs={1} TotalMs={2} CanvasId={3} CacheHit=true",
                "GetCanvasItemsCache",
                0,
                0,
                canvasId);

        // The key/value TryRemove in the continuation removes the entry only while it still holds
        // this same task, so a replacement stored after an eviction or Clear is not touched.
        var task = canvasItems.GetOrAdd(canvasId, id => FetchCanvasItemsAsync(id, gen));
        // A faulted fetch is evicted so the next request for this canvas fetches again.
        _ = task.ContinueWith(
            t => canvasItems.TryRemove(new KeyValuePair<Guid, Task<GetCanvasItemsResponse>>(canvasId, t)),
            CancellationToken.None,
            TaskContinuationOptions.OnlyOnFaulted | TaskContinuationOptions.ExecuteSynchronously,
            TaskScheduler.Default);
        return task;
    }

    /// <inheritdoc />
    public async Task<ObjectRelationshipsCacheResult> GetObjectRelationshipsAsync(Guid objectId)
    {
        // Empty ids get an empty list flagged as cached, without a service call.
        if (objectId == Guid.Empty)
            return new ObjectRelationshipsCacheResult(new List<Any>(), true);

        // The second constructor argument is true when the list came from an entry already in the
        // dictionary, and false only when this call's own fetch was stored.
        if (objectRelationships.TryGetValue(objectId, out var existing))
        {
            var cachedRelationships = await existing.ConfigureAwait(false);
            return new ObjectRelationshipsCacheResult(cachedRelationships, true);
        }

        var gen = generation;
        // The fetch starts before TryAdd; if another caller wins the race, this task still runs
        // but its result is dropped in favour of the stored one.
        var task = FetchObjectRelationshipsAsync(objectId, gen);
        var addedRelationships = objectRelationships.TryAdd(objectId, task);
        if (addedRelationships)
        {
            var relationships = await task.ConfigureAwait(false);
            return new ObjectRelationshipsCacheResult(relationships, false);
        }

        // Reached when TryAdd lost; GetOrAdd returns the winner's task, or stores this one if the
        // winner was removed in the meantime.
        var sharedRelationships = await objectRelationships.GetOrAdd(objectId, task).ConfigureAwait(false);
        return new ObjectRelationshipsCacheResult(sharedRelationships, true);
    }

    /// <inheritdoc />
    public void StartKnownCanvasWarmup(IEnumerable<Guid> canvasIds)
    {
        // Null input counts as empty; empty ids and duplicates are dropped so each canvas is
        // warmed once.
        var ids = (canvasIds ?? Array.Empty<Guid>())
            .Where(id => id != Guid.Empty)
            .Distinct()
            .ToArray();

        if (ids.Length == 0)
        {
            ChooserCatalogTracing.Verbose("Known canvas warmup skipped. Reason=NoCanvasPanes");
            return;
        }

        var gen = generation;
        ChooserCatalogTracing.Verbose("Known canvas warmup start. Canvases={0}", ids.Length);
        // The caller does not wait for this task, and any exception is logged below rather than
        // passed back to the caller.
        _ = Task.Run(async () =>
        {
            try
            {
                await Task.WhenAll(ids.Select(id => WarmCanvasAsync(id, gen))).ConfigureAwait(false);
                // After a Clear the completion message is suppressed, since the cache it filled
                // has been emptied.
                if (gen == generation)
                    ChooserCatalogTracing.Verbose("Known canvas warmup complete. Canvases={0}", ids.Length);
            }
            catch (Exception ex)
            {
                ChooserCatalogTracing.Warning("Known canvas warmup failed: {0}", ex.Message);
            }
        });
    }

    private async Task WarmCanvasAsync(Guid canvasId, int gen)
    {
        // Skips canvases not yet started when a Clear happened; the second check drops the log
        // line for results that finished after one.
        if (gen != generation)
            return;

        var watch = Stopwatch.StartNew();
        var response = await GetCanvasItemsAsync(canvasId).ConfigureAwait(false);
        if (gen != generation)
            return;

        ChooserCatalogTracing.Verbose(
            "Known canvas warmup canvas. CanvasId={0} Items={1} ElapsedMs={2}",
            canvasId,
            response?.Items?.Count ?? 0,
            watch.ElapsedMilliseconds);
    }

    private async Task<GetCanvasItemsResponse> FetchCanvasItemsAsync(Guid canvasId, int gen)
    {
        var watch = Stopwatch.StartNew();
        GetCanvasItemsResponse? response = null;
        await AsyncHelper.RunAsync(() =>
        {
            // Ids are sent in the "B" format: 32 hex digits with hyphens, enclosed in braces.
            response = uiContainerService.GetCanvasItems(new GetCanvasItemsRequest { CanvasId = canvasId.ToString("B") });
        }).ConfigureAwait(false);

        CanvasTracing.Open(
            "Workspace hydrate timing. Step={0} StepMs={1} TotalMs={2} CanvasId={3} ItemCount={4} CacheMiss=true",
            "FetchCanvasItems",
            watch.ElapsedMilliseconds,
            watch.ElapsedMilliseconds,
            canvasId,
            response?.Items?.Count ?? 0);

        // If Clear ran during the call, the key is removed so this caller still gets the result
        // but the cache does not keep it.
        if (gen != generation)
            canvasItems.TryRemove(canvasId, out _);

        return response ?? new GetCanvasItemsResponse();
    }

    private async Task<IList<Any>?> FetchObjectRelationshipsAsync(Guid objectId, int gen)
    {
        // Returning here completes the task with an empty list, which then stays cached for this
        // id like a real result.
        if (objectRelationshipsUnavailable)
            return new List<Any>();

        IList<Any>? relationshipAnys = null;
        try
        {
            await AsyncHelper.RunAsync(() =>
            {
                var response = projectService.GetObjectRelationships(new GetObjectRelationshipsRequest
                {
                    ObjectId = objectId.ToString("B"),
                });

                relationshipAnys = response?.Relationships?.ToList();
            }).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            // The failure is caught, so this task does not fault; its empty list is cached for
            // this id and the flag stops further service calls until Clear.
            objectRelationshipsUnavailable = true;
            ChooserCatalogTracing.Warning(
                "GetObjectRelationships unavailable; skipping further relationship prefetch. ObjectId={0} Error={1}",
                objectId,
                ex.Message);
            return new List<Any>();
        }

        if (gen != generation)
            objectRelationships.TryRemove(objectId, out _);

        // A null response or null Relationships yields an empty list.
        return relationshipAnys ?? new List<Any>();
    }
}
