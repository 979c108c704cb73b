/*
 * Keeps a per-project catalog of keyed objects, indexed by Id, for the chooser. Items arrive from
 * workspace publishes and from named queries that are paged in background tasks, and every mutable
 * field is guarded by one lock. The expected order is: EnsureProject picks the project and resets
 * state; RegisterPaneQuery collects query names; NotifyQueriesRegistered or StartBackgroundFill
 * pages the regular queries first. Queries whose names contain "UserCreatable" run only after none
 * of the regular ones is still in flight. Each accepted item is written to the shared blackboard
 * and the dictionary together, and change events are marshalled to the dispatcher captured at
 * construction.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Threading;
using AutoMapper;
using Obnonor.UIModule.Diagnostics;
using SolreTro.Api.Dto.Project;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Dto;
using SolreTro.DataTypes.Filters;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DependencyInjection;
using SolreTro.Platform.Data;
using SolreTro.Threading;

namespace Obnonor.UIModule
{
    /// <summary>
    /// Project-level ViewModel catalog used by the keyed-object chooser.
    /// </summary>
    public sealed class ChooserObjectCatalog : IChooserObjectCatalog
    {
        /// <summary>
        /// Guards every mutable field below, including the sets and counters that the background
        /// tasks touch.
        /// </summary>
        private readonly object gate = new object();
        private readonly Dictionary<Guid, IKeyedObjectBase> itemsById = new Dictionary<Guid, IKeyedObjectBase>();
        private readonly HashSet<string> registeredQueries = new HashSet<string>(StringComparer.Ordinal);
        /// <summary>
        /// Query names already started in the current fill. HashSet.Add returns false for a name
        /// already present, so each query starts at most once until EnsureProject or
        /// InvalidateAndRefill clears this set.
        /// </summary>
        private readonly HashSet<string> fillStarted = new HashSet<string>(StringComparer.Ordinal);
        /// <summary>
        /// Regular (non-remainder) queries whose background task has not finished yet. The
        /// remainder phase waits until this set is empty.
        /// </summary>
        private readonly HashSet<string> inFlightDefined = new HashSet<string>(StringComparer.Ordinal);

        private readonly IProjectService projectService;
        private readonly IGenericProvider<IMapper> mapperGenericProvider;
        private readonly IViewModelLoader viewModelLoader;
        private readonly IBlackboard<IKeyedObjectBase> blackboard;
        private readonly Dispatcher dispatcher;
        private Guid? projectId;
        private bool isLoadingMore;
        private bool queriesRegistered;
        /// <summary>
        /// Number of fill tasks that are running. IsLoadingMore flips only when this count moves
        /// between zero and non-zero.
        /// </summary>
        private int loadingCount;
        /// <summary>
        /// Items appended during the current project's fill. It is used only for the visualization
        /// log.
        /// </summary>
        private int fillItemsAdded;
        private Stopwatch fillWatch;
        /// <summary>
        /// Replaced on each project switch after the old source is cancelled, so tasks holding the
        /// old token stop before they write into the new project's catalog.
        /// </summary>
        private CancellationTokenSource fillCancellation;

        public ChooserObjectCatalog(IProjectService projectService, IGenericProvider<IMapper> mapperGenericProvider, IViewModelLoader viewModelLoader, IBlackboard<IKeyedObjectBase> blackboard)
        {
            this.projectService = projectService ?? throw new ArgumentNullException(nameof(projectService));
            this.mapperGenericProvider = mapperGenericProvider ?? throw new ArgumentNullException(nameof(mapperGenericProvider));
            this.viewModelLoader = viewModelLoader ?? throw new ArgumentNullException(nameof(viewModelLoader));
            this.blackboard = blackboard ?? throw new ArgumentNullException(nameof(blackboard));
            // FromThread returns null when the constructing thread has no dispatcher;
            // CurrentDispatcher then creates one for it. Events are therefore marshalled to the
            // thread that built the catalog.
            dispatcher = Dispatcher.FromThread(Thread.CurrentThread) ?? Dispatcher.CurrentDispatcher;
        }

        public event EventHandler CatalogChanged;
        public event EventHandler LoadingStateChanged;

        /// <summary>
        /// True while at least one fill task runs, from BeginLoading to the matching EndLoading.
        /// </summary>
        public bool IsLoadingMore
        {
            get
            {
                lock (gate)
                {
                    return isLoadingMore;
                }
            }
        }

        public IReadOnlyList<IKeyedObjectBase> Items
        {
            get
            {
                lock (gate)
                {
                    // Returns a copy taken under the lock, so callers can enumerate it while
                    // background pages keep adding items.
                    return new List<IKeyedObjectBase>(itemsById.Values).ToArray();
                }
            }
        }

        public bool Contains(Guid id)
        {
            lock (gate)
            {
                return itemsById.ContainsKey(id);
            }
        }

        public bool TryGet(Guid id, out IKeyedObjectBase item)
        {
            lock (gate)
            {
                return itemsById.TryGetValue(id, out item);
            }
        }

        /// <summary>
        /// Passing the current project id again does nothing and raises no events. A different id
        /// discards all items, query registrations and fill progress. Both events are then raised
        /// synchronously on the caller's thread, outside the lock.
        /// </summary>
        public void EnsureProject(Guid projectId)
        {
            var reset = false;
            lock (gate)
            {
                if (this.projectId == projectId)
                {
                    return;
                }

                this.projectId = projectId;
                itemsById.Clear();
                registeredQueries.Clear();
                fillStarted.Clear();
                inFlightDefined.Clear();
                queriesRegistered = false;
                // Cancelling first makes running page loops hit their locked cancellation checks
                // and return without adding old-project items.
                fillCancellation?.Cancel();
                fillCancellation = new CancellationTokenSource();
                // Resetting to zero is why EndLoading clamps at zero when tasks from the previous
                // project finish later.
                loadingCount = 0;
                isLoadingMore = false;
                fillItemsAdded = 0;
                fillWatch = null;
                reset = true;
            }

            if (reset)
            {
                LoadingStateChanged?.Invoke(this, EventArgs.Empty);
                CatalogChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A null sequence counts as empty, and null entries are dropped before counting.
        /// AlreadyPresent also covers items that were rejected by the list filter or did not
        /// outscore the existing entry. For example, Offered=5 and Added=3 logs AlreadyPresent=2.
        /// </summary>
        public void PublishWorkspaceObjects(IEnumerable<IKeyedObjectBase> objects)
        {
            var published = (objects ?? Array.Empty<IKeyedObjectBase>()).Where(item => item != null).ToArray();
            var addedCount = AddRange(published, raiseChanged: true);
            int catalogCount;
            lock (gate)
            {
                catalogCount = itemsById.Count;
            }

            ChooserCatalogTracing.Information(
                "Workspace blackboard publish. Offered={0} Added={1} AlreadyPresent={2} CatalogItems={3}",
                published.Length,
                addedCount,
                Math.Max(0, published.Length - addedCount),
                catalogCount);
        }

        public void Add(IKeyedObjectBase item)
        {
            if (item == null)
            {
                return;
            }

            AddRange(new[] { item }, raiseChanged: true);
        }

        /// <summary>
        /// A null id sequence counts as empty. Only the catalog dictionary changes here; blackboard
        /// entries are left as they are. The event fires only if at least one id was actually
        /// present.
        /// </summary>
        public void Remove(IEnumerable<Guid> ids)
        {
            var changed = false;
            lock (gate)
            {
                foreach (var id in ids ?? Array.Empty<Guid>())
                {
                    if (itemsById.Remove(id))
                    {
                        changed = true;
                    }
                }
            }

            if (changed)
            {
                RaiseOnDispatcher(() => CatalogChanged?.Invoke(this, EventArgs.Empty));
            }
        }

        /// <summary>
        /// Blank names are ignored, and duplicates collapse in the set. Registering does not start
        /// any work; the name is picked up by the next StartBackgroundFill.
        /// </summary>
        public void RegisterPaneQuery(string queryName)
        {
            if (string.IsNullOrWhiteSpace(queryName))
            {
                return;
            }

            lock (gate)
            {
                registeredQueries.Add(queryName);
            }
        }

        /// <summary>
        /// Setting the flag lets the remainder phase run even when only remainder queries were
        /// registered (see StartRemainderIfReady).
        /// </summary>
        public void NotifyQueriesRegistered()
        {
            lock (gate)
            {
                queriesRegistered = true;
            }

            StartBackgroundFill();
        }

        /// <summary>
        /// Selects the regular queries not yet started, marks them started and in flight under the
        /// lock, then pages them all in parallel in one background task. If nothing new was
        /// selected, it goes straight to the remainder check. For example, with A, B and
        /// UserCreatableX registered, the first call starts A and B. A second call while they run
        /// selects nothing, and the remainder check returns because the in-flight set is not empty.
        /// </summary>
        public void StartBackgroundFill()
        {
            List<string> defined;
            Guid? currentProjectId;
            CancellationToken cancellationToken;
            lock (gate)
            {
                currentProjectId = projectId;
                // With no project there is no id to pass to the queries, so nothing is marked
                // started and a later call can still pick the queries up.
                if (!currentProjectId.HasValue)
                {
                    ChooserCatalogTracing.Verbose("Background fill skipped. Reason=NoProject RegisteredQueries={0}", registeredQueries.Count);
                    return;
                }

                // The Where clause has a side effect through fillStarted.Add, so ToList must
                // materialize it here, inside the lock.
                defined = registeredQueries.Where(query => !IsRemainderQuery(query) && fillStarted.Add(query)).ToList();
                foreach (var query in defined)
                {
                    inFlightDefined.Add(query);
                }

                // The token is captured under the lock, which binds this task to the project that
                // was current when it started.
                cancellationToken = fillCancellation?.Token ?? CancellationToken.None;
            }

            if (defined.Count > 0)
            {
                // Started only at the first fill of a project, so the elapsed time in the viz log
                // spans every phase of that fill.
                if (fillWatch == null)
                {
                    fillWatch = Stopwatch.StartNew();
                }

                ChooserCatalogTracing.Verbose("Project catalog fill start (not canvas workspace). ProjectId={0} Queries={1}", currentProjectId, string.Join(",", defined));
                ChooserCatalogTracing.Verbose("Background fill start. ProjectId={0} Queries={1}", currentProjectId, string.Join(",", defined));
                // The task is not awaited; every exception is caught inside it and logged.
                _ = Task.Run(async () =>
                {
                    ChooserCatalogTracing.Verbose("Background fill task running. Queries={0}", string.Join(",", defined));
                    BeginLoading();
                    try
                    {
                        // Uses the captured project id rather than rereading the field, so a
                        // project switch during the fill cannot redirect later pages.
                        await Task.WhenAll(defined.Select(query => PageQueryAsync(query, currentProjectId.Value, cancellationToken)));
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    catch (Exception exception)
                    {
                        ChooserCatalogTracing.Warning("Background fill failed: {0}", exception.Message);
                    }
                    finally
                    {
                        // Clearing the in-flight entries in finally keeps a failed or cancelled
                        // fill from blocking the remainder phase forever.
                        lock (gate)
                        {
                            foreach (var query in defined)
                            {
                                inFlightDefined.Remove(query);
                            }
                        }

                        EndLoading();
                        LogCatalogFillVisualization("defined-complete");
                        // Whichever regular-query task finishes last is the one whose check passes
                        // and launches the remainder queries.
                        StartRemainderIfReady();
                    }
                });
            }
            else
            {
                StartRemainderIfReady();
            }
        }

        /// <summary>
        /// Launches the remainder queries once, and only when no regular query is in flight or
        /// still waiting to start. It is reached from both fill paths, so every step decides under
        /// the lock.
        /// </summary>
        private void StartRemainderIfReady()
        {
            List<string> remainder;
            Guid? currentProjectId;
            CancellationToken cancellationToken;
            lock (gate)
            {
                currentProjectId = projectId;
                if (!currentProjectId.HasValue || inFlightDefined.Count > 0)
                {
                    return;
                }

                // A registered regular query that has not started yet means regular work is still
                // pending, so the remainder waits for it.
                var hasPendingDefined = registeredQueries.Any(query => !IsRemainderQuery(query) && !fillStarted.Contains(query));
                if (hasPendingDefined)
                {
                    return;
                }

                // Before NotifyQueriesRegistered, a catalog that has only remainder queries
                // registered does not start them.
                if (!queriesRegistered && !registeredQueries.Any(query => !IsRemainderQuery(query)))
                {
                    return;
                }

                // Marking these queries started here makes concurrent callers see an empty
                // remainder list, so each remainder query runs once per fill.
                remainder = registeredQueries.Where(query => IsRemainderQuery(query) && fillStarted.Add(query)).ToList();
                cancellationToken = fillCancellation?.Token ?? CancellationToken.None;
            }

            // No remainder to run means this fill is finished, and the completion is logged now.
            if (remainder.Count == 0)
            {
                LogCatalogFillVisualization("fill-complete");
                return;
            }

            if (fillWatch == null)
            {
                fillWatch = Stopwatch.StartNew();
            }

            _ = Task.Run(async () =>
            {
                BeginLoading();
                try
                {
                    await Task.WhenAll(remainder.Select(query => PageQueryAsync(query, currentProjectId.Value, cancellationToken)));
                }
                catch (OperationCanceledException)
                {
                }
                catch (Exception exception)
                {
                    ChooserCatalogTracing.Warning("Remainder fill failed: {0}", exception.Message);
                }
                finally
                {
                    EndLoading();
                    LogCatalogFillVisualization("fill-complete");
                }
            });
        }

        /// <summary>
        /// Clears the fill progress but keeps the items, so every registered query is paged again.
        /// Refetched items replace existing ones only when they score higher. Setting
        /// queriesRegistered lets the remainder phase follow.
        /// </summary>
        public void InvalidateAndRefill()
        {
            lock (gate)
            {
                fillStarted.Clear();
                inFlightDefined.Clear();
                queriesRegistered = true;
            }

            StartBackgroundFill();
        }

        /// <summary>
        /// Filters and sorts a snapshot outside the lock. Items are ordered case-insensitively by
        /// display text, and Id breaks ties so the order stays stable. Items without text get an
        /// empty key and sort ahead of those with text.
        /// </summary>
        public IEnumerable<IKeyedObjectBase> GetItems(ITypeFilter typeFilter)
        {
            IKeyedObjectBase[] snapshot;
            lock (gate)
            {
                snapshot = itemsById.Values.ToArray();
            }

            IEnumerable<IKeyedObjectBase> filtered = snapshot.Where(IsChooserListItem);
            if (typeFilter != null)
            {
                filtered = filtered.Where(item => typeFilter.ShouldInclude(item.GetType()));
            }

            return filtered
                .OrderBy(GetChooserSortKey, StringComparer.CurrentCultureIgnoreCase)
                .ThenBy(item => item.Id)
                .ToArray();
        }

        /// <summary>
        /// Relationships and IdentityBase shells are kept out of the chooser list, and also out of
        /// the catalog, because TryResolveCatalogItem uses this test.
        /// </summary>
        internal static bool IsChooserListItem(IKeyedObjectBase item)
        {
            return item != null
                && !(item is IRelationship)
                && !IsIdentityBaseShell(item);
        }

        /// <summary>
        /// The type returned by TypeSystem.GetRealType is matched by its Name against the
        /// IdentityBase names below; null returns false.
        /// </summary>
        internal static bool IsIdentityBaseShell(object item)
        {
            if (item == null)
            {
                return false;
            }

            var realType = TypeSystem.GetRealType(item.GetType());
            return realType != null && IsIdentityBaseTypeName(realType.Name);
        }

        private static bool IsIdentityBaseTypeName(string typeName)
        {
            if (string.IsNullOrWhiteSpace(typeName))
            {
                return false;
            }

            return typeName.Equals("IdentityBase", StringComparison.OrdinalIgnoreCase)
                || typeName.Equals("IdentityBaseViewModel", StringComparison.OrdinalIgnoreCase)
                || typeName.EndsWith(".IdentityBase", StringComparison.OrdinalIgnoreCase)
                || typeName.EndsWith(".IdentityBaseViewModel", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// IObjectDescription text is preferred over IViewModelBase text, and both are trimmed. If
        /// a getter throws, the item gets an empty key so the sort in GetItems does not fail.
        /// </summary>
        internal static string GetChooserSortKey(IKeyedObjectBase item)
        {
            try
            {
                if (item is IObjectDescription description)
                {
                    var text = description.DisplayDescription;
                    if (!string.IsNullOrWhiteSpace(text))
                    {
                        return text.Trim();
                    }
                }

                if (item is IViewModelBase viewModel)
                {
                    var text = viewModel.DisplayDescription;
                    if (!string.IsNullOrWhiteSpace(text))
                    {
                        return text.Trim();
                    }
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }

            return string.Empty;
        }

        /// <summary>
        /// Any name containing "UserCreatable" in any letter case is a remainder query; for
        /// example, "ListUserCreatableTypes" waits for the regular queries.
        /// </summary>
        private static bool IsRemainderQuery(string queryName) =>
            queryName != null && queryName.IndexOf("UserCreatable", StringComparison.OrdinalIgnoreCase) >= 0;

        /// <summary>
        /// Rejects items that are not list items. Otherwise it prefers the instance already on the
        /// blackboard under the same Id string, unless the incoming one scores higher. Whenever the
        /// blackboard holds a list item it wins, so catalog and blackboard share one instance per
        /// Id.
        /// </summary>
        private bool TryResolveCatalogItem(IKeyedObjectBase item, out IKeyedObjectBase resolved)
        {
            resolved = null;
            if (!IsChooserListItem(item))
            {
                return false;
            }

            var existing = blackboard.Get(item.Id.ToString());
            if (IsChooserListItem(existing) && !ShouldReplaceCatalogItem(existing, item))
            {
                resolved = existing;
                return true;
            }

            resolved = item;
            return true;
        }

        /// <summary>
        /// A non-shell always replaces a shell. Otherwise the incoming item must score strictly
        /// higher, so on a tie the existing instance is kept.
        /// </summary>
        private static bool ShouldReplaceCatalogItem(IKeyedObjectBase existing, IKeyedObjectBase incoming)
        {
            if (existing == null || incoming == null)
            {
                return false;
            }

            if (IsIdentityBaseShell(existing) && !IsIdentityBaseShell(incoming))
            {
                return true;
            }

            return ChooserDisplayScore(incoming) > ChooserDisplayScore(existing);
        }

        /// <summary>
        /// Scores how complete an item's display data is: 2 for an attached document, 1 for an
        /// IMoney Amount plus 2 more if it has a currency, and 2 for a non-null BankAccount, up to
        /// 7. For example, an Amount with a currency scores 3 and beats an item that has only a
        /// document, which scores 2.
        /// </summary>
        private static int ChooserDisplayScore(IKeyedObjectBase item)
        {
            var score = 0;
            if (item is SolreTro.Documents.ICitableItem citable && citable.DocumentBase != null)
            {
                score += 2;
            }

            if (GetNamedPropertyValue(item, "Amount") is IMoney money)
            {
                score++;
                if (money.Currency != null)
                {
                    score += 2;
                }
            }

            if (GetNamedPropertyValue(item, "BankAccount") != null)
            {
                score += 2;
            }

            return score;
        }

        /// <summary>
        /// The property is looked up by reflection on the runtime type; a null item or a missing
        /// property yields null.
        /// </summary>
        private static object GetNamedPropertyValue(object item, string propertyName)
        {
            return item?.GetType().GetProperty(propertyName)?.GetValue(item);
        }

        /// <summary>
        /// Writes the blackboard and the dictionary together under the lock and returns the number
        /// of items added or replaced. The event is raised after the lock is released. Monitor
        /// locks are reentrant, so PageQueryAsync can call this while it already holds gate.
        /// </summary>
        private int AddRange(IEnumerable<IKeyedObjectBase> objects, bool raiseChanged)
        {
            var count = 0;
            lock (gate)
            {
                foreach (IKeyedObjectBase rawItem in objects ?? Array.Empty<IKeyedObjectBase>())
                {
                    if (!TryResolveCatalogItem(rawItem, out var item))
                    {
                        continue;
                    }

                    if (!itemsById.TryGetValue(item.Id, out var existing) || ShouldReplaceCatalogItem(existing, item))
                    {
                        blackboard.Set(item.Id.ToString(), item);
                        itemsById[item.Id] = item;
                        count++;
                    }
                }
            }

            if (count > 0 && raiseChanged)
            {
                RaiseOnDispatcher(() => CatalogChanged?.Invoke(this, EventArgs.Empty));
            }

            return count;
        }

        /// <summary>
        /// Requests pages of 10 until one of four stops: an empty page, a page with no unseen Id, a
        /// short page, or cancellation. For example, 23 results give pages of 10, 10 and 3, and the
        /// loop stops after page 2. A failed query comes back as a null result and is treated as an
        /// empty page.
        /// </summary>
        private async Task PageQueryAsync(string queryName, Guid currentProjectId, CancellationToken cancellationToken)
        {
            var pageIndex = 0;
            var seenIds = new HashSet<Guid>();
            while (!cancellationToken.IsCancellationRequested)
            {
                var totalTimer = Stopwatch.StartNew();
                var queryTimer = Stopwatch.StartNew();
                ChooserCatalogTracing.Verbose("Chooser page query start. Query={0} PageIndex={1} PageSize={2}", queryName, pageIndex, 10);
                var pagedResult = await ExecutePagedQueryAsync(queryName, currentProjectId, pageIndex);
                var queryMs = queryTimer.ElapsedMilliseconds;
                var pageItems = ((IEnumerable<object>)pagedResult?.Results ?? Array.Empty<object>())
                    .OfType<IKeyedObjectBase>()
                    .ToList();

                if (pageItems.Count == 0)
                {
                    ChooserCatalogTracing.Information(
                        "Chooser page. Query={0} PageIndex={1} Returned=0 Added=0 QueryMs={2} HydrateMs=0 AppendMs=0 TotalMs={3}",
                        queryName,
                        pageIndex,
                        queryMs,
                        totalTimer.ElapsedMilliseconds);
                    break;
                }

                var hasNewId = false;
                foreach (var item in pageItems)
                {
                    // Empty Ids never count as new. A page made only of repeated or empty Ids ends
                    // the loop, which guards against a server that keeps returning the same page.
                    if (item != null && item.Id != Guid.Empty && seenIds.Add(item.Id))
                    {
                        hasNewId = true;
                    }
                }

                if (!hasNewId)
                {
                    ChooserCatalogTracing.Information(
                        "Chooser page. Query={0} PageIndex={1} Returned={2} Added=0 QueryMs={3} HydrateMs=0 AppendMs=0 TotalMs={4} Stop=RepeatedPage",
                        queryName,
                        pageIndex,
                        pageItems.Count,
                        queryMs,
                        totalTimer.ElapsedMilliseconds);
                    break;
                }

                IList<IKeyedObjectBase> newItems = new List<IKeyedObjectBase>();
                IList<IKeyedObjectBase> hydrateItems = new List<IKeyedObjectBase>();
                // Resolves the page and publishes the chosen instances to the blackboard now. They
                // are appended to the dictionary only after hydration, so the chooser lists them
                // with their display data already loaded.
                lock (gate)
                {
                    // Checked under the lock, because EnsureProject cancels under the same lock;
                    // an old project's page therefore cannot write after the reset.
                    if (cancellationToken.IsCancellationRequested)
                    {
                        return;
                    }

                    foreach (var rawItem in pageItems)
                    {
                        if (!TryResolveCatalogItem(rawItem, out var item))
                        {
                            continue;
                        }

                        if (!itemsById.TryGetValue(item.Id, out var existing) || ShouldReplaceCatalogItem(existing, item))
                        {
                            blackboard.Set(item.Id.ToString(), item);
                            newItems.Add(item);
                            hydrateItems.Add(item);
                        }
                    }
                }

                var hydrateTimer = Stopwatch.StartNew();
                if (hydrateItems.Count > 0)
                {
                    try
                    {
                        // Hydration runs outside the lock. If it fails, the failure is logged and
                        // the items are still appended, possibly without full display data.
                        await CardDisplayDataLoader.LoadAsync(viewModelLoader, hydrateItems.Cast<object>());
                    }
                    catch (Exception exception)
                    {
                        ChooserCatalogTracing.Warning(
                            "Chooser page hydrate failed. Query={0} PageIndex={1} Error={2}",
                            queryName,
                            pageIndex,
                            exception.Message);
                    }
                }

                var hydrateMs = hydrateTimer.ElapsedMilliseconds;

                var appendTimer = Stopwatch.StartNew();
                if (newItems.Count > 0)
                {
                    int added;
                    lock (gate)
                    {
                        if (cancellationToken.IsCancellationRequested)
                        {
                            return;
                        }

                        // AddRange resolves each item again, so it may count fewer items than
                        // newItems if a publish or another query added them meanwhile.
                        // fillItemsAdded still counts every item in newItems.
                        added = AddRange(newItems, raiseChanged: false);
                        fillItemsAdded += newItems.Count;
                    }

                    if (added > 0)
                    {
                        RaiseOnDispatcher(() => CatalogChanged?.Invoke(this, EventArgs.Empty));
                    }
                }
                else if (hydrateItems.Count > 0)
                {
                    RaiseOnDispatcher(() => CatalogChanged?.Invoke(this, EventArgs.Empty));
                }

                var appendMs = appendTimer.ElapsedMilliseconds;

                ChooserCatalogTracing.Information(
                    "Chooser page. Query={0} PageIndex={1} Returned={2} Added={3} QueryMs={4} HydrateMs={5} AppendMs={6} TotalMs={7}",
                    queryName,
                    pageIndex,
                    pageItems.Count,
                    newItems.Count,
                    queryMs,
                    hydrateMs,
                    appendMs,
                    totalTimer.ElapsedMilliseconds);

                // A page shorter than the page size is taken to be the last one, which saves an
                // extra request that would return empty.
                if (pageItems.Count < 10)
                {
                    break;
                }

                pageIndex++;
            }
        }

        /// <summary>
        /// Builds a named query with the project id in "B" format (a Guid in braces), the page
        /// index and a page size of 10, runs it through AsyncHelper.RunAsync, and maps the result
        /// with AutoMapper. The continuation returns whatever was assigned to mapped, so a fault is
        /// logged and becomes a null result rather than an exception.
        /// </summary>
        private Task<IPagedResult> ExecutePagedQueryAsync(string queryName, Guid currentProjectId, int pageIndex)
        {
            IPagedResult mapped = null;
            return AsyncHelper.RunAsync(() =>
            {
                try
                {
                    var namedQuery = new NamedQuery { Name = queryName };
                    namedQuery.Parameters.Add(new NamedParameter { Name = WellKnownParameters.ProjectId, Value = currentProjectId.ToString("B") });
                    namedQuery.Parameters.Add(new NamedParameter { Name = WellKnownParameters.PageIndex, Value = pageIndex.ToString() });
                    namedQuery.Parameters.Add(new NamedParameter { Name = WellKnownParameters.PageSize, Value = 10.ToString() });
                    ChooserCatalogTracing.Verbose("ExecuteQuery calling. Query={0} PageIndex={1}", queryName, pageIndex);
                    var response = projectService.ExecuteQuery(new ExecuteQueryRequest { NamedQuery = namedQuery });
                    var pagedResult = response?.PagedResult;
                    ChooserCatalogTracing.Verbose("ExecuteQuery returned. Query={0} PageIndex={1} ResultCount={2}", queryName, pageIndex, pagedResult?.Results?.Count ?? 0);
                    if (pagedResult == null)
                    {
                        mapped = null;
                        return;
                    }

                    var mapper = mapperGenericProvider.Create();
                    mapped = mapper.Map<PagedResultViewModel>(pagedResult);
                }
                catch (Exception exception)
                {
                    ChooserCatalogTracing.Warning("ExecuteQuery failed. Query={0} PageIndex={1} Error={2}", queryName, pageIndex, exception.Message);
                    // Rethrowing faults the inner task so that the continuation logs it. The
                    // continuation itself does not rethrow.
                    throw;
                }
            }).ContinueWith(task =>
            {
                if (task.IsFaulted)
                {
                    ChooserCatalogTracing.Warning("Chooser page task faulted. Query={0} PageIndex={1} Error={2}", queryName, pageIndex, task.Exception?.GetBaseException().Message);
                }

                return mapped;
            }, TaskScheduler.Default);
        }

        /// <summary>
        /// All figures are read under the lock so the logged snapshot is consistent.
        /// </summary>
        private void LogCatalogFillVisualization(string phase)
        {
            int count;
            int added;
            long elapsed;
            Guid? currentProjectId;
            lock (gate)
            {
                count = itemsById.Count;
                added = fillItemsAdded;
                elapsed = fillWatch?.ElapsedMilliseconds ?? 0;
                currentProjectId = projectId;
            }

            ChooserCatalogTracing.Verbose(
                "Chooser catalog viz: phase={0} ProjectId={1} catalogItems={2} addedThisFill={3} elapsedMs={4}",
                phase,
                currentProjectId,
                count,
                added,
                elapsed);
        }

        /// <summary>
        /// Raises LoadingStateChanged only on the transition from idle to loading.
        /// </summary>
        private void BeginLoading()
        {
            var changed = false;
            lock (gate)
            {
                loadingCount++;
                if (!isLoadingMore)
                {
                    isLoadingMore = true;
                    changed = true;
                }
            }

            if (changed)
            {
                RaiseOnDispatcher(() => LoadingStateChanged?.Invoke(this, EventArgs.Empty));
            }
        }

        private void EndLoading()
        {
            var changed = false;
            lock (gate)
            {
                // Clamped at zero because EnsureProject resets the counter while tasks from the
                // previous project may still call this method.
                loadingCount = Math.Max(0, loadingCount - 1);
                if (loadingCount == 0 && isLoadingMore)
                {
                    isLoadingMore = false;
                    changed = true;
                }
            }

            if (changed)
            {
                RaiseOnDispatcher(() => LoadingStateChanged?.Invoke(this, EventArgs.Empty));
            }
        }

        /// <summary>
        /// Runs the action inline on the dispatcher's thread, or when there is no dispatcher.
        /// Otherwise it queues the action asynchronously with BeginInvoke, so handlers run on the
        /// dispatcher thread after this method returns.
        /// </summary>
        private void RaiseOnDispatcher(Action action)
        {
            if (action == null)
            {
                return;
            }

            if (dispatcher == null || dispatcher.CheckAccess())
            {
                action();
                return;
            }

            dispatcher.BeginInvoke(action);
        }
    }
}
