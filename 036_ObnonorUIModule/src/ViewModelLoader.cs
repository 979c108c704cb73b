/*
 * Fills relationship properties on view-model instances by turning each property into a link,
 * fetching the targets in one call through the injected link loader, and writing the results back
 * by reflection. The public overloads all reduce their input to (instance, property, link
 * property) contexts, which end in LoadRelatedCoreAsync. The core groups requests by LinkUnion so
 * that one fetch fills every property sharing that key. It applies batches as the loader reports
 * them, uses the final result if no batch arrived, and then fills any null EagerLoad properties on
 * the loaded objects. Relationship endpoints and eager-load properties instead use single links
 * whose results are matched back by href. Instances that lack a link get a self link of the form
 * "/{plural type}/{Id}/{property}".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Obnonor.UIModule.Diagnostics;
using SolreTro;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Extensions;

namespace Obnonor.UIModule
{
    /// <summary>
    /// Holds no state beyond the link loader, so one instance can serve any number of calls; most
    /// helpers are static and work only on the objects passed in.
    /// </summary>
    public class ViewModelLoader : IViewModelLoader
    {
        #region Messages
        #endregion Messages

        #region Private members
        /// <summary>
        /// Performs every fetch and the object mapping; this class only prepares links and assigns
        /// what comes back.
        /// </summary>
        private readonly ILinkLoader linkLoader;

        /// <summary>
        /// Runs the handler synchronously inside Report, unlike Progress&lt;T&gt;, which posts to a
        /// captured synchronization context. Batch results are therefore assigned before the
        /// loader's Report call returns.
        /// </summary>
        private sealed class ImmediateProgress<T> : IProgress<T>
        {
            private readonly Action<T> handler;

            public ImmediateProgress(Action<T> handler)
            {
                // Rejecting a null handler here lets Report call it without a check.
                this.handler = handler ?? throw new ArgumentNullException(nameof(handler));
            }

            public void Report(T value) => this.handler(value);
        }
        #endregion Private members

        #region Constructors
        public ViewModelLoader(ILinkLoader linkLoader)
        {
            // Rejecting null here lets every method call the link loader without a check.
            this.linkLoader = linkLoader ?? throw new ArgumentNullException(nameof(linkLoader));
        }
        #endregion Constructors

        #region Properties
        #endregion Properties

        #region Methods
        /// <summary>
        /// Maps an any representation or a DTO to its corresponding UI object.
        /// </summary>
        /// <param name="anyOrDto">The object to map.</param>
        /// <returns>The mapped UI object, or null if not found.</returns>
        public IKeyedObjectBase MapKeyedObject(object anyOrDto)
        {
            // Pure delegation; the loader decides what "not found" means and returns null in that
            // case.
            return this.linkLoader.MapKeyedObject(anyOrDto);
        }

        /// <summary>
        /// Loads related objects for the specified instance and related property pairs.
        /// </summary>
        /// <param name="instance">The instance to load related objects for.</param>
        /// <param name="relatedProperties">The related property pairs to load.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        public Task LoadRelatedAsync(object instance, (string Property, string LinkProperty)[] relatedProperties)
        {
            // Each name pair is resolved against the instance's properties. The link property is
            // looked up by its given name first; if that finds nothing, it falls back to
            // TypeSystem.GetLinkProperty, but only when the main property was found. An unknown
            // property name yields a null PropertyInfo, and the core later drops that pair.
            var allProperties = TypeSystem.GetProperties(instance);
            var propertyPairs = relatedProperties
                .Select(item =>
                {
                    var propertyInfo = allProperties.FirstOrDefault(property => property.Name == item.Property);
                    // A null or unmatched LinkProperty name matches no property, so for ("Owner",
                    // null) the link property comes from TypeSystem.GetLinkProperty(Owner).
                    var linkPropertyInfo = allProperties.FirstOrDefault(property => property.Name == item.LinkProperty)
                        ?? (propertyInfo != null ? TypeSystem.GetLinkProperty(propertyInfo) : null);
                    return (PropertyInfo: propertyInfo, LinkPropertyInfo: linkPropertyInfo);
                })
                .ToArray();

            return this.LoadRelatedAsync(instance, propertyPairs);
        }

        /// <summary>
        /// Loads related objects for the specified contexts and related property pairs.
        /// </summary>
        /// <param name="loadContexts">The load contexts containing instances and related property pairs.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        public Task LoadRelatedAsync(IEnumerable<(object Instance, (string Property, string LinkProperty)[] RelatedProperties)> loadContexts)
        {
            // This Select is lazy, so properties are looked up only when the core enumerates the
            // contexts. A null loadContexts throws at this point.
            var resolvedLoadContexts = loadContexts.Select(item =>
            {
                var allProperties = TypeSystem.GetProperties(item.Instance);
                var propertyPairs = item.RelatedProperties
                    .Select(relatedProperty =>
                    {
                        var propertyInfo = allProperties.FirstOrDefault(property => property.Name == relatedProperty.Property);
                        var linkPropertyInfo = allProperties.FirstOrDefault(property => property.Name == relatedProperty.LinkProperty)
                            ?? (propertyInfo != null ? TypeSystem.GetLinkProperty(propertyInfo) : null);
                        return (PropertyInfo: propertyInfo, LinkPropertyInfo: linkPropertyInfo);
                    })
                    .ToArray();

                return (Instance: item.Instance, PropertyPairs: propertyPairs);
            });

            return this.LoadRelatedAsync(resolvedLoadContexts);
        }

        /// <summary>
        /// Loads related objects for the specified instance and property pairs.
        /// </summary>
        /// <param name="instance">The instance to load related objects for.</param>
        /// <param name="propertyPairs">The property pairs to load.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        public Task LoadRelatedAsync(object instance, (PropertyInfo PropertyInfo, PropertyInfo LinkPropertyInfo)[] propertyPairs)
        {
            // Wraps the single instance in a one-element context sequence so that the batched path
            // handles it.
            return this.LoadRelatedAsync(new[] { (Instance: instance, PropertyPairs: propertyPairs) });
        }

        /// <summary>
        /// Loads related objects for the specified instances and single relationship property name.
        /// </summary>
        /// <param name="instances">The instances to load related objects for.</param>
        /// <param name="propertyName">The single relationship property to load for each instance.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        public Task LoadRelatedAsync(IEnumerable<object> instances, string propertyName)
        {
            return this.LoadRelatedAsync(instances, propertyName, null);
        }

        /// <summary>
        /// Loads related objects for the specified instances and single relationship property name, with progress notifications.
        /// </summary>
        /// <param name="instances">The instances to load related objects for.</param>
        /// <param name="propertyName">The single relationship property to load for each instance.</param>
        /// <param name="progress">Optional incremental notifications as each batch finishes.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        public Task LoadRelatedAsync(IEnumerable<object> instances, string propertyName, IProgress<RelatedLoadProgress> progress)
        {
            var loadContexts = new List<(object Instance, (PropertyInfo PropertyInfo, PropertyInfo LinkPropertyInfo)[] Pair)>();

            // A null sequence is treated as empty. Each instance is looked up by its runtime type,
            // so properties declared on derived types are found.
            foreach (var instance in instances ?? Array.Empty<object>())
            {
                var propertyInfo = TypeSystem.GetProperties(instance.GetType()).FirstOrDefault(property => property.Name == propertyName);

                // Instances without the named property are skipped silently rather than failing
                // the whole call.
                if (propertyInfo == null)
                {
                    continue;
                }

                // Uses the TypeSystem link property first, then the "{Name}Link" naming
                // convention. A null result is allowed, because the core can still build a self
                // link.
                var linkPropertyInfo = ResolveLinkPropertyInfo(instance, propertyInfo);
                loadContexts.Add((instance, new[] { (PropertyInfo: propertyInfo, LinkPropertyInfo: linkPropertyInfo) }));
            }

            // Returns a completed task so the loader is never called with no work.
            if (loadContexts.Count == 0)
            {
                return Task.CompletedTask;
            }

            return this.LoadRelatedAsync(loadContexts, progress);
        }

        /// <summary>
        /// Loads the Object1 and Object2 endpoints for the specified relationship instances when they have not been materialized yet.
        /// </summary>
        /// <param name="relationships">The relationship instances to hydrate.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        public Task LoadRelationshipEndpointsAsync(IEnumerable<object> relationships)
        {
            return this.LoadRelationshipEndpointsAsync(relationships, null);
        }

        /// <summary>
        /// Each endpoint found is fetched as a single link and assigned the first object returned
        /// for its href; endpoints that already hold a value are left alone.
        /// </summary>
        public async Task LoadRelationshipEndpointsAsync(IEnumerable<object> relationships, IProgress<RelatedLoadProgress> progress)
        {
            var loadRequests = new List<(object Instance, PropertyInfo PropertyInfo, Link Link)>();

            foreach (var relationship in relationships ?? Array.Empty<object>())
            {
                // Both checks are needed: only relationships have Object1 and Object2, and only
                // keyed objects have an Id for building a self link.
                if (!(relationship is IRelationship))
                {
                    continue;
                }

                if (!(relationship is IKeyedObjectBase keyedRelationship))
                {
                    continue;
                }

                // Each relationship adds at most two requests, one per endpoint that is still
                // null.
                AddRelationshipEndpointLoadRequest(loadRequests, keyedRelationship, nameof(IRelationship.Object1));
                AddRelationshipEndpointLoadRequest(loadRequests, keyedRelationship, nameof(IRelationship.Object2));
            }

            if (loadRequests.Count == 0)
            {
                return;
            }

            // Every request is a SingleLink, so results can be matched back by href instead of by
            // LinkUnion identity.
            var getRelatedResults = await this.linkLoader.GetRelatedAsync(
                loadRequests.Select(item => (LinkUnion)new SingleLink(item.Link)),
                progress);
            var indexedResults = IndexResultsByHref(getRelatedResults);

            foreach (var loadRequest in loadRequests)
            {
                // An endpoint whose href has no result stays null. If two requests share an href,
                // both receive the same first object.
                if (!indexedResults.TryGetValue(loadRequest.Link.Href, out var results))
                {
                    continue;
                }

                loadRequest.PropertyInfo.SetValue(loadRequest.Instance, results.FirstOrDefault());
            }
        }

        /// <summary>
        /// Queues a load only for an endpoint that exists and is still null. It prefers the
        /// endpoint's existing link when that link addresses one object directly, and otherwise
        /// builds a "/{plural}/{Id}/{Object1 or Object2}" self link on the relationship.
        /// </summary>
        private static void AddRelationshipEndpointLoadRequest(
            IList<(object Instance, PropertyInfo PropertyInfo, Link Link)> loadRequests,
            IKeyedObjectBase keyedRelationship,
            string endpointPropertyName)
        {
            var propertyInfo = TypeSystem.GetProperties(keyedRelationship)
                .FirstOrDefault(property => property.Name == endpointPropertyName);
            if (propertyInfo == null || propertyInfo.GetValue(keyedRelationship) != null)
            {
                return;
            }

            // An existing link is used only if LinkBuilder.SplitHrefParts gives exactly two parts
            // and the second parses as a Guid; any other href, such as a property path, falls back
            // to a self link.
            if (ResolveLinkPropertyInfo(keyedRelationship, propertyInfo)?.GetValue(keyedRelationship) is Link link
                && IsTwoSegmentObjectHref(link.Href))
            {
                loadRequests.Add((keyedRelationship, propertyInfo, link));
                return;
            }

            var selfLink = CreateSelfPropertyLink(keyedRelationship, endpointPropertyName);
            if (selfLink != null)
            {
                loadRequests.Add((keyedRelationship, propertyInfo, selfLink));
            }
        }

        /// <summary>
        /// Loads related objects for the specified load contexts.
        /// </summary>
        /// <param name="loadContexts">The load contexts containing instances and property pairs.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        public Task LoadRelatedAsync(IEnumerable<(object Instance, (PropertyInfo PropertyInfo, PropertyInfo LinkPropertyInfo)[] PropertyPairs)> loadContexts)
        {
            // Same as the progress overload with no observer; batch results are still applied as
            // they arrive.
            return this.LoadRelatedCoreAsync(loadContexts, null);
        }

        public Task LoadRelatedAsync(
            IEnumerable<(object Instance, (PropertyInfo PropertyInfo, PropertyInfo LinkPropertyInfo)[] PropertyPairs)> loadContexts,
            IProgress<RelatedLoadProgress> progress)
        {
            return this.LoadRelatedCoreAsync(loadContexts, progress);
        }

        /// <summary>
        /// Filters out pairs that are unresolved or already loaded, then gets or builds a link for
        /// each remaining pair. It fetches every distinct LinkUnion once, assigns the results, and
        /// then eager-loads what it got back.
        /// </summary>
        private async Task LoadRelatedCoreAsync(
            IEnumerable<(object Instance, (PropertyInfo PropertyInfo, PropertyInfo LinkPropertyInfo)[] PropertyPairs)> loadContexts,
            IProgress<RelatedLoadProgress> progress)
        {
            var allPropertyPairs = loadContexts
                .SelectMany(item => item.PropertyPairs
                .Where(pair => pair.PropertyInfo != null && !IsPropertyAlreadySet(item.Instance, pair.PropertyInfo))
                .Select(pair =>
                {
                    var linkValue = pair.LinkPropertyInfo?.GetValue(item.Instance);
                    // The link is built only when none is stored and the owner has an Id. A built
                    // link is written back into the link property so that later calls reuse it.
                    // Without a link property, a self link is used for this call only and is not
                    // stored.
                    if (linkValue == null && item.Instance is IKeyedObjectBase ssikey)
                    {
                        if (pair.LinkPropertyInfo != null)
                        {
                            linkValue = CreatePropertyLinkValue(ssikey, pair.PropertyInfo.Name, pair.LinkPropertyInfo);
                            if (linkValue != null)
                            {
                                pair.LinkPropertyInfo.SetValue(item.Instance, linkValue);
                            }
                        }
                        else
                        {
                            linkValue = CreateSelfPropertyLink(ssikey, pair.PropertyInfo.Name);
                        }
                    }
                    // Pairs without any link are marked with a null LinkUnion and removed by the
                    // Where below.
                    if (linkValue == null)
                    {
                        return (item.Instance, pair.PropertyInfo, pair.LinkPropertyInfo, LinkUnion: (LinkUnion)null);
                    }

                    // A single Link on a collection property is wrapped as a MultipleLink so its
                    // results are assigned as a list. A Links value is always multiple. Any other
                    // link value throws NotSupportedException, and because of the ToList that
                    // exception aborts the whole call before any fetch happens.
                    LinkUnion linkUnion = linkValue switch
                    {
                        Link link => IsRelatedCollectionProperty(pair.PropertyInfo)
                            ? new MultipleLink(new Links { Link = link })
                            : new SingleLink(link),
                        Links links => new MultipleLink(links),
                        _ => throw new NotSupportedException()
                    };

                    return (item.Instance, pair.PropertyInfo, pair.LinkPropertyInfo, LinkUnion: linkUnion);
                }))
                .Where(item => item.LinkUnion != null)
                .ToList();

            // Entries whose LinkUnion values compare equal share one key, so a single fetched
            // result set fills all of them.
            var linkUnionMap = allPropertyPairs
                .GroupBy(item => item.LinkUnion)
                .ToDictionary(item => item.Key, item => item.AsEnumerable());

            // The lock keeps the batch handler and the code after the await from using this list
            // at the same time.
            var allResults = new List<(LinkUnion, IEnumerable<IKeyedObjectBase>)>();
            // The handler assigns a batch first, then records it, then forwards it. The caller's
            // progress observer therefore sees the properties already set.
            IProgress<RelatedLoadProgress> immediateProgress = new ImmediateProgress<RelatedLoadProgress>(batch =>
            {
                ApplyRelatedBatchResults(linkUnionMap, batch.BatchResults);

                lock (allResults)
                {
                    allResults.AddRange(batch.BatchResults);
                }

                progress?.Report(batch);
            });

            var relatedWatch = Stopwatch.StartNew();
            var getRelatedResults = await this.linkLoader.GetRelatedAsync(linkUnionMap.Keys, immediateProgress);
            // StepMs and TotalMs both receive the same elapsed time because this is a single step.
            CanvasTracing.Open(
                "Workspace hydrate timing. Step={0} StepMs={1} TotalMs={2} Hrefs={3}",
                nameof(ViewModelLoader) + ".GetRelated",
                relatedWatch.ElapsedMilliseconds,
                relatedWatch.ElapsedMilliseconds,
                linkUnionMap.Count);

            // Runs only when no batch result was recorded, for example when the loader reported no
            // progress. When batches did arrive, the returned results are not applied a second
            // time.
            if (allResults.Count == 0)
            {
                ApplyRelatedBatchResults(linkUnionMap, getRelatedResults);

                lock (allResults)
                {
                    allResults.AddRange(getRelatedResults ?? Array.Empty<(LinkUnion, IEnumerable<IKeyedObjectBase>)>());
                }
            }

            List<object> loadedRelatedInstances;
            lock (allResults)
            {
                // The snapshot is taken under the lock so the nested load works on a stable list.
                loadedRelatedInstances = CollectLoadedRelatedInstances(allResults);
            }

            var nestedWatch = Stopwatch.StartNew();
            // Loaded objects may carry null EagerLoad properties of their own; this pass fills
            // them, and it can go on recursing as deep as the object graph requires.
            await this.LoadNestedEagerLoadAsync(loadedRelatedInstances);
            CanvasTracing.Open(
                "Workspace hydrate timing. Step={0} StepMs={1} TotalMs={2} RelatedInstances={3}",
                nameof(ViewModelLoader) + ".NestedEagerLoad",
                nestedWatch.ElapsedMilliseconds,
                nestedWatch.ElapsedMilliseconds,
                loadedRelatedInstances.Count);
        }

        /// <summary>
        /// Keys that are not in the map are ignored. A SingleLink assigns the first result, or null
        /// if there is none. A MultipleLink assigns a list typed to the property's element type. An
        /// InvalidCastException or ArgumentException from one entry is traced, and the loop moves
        /// on to the next entry. A null results sequence on a SingleLink throws
        /// ArgumentNullException in FirstOrDefault; that is an ArgumentException, so it is also
        /// traced.
        /// </summary>
        private static void ApplyRelatedBatchResults(
            Dictionary<LinkUnion, IEnumerable<(object Instance, PropertyInfo PropertyInfo, PropertyInfo LinkPropertyInfo, LinkUnion LinkUnion)>> linkUnionMap,
            IEnumerable<(LinkUnion, IEnumerable<IKeyedObjectBase>)> batchResults)
        {
            foreach (var (linkUnion, results) in batchResults ?? Array.Empty<(LinkUnion, IEnumerable<IKeyedObjectBase>)>())
            {
                if (!linkUnionMap.TryGetValue(linkUnion, out var entries))
                {
                    continue;
                }

                foreach (var entry in entries)
                {
                    try
                    {
                        if (linkUnion is SingleLink)
                        {
                            entry.PropertyInfo.SetValue(entry.Instance, results.FirstOrDefault());
                        }
                        else if (linkUnion is MultipleLink)
                        {
                            entry.PropertyInfo.SetValue(entry.Instance, CreateTypedCollection(entry.PropertyInfo.PropertyType, results));
                        }
                        else
                        {
                            throw new NotSupportedException();
                        }
                    }
                    catch (Exception exception) when (exception is InvalidCastException || exception is ArgumentException)
                    {
                        CanvasTracing.Open(
                            "Workspace hydrate timing. Step={0} StepMs={1} TotalMs={2} Property={3} Error={4}",
                            "ApplyRelatedPropertyFailed",
                            0,
                            0,
                            entry.PropertyInfo?.Name,
                            exception);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the specified eager-load object properties.
        /// </summary>
        /// <param name="eagerLoadProperties">The eager-load object properties to ensure.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        public async Task LoadEagerLoadPropertiesAsync(IEnumerable<(object Instance, PropertyInfo PropertyInfo)> eagerLoadProperties)
        {
            // A null argument is rejected, but an empty sequence simply returns without calling
            // the loader.
            if (eagerLoadProperties == null)
            {
                throw new ArgumentNullException(nameof(eagerLoadProperties));
            }

            // Only null properties on keyed owners are requested, each through a self link built
            // from the owner's Id and the property name.
            var loadRequests = eagerLoadProperties
                .Where(item => item.Instance is IKeyedObjectBase)
                .Where(item => item.PropertyInfo != null)
                .Where(item => item.PropertyInfo.GetValue(item.Instance) == null)
                .Select(item => (item.Instance, item.PropertyInfo, Link: CreateSelfPropertyLink((IKeyedObjectBase) item.Instance, item.PropertyInfo.Name)))
                .Where(item => item.Link != null)
                .ToList();

            if (loadRequests.Count == 0)
            {
                return;
            }

            // No progress observer is passed here, so assignment happens only after the whole
            // fetch finishes.
            var getRelatedResults = await this.linkLoader.GetRelatedAsync(loadRequests.Select(item => (LinkUnion)new SingleLink(item.Link)));
            var indexedResults = IndexResultsByHref(getRelatedResults);

            foreach (var loadRequest in loadRequests)
            {
                // A property with no matching result stays null. The exception is an
                // IFuzzyDateTimeOffset property, which gets a default FuzzyDateTimeOffset instead.
                object item = indexedResults.TryGetValue(loadRequest.Link.Href, out var instances) ? instances.FirstOrDefault() : null;
                if (item == null && typeof(IFuzzyDateTimeOffset).IsAssignableFrom(loadRequest.PropertyInfo.PropertyType))
                {
                    item = FuzzyDateTimeOffset.CreateWithDefaults();
                }

                if (item != null)
                {
                    loadRequest.PropertyInfo.SetValue(loadRequest.Instance, item);
                }
            }

            // Values are read back from the properties, so only successfully assigned objects go
            // on to the next level. Recursion stops once no EagerLoad property is found null.
            await this.LoadNestedEagerLoadAsync(loadRequests.Select(item => item.PropertyInfo.GetValue(item.Instance)).Where(item => item != null));
        }

        /// <summary>
        /// Ensures every eager-load single relationship on the specified instances is populated.
        /// </summary>
        /// <param name="instances">The instances whose eager-load properties should be initialized.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        public Task LoadMissingEagerPropertiesAsync(IEnumerable<object> instances)
        {
            var missing = new List<(object Instance, PropertyInfo PropertyInfo)>();
            // The reference-equality set tracks objects by identity even if they override Equals,
            // which also ends cycles in the object graph.
            CollectMissingEagerLoads(instances, missing, new HashSet<object>(ReferenceEqualityComparer.Instance));
            return this.LoadEagerLoadPropertiesAsync(missing);
        }

        private async Task LoadNestedEagerLoadAsync(IEnumerable<object> loadedInstances)
        {
            var missing = new List<(object Instance, PropertyInfo PropertyInfo)>();
            CollectMissingEagerLoads(loadedInstances, missing, new HashSet<object>(ReferenceEqualityComparer.Instance));

            // Skips the extra async pass when nothing is missing.
            if (missing.Count == 0)
            {
                return;
            }

            await this.LoadEagerLoadPropertiesAsync(missing);
        }

        /// <summary>
        /// Walks the graph depth-first. For each keyed object not yet visited, it checks every
        /// EagerLoad property, including inherited attributes, that is not a multiple relationship
        /// end. A null value is recorded as missing, and any other value is walked in turn.
        /// Example: A.Owner (EagerLoad) = B and B.Manager (EagerLoad) = null records (B, Manager).
        /// </summary>
        private static void CollectMissingEagerLoads(
            IEnumerable<object> instances,
            IList<(object Instance, PropertyInfo PropertyInfo)> missing,
            HashSet<object> visited)
        {
            foreach (var instance in instances ?? Array.Empty<object>())
            {
                foreach (var item in FlattenLoadedInstance(instance))
                {
                    // Non-keyed items are skipped, and visited.Add returning false stops an object
                    // reached twice from being processed twice.
                    if (!(item is IKeyedObjectBase) || !visited.Add(item))
                    {
                        continue;
                    }

                    foreach (var propertyInfo in TypeSystem.GetProperties(item))
                    {
                        if (propertyInfo.GetCustomAttribute<EagerLoadAttribute>(true) == null)
                        {
                            continue;
                        }

                        if (TypeSystem.IsMultipleRelationshipEnd(propertyInfo.PropertyType))
                        {
                            continue;
                        }

                        var value = propertyInfo.GetValue(item);
                        if (value == null)
                        {
                            missing.Add((item, propertyInfo));
                            continue;
                        }

                        CollectMissingEagerLoads(new[] { value }, missing, visited);
                    }
                }
            }
        }

        /// <summary>
        /// Turns one value into the keyed objects to inspect. Null and strings give nothing, and a
        /// keyed object gives itself even if it is also enumerable. Any other enumerable gives its
        /// non-null elements, and all other values give nothing.
        /// </summary>
        private static IEnumerable<object> FlattenLoadedInstance(object loaded)
        {
            if (loaded == null)
            {
                yield break;
            }

            if (loaded is string)
            {
                yield break;
            }

            if (loaded is IKeyedObjectBase)
            {
                yield return loaded;
                yield break;
            }

            if (loaded is IEnumerable enumerable)
            {
                foreach (var item in SnapshotEnumerable(enumerable).Where(item => item != null))
                {
                    yield return item;
                }
            }
        }

        private static List<object> CollectLoadedRelatedInstances(IEnumerable<(LinkUnion, IEnumerable<IKeyedObjectBase>)> getRelatedResults)
        {
            var relatedInstances = new List<object>();

            foreach (var result in getRelatedResults ?? Array.Empty<(LinkUnion, IEnumerable<IKeyedObjectBase>)>())
            {
                // Elements are copied through SnapshotEnumerable, so a sequence that fails partway
                // contributes only the items read before the failure.
                foreach (var item in SnapshotEnumerable(result.Item2))
                {
                    if (item != null)
                    {
                        relatedInstances.Add(item);
                    }
                }
            }

            return relatedInstances;
        }

        /// <summary>
        /// Copies the elements into a list. If enumeration throws InvalidOperationException, such
        /// as when the collection is modified during the loop, the items gathered so far are
        /// returned instead of the error. Null and strings give an empty list.
        /// </summary>
        private static List<object> SnapshotEnumerable(IEnumerable enumerable)
        {
            var items = new List<object>();

            if (enumerable == null || enumerable is string)
            {
                return items;
            }

            try
            {
                foreach (var item in enumerable)
                {
                    items.Add(item);
                }
            }
            catch (InvalidOperationException)
            {
                return items;
            }

            return items;
        }

        /// <summary>
        /// Determines whether an href targets a single object by type and identifier (for example, a relationship endpoint).
        /// </summary>
        /// <param name="href">The API href.</param>
        /// <returns>True when the href has exactly two path segments and the second one is a GUID.</returns>
        private static bool IsTwoSegmentObjectHref(string href)
        {
            // A null or empty href never counts as a direct object address.
            if (string.IsNullOrEmpty(href))
            {
                return false;
            }

            var segments = new LinkBuilder().SplitHrefParts(new Link { Href = href });
            return segments.Length == 2 && Guid.TryParse(segments[1], out _);
        }

        /// <summary>
        /// Creates a self link for a keyed object property.
        /// </summary>
        /// <param name="keyedObject">The keyed object owner.</param>
        /// <param name="propertyName">The property name.</param>
        /// <returns>The resolved self link, or null if not found.</returns>
        private static Link CreateSelfPropertyLink(IKeyedObjectBase keyedObject, string propertyName)
        {
            // Returns null only for a null owner or a blank property name; every other call yields
            // a link.
            if (keyedObject == null || string.IsNullOrWhiteSpace(propertyName))
            {
                return null;
            }

            var runtimeType = keyedObject.GetType();
            // A view-model type in a ".ViewModel." namespace is swapped for its model type from
            // GetModelType, so the path uses the model's name. If there is no model type, the
            // runtime type is kept.
            if (runtimeType.FullName?.Contains(".ViewModel.", StringComparison.Ordinal) == true)
            {
                var modelType = runtimeType.GetModelType();
                if (modelType != null)
                {
                    runtimeType = modelType;
                }
            }

            // A trailing "ViewModel" is removed before pluralizing. For example, ProjectViewModel
            // with no model type gives "Project", then its ConvertToPlural form, so property Tasks
            // yields "/{plural}/{Id}/Tasks".
            var singular = Regex.Replace(TypeSystem.GetRealType(runtimeType).Name, "ViewModel$", string.Empty);
            var plural = singular.ConvertToPlural();
            var path = $"{("/")}{plural}{("/")}{keyedObject.Id}{("/")}{propertyName}";

            return new Link
            {
                Relationship = "self",
                Href = path
            };
        }

        /// <summary>
        /// Creates a new property link assignment for the specified property.
        /// </summary>
        /// <param name="keyedObject">The keyed object owner.</param>
        /// <param name="propertyName">The property name.</param>
        /// <param name="linkPropertyInfo">The link property info.</param>
        /// <returns>The link value, or null if not supported.</returns>
        internal static object CreatePropertyLinkValue(IKeyedObjectBase keyedObject, string propertyName, PropertyInfo linkPropertyInfo)
        {
            if (keyedObject == null || linkPropertyInfo == null || string.IsNullOrWhiteSpace(propertyName))
            {
                return null;
            }

            var link = CreateSelfPropertyLink(keyedObject, propertyName);
            if (link == null)
            {
                return null;
            }

            // Only exact Link or Links property types are supported; for Links the self link is
            // wrapped as its single Link, and any other type gives null.
            if (linkPropertyInfo.PropertyType == typeof(Link))
            {
                return link;
            }

            if (linkPropertyInfo.PropertyType == typeof(Links))
            {
                return new Links { Link = link };
            }

            return null;
        }

        /// <summary>
        /// Ensures an eager-load property has a self link available when the backing value has not been loaded yet.
        /// </summary>
        /// <param name="instance">The owner instance.</param>
        /// <param name="propertyInfo">The eager-load property.</param>
        internal static void EnsurePropertyLink(object instance, PropertyInfo propertyInfo)
        {
            // Does nothing unless the owner is keyed, the property is given, and a link property
            // exists and is still empty; an existing link is never overwritten.
            if (!(instance is IKeyedObjectBase keyedObject) || propertyInfo == null)
            {
                return;
            }

            var linkPropertyInfo = ResolveLinkPropertyInfo(instance, propertyInfo);
            if (linkPropertyInfo == null || linkPropertyInfo.GetValue(instance) != null)
            {
                return;
            }

            var linkValue = CreatePropertyLinkValue(keyedObject, propertyInfo.Name, linkPropertyInfo);
            if (linkValue != null)
            {
                linkPropertyInfo.SetValue(instance, linkValue);
            }
        }

        /// <summary>
        /// Tries TypeSystem.GetLinkProperty first, then a sibling property named "{Name}Link", so
        /// Owner falls back to OwnerLink. Returns null if neither exists.
        /// </summary>
        internal static PropertyInfo ResolveLinkPropertyInfo(object instance, PropertyInfo propertyInfo)
        {
            var linkPropertyInfo = TypeSystem.GetLinkProperty(propertyInfo);
            if (linkPropertyInfo != null)
            {
                return linkPropertyInfo;
            }

            return TypeSystem.GetProperties(instance)
                .FirstOrDefault(item => item.Name == propertyInfo.Name + "Link");
        }

        /// <summary>
        /// Only SingleLink results with a non-empty href are indexed. Hrefs are compared ordinally,
        /// so case matters, and for duplicate hrefs the first result set wins.
        /// </summary>
        private static Dictionary<string, IEnumerable<IKeyedObjectBase>> IndexResultsByHref(
            IEnumerable<(LinkUnion, IEnumerable<IKeyedObjectBase>)> getRelatedResults)
        {
            return (getRelatedResults ?? Array.Empty<(LinkUnion, IEnumerable<IKeyedObjectBase>)>())
                .Where(item => item.Item1 is SingleLink link && !string.IsNullOrEmpty(link.Link?.Href))
                .GroupBy(item => ((SingleLink)item.Item1).Link.Href, StringComparer.Ordinal)
                .ToDictionary(group => group.Key, group => group.First().Item2, StringComparer.Ordinal);
        }

        /// <summary>
        /// A property counts as set if its own value counts as loaded, or if another property with
        /// the same name returned by TypeSystem.GetProperties holds a loaded value.
        /// </summary>
        private static bool IsPropertyAlreadySet(object instance, PropertyInfo propertyInfo)
        {
            if (HasLoadedValue(propertyInfo, propertyInfo.GetValue(instance)))
            {
                return true;
            }

            foreach (var candidate in TypeSystem.GetProperties(instance))
            {
                if (candidate.Name != propertyInfo.Name || ReferenceEquals(candidate, propertyInfo))
                {
                    continue;
                }

                if (HasLoadedValue(candidate, candidate.GetValue(instance)))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Null means not loaded. On a collection property, an empty sequence also means not
        /// loaded, so it is fetched again. A keyed object whose string properties are all null or
        /// whitespace is treated as a placeholder and fetched again. Every other non-null value
        /// counts as loaded.
        /// </summary>
        private static bool HasLoadedValue(PropertyInfo propertyInfo, object value)
        {
            if (value == null)
            {
                return false;
            }

            if (IsRelatedCollectionProperty(propertyInfo) && value is IEnumerable enumerable)
            {
                return enumerable.Cast<object>().Any();
            }

            if (value is IKeyedObjectBase keyedObject)
            {
                // For example, an Owner whose only string properties, Name and Email, are both
                // empty counts as not loaded.
                var scalarProperties = TypeSystem.GetProperties(keyedObject)
                    .Where(item => item.CanRead && item.PropertyType == typeof(string))
                    .ToArray();

                if (scalarProperties.Length > 0)
                {
                    bool AllScalarsMissing()
                    {
                        foreach (var item in scalarProperties)
                        {
                            if (!string.IsNullOrWhiteSpace(item.GetValue(keyedObject) as string))
                            {
                                return false;
                            }
                        }

                        return true;
                    }

                    if (AllScalarsMissing() == true)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Strings and keyed objects are excluded even if they are enumerable; any other
        /// IEnumerable property type counts as a collection.
        /// </summary>
        private static bool IsRelatedCollectionProperty(PropertyInfo propertyInfo)
        {
            var propertyType = propertyInfo?.PropertyType;

            if (propertyType == null || propertyType == typeof(string))
            {
                return false;
            }

            if (typeof(IKeyedObjectBase).IsAssignableFrom(propertyType))
            {
                return false;
            }

            return typeof(IEnumerable).IsAssignableFrom(propertyType);
        }

        /// <summary>
        /// Builds a List&lt;T&gt; of the property's element type so that SetValue works on
        /// properties such as IList&lt;T&gt;. Nulls and results of other types are dropped without
        /// notice.
        /// </summary>
        private static object CreateTypedCollection(Type propertyType, IEnumerable<IKeyedObjectBase> results)
        {
            if (propertyType == null)
            {
                // Without a known element type, a plain list is returned. If that list does not
                // fit the property, SetValue throws ArgumentException, which
                // ApplyRelatedBatchResults traces.
                return results?.ToList();
            }

            var elementType = TypeSystem.GetElementType(propertyType);
            if (elementType == null)
            {
                return results?.ToList();
            }

            var typedCollection = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elementType));

            foreach (var result in results ?? Array.Empty<IKeyedObjectBase>())
            {
                if (result != null && elementType.IsInstanceOfType(result))
                {
                    typedCollection.Add(result);
                }
            }

            return typedCollection;
        }
        #endregion Methods
    }
}
