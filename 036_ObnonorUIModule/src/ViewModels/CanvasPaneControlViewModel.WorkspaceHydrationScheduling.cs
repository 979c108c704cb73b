/*
 * Runs the staged loading of a canvas workspace on the UI dispatcher. Card shells are placed
 * first. Panel, document-list, property and attachment data then load with progress reporting,
 * followed by parent display data for pending relationships, then link hydration, link-centre
 * layout, saving of pending changes and, last, line-propeller associations. Each stage is a
 * separate dispatcher operation queued by the one before it, and the card and link stages still
 * move on or finish when they fail. A shared WorkspaceHydrateProgress carries phase, counters and
 * a stopwatch between stages, and progress updates rewrite the status text and await a
 * Render-priority flush so the UI can repaint between batches.
 */
#define TRACE
#nullable enable
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Threading;
using Obnonor.UIModule.Diagnostics;
using SolreTro.DataTypes;
using SolreTro.Project.UI.ViewModel;
using SolreTro.Windows.Controls;
using SolreTro.Windows.Controls.ViewModels;
using SolreTro.Windows.Threading;

namespace Obnonor.UIModule.ViewModels
{
    public partial class CanvasPaneControlViewModel : WrappedUIViewModel,  ICanvas, ICanvasDefineLinkHost, ICanvasVisibilityHost
    {
        /// <summary>
        /// Queues the card stage at Loaded priority and returns at once without waiting for it.
        /// With no dispatcher nothing runs, and the link and propeller stages are never scheduled.
        /// </summary>
        private void ScheduleWorkspaceCardHydration(WorkspaceHydrateProgress hydrateProgress, int cardsAlreadySet, ICollection<CanvasLinkViewModel> deferredLinks, ICollection<CanvasLinkToLinkViewModel> deferredLinksToLinks, Stopwatch workspaceWave)
        {
            var dispatcher = GetWorkspaceDispatcher();
            if (dispatcher == null)
                return;

            // Both collections are read from the progress object here, so the queued lambda works
            // on these same instances.
            var cardItems = hydrateProgress.CardItems;
            var materializedCardIds = hydrateProgress.MaterializedCardIds;
            // With an async lambda, the dispatcher operation ends at the first await. The rest
            // resumes on this dispatcher, so every counter write below happens on the UI thread.
            dispatcher.InvokeAsync(async () =>
            {
                try
                {
                    // Shells are placed before any data loads, so cards appear on the canvas even
                    // if later loading fails.
                    await PlaceCardShellsAsync(cardItems, materializedCardIds, hydrateProgress);
                    materializedCardIds.Clear();
                    // A CardTotal of zero skips panel loading but still runs the relationship step
                    // below.
                    if (hydrateProgress.CardTotal > 0)
                    {
                        // Per-phase counters restart before the loader begins reporting, so the
                        // panel phase does not continue from the shell-placement numbers.
                        hydrateProgress.CardsCompleted = 0;
                        hydrateProgress.CardsLoadedDirty = false;
                        hydrateProgress.CardHydrationPhase = WorkspaceCardHydrationPhase.Panel;
                        RefreshWorkspaceHydrateStatus(hydrateProgress);
                        // Flushing here paints the reset status before the loader starts its work.
                        await FlushWorkspaceUiRefreshAsync(null);
                        // batchIds is the same HashSet instance, not a copy. It was emptied just
                        // above and is emptied again after the relationship step.
                        var batchIds = materializedCardIds;
                        var extraRelatedProgress = CreateExtraRelatedProgress(dispatcher, hydrateProgress);
                        await CardDisplayDataLoader.LoadPanelDataWithProgressAsync(
                            viewModelLoader,
                            cardItems,
                            batchIds,
                            new DispatcherProgress<RelatedLoadProgress>(
                                dispatcher,
                                async batch =>
                                {
                                    // Context is compared as a string against the enum member
                                    // names produced by nameof.
                                    if (batch.Context == nameof(RelatedLoadProgressContext.PanelHolds))
                                    {
                                        // Only a finished PanelHolds report snaps the counters to
                                        // their totals. Partial PanelHolds reports change no
                                        // counts but still refresh the status.
                                        if (batch.CompletedCount >= batch.TotalCount)
                                        {
                                            hydrateProgress.CardsCompleted = hydrateProgress.CardTotal;
                                            hydrateProgress.ExtraRelatedCompleted = hydrateProgress.ExtraRelatedTotal;
                                        }
                                    }
                                    else if (batch.Context == nameof(RelatedLoadProgressContext.NodePropertyMetadata))
                                    {
                                        // The three other contexts overwrite the extra counters
                                        // instead of adding to them. For example,
                                        // NodePropertyMetadata at 3 of 10 followed by
                                        // AttachmentReferences at 1 of 4 leaves the counters at 1
                                        // of 4.
                                        hydrateProgress.ExtraRelatedCompleted = batch.CompletedCount;
                                        hydrateProgress.ExtraRelatedTotal = batch.TotalCount;
                                    }
                                    else if (batch.Context == nameof(RelatedLoadProgressContext.AttachmentReferences))
                                    {
                                        hydrateProgress.ExtraRelatedCompleted = batch.CompletedCount;
                                        hydrateProgress.ExtraRelatedTotal = batch.TotalCount;
                                    }
                                    else if (batch.Context == nameof(RelatedLoadProgressContext.WorkOrderDocuments))
                                    {
                                        hydrateProgress.ExtraRelatedCompleted = batch.CompletedCount;
                                        hydrateProgress.ExtraRelatedTotal = batch.TotalCount;
                                    }
                                    // The dirty flag is set after every batch, including batches
                                    // with an unrecognised context.
                                    hydrateProgress.CardsLoadedDirty = true;
                                    RefreshWorkspaceHydrateStatus(hydrateProgress);
                                    await FlushWorkspaceUiRefreshAsync(null);
                                    // Yielding lets other queued dispatcher work run between
                                    // batches, so a steady stream of reports cannot monopolise the
                                    // UI thread.
                                    await Task.Yield();
                                }),
                            new WorkspaceCardHydrationStageCallback(async (stage, completed, total) =>
                            {
                                // Each stage sets the phase the status describes. Card counts are
                                // clamped to CardTotal; for example, completed 15 with CardTotal
                                // 12 stores 12.
                                switch (stage)
                                {
                                    case WorkspaceCardHydrationStage.Queued:
                                        // Queued is the only stage that sets both the card count
                                        // and the work-order document total.
                                        hydrateProgress.CardHydrationPhase = WorkspaceCardHydrationPhase.DocumentLists;
                                        hydrateProgress.CardsCompleted = Math.Min(hydrateProgress.CardTotal, completed);
                                        hydrateProgress.WorkOrderDocumentsTotal = total;
                                        break;
                                    case WorkspaceCardHydrationStage.QueuedProcessed:
                                        hydrateProgress.CardHydrationPhase = WorkspaceCardHydrationPhase.DocumentLists;
                                        hydrateProgress.CardsCompleted = Math.Min(hydrateProgress.CardTotal, completed);
                                        break;
                                    case WorkspaceCardHydrationStage.DocumentsScheduled:
                                        hydrateProgress.CardHydrationPhase = WorkspaceCardHydrationPhase.DocumentLists;
                                        hydrateProgress.WorkOrderDocumentsTotal = total;
                                        break;
                                    case WorkspaceCardHydrationStage.DocumentsCompleted:
                                        hydrateProgress.CardHydrationPhase = WorkspaceCardHydrationPhase.DocumentLists;
                                        // The clamp uses whatever total Queued or
                                        // DocumentsScheduled last stored. If neither has reported,
                                        // that total is 0 and the completed count stays 0.
                                        hydrateProgress.WorkOrderDocumentsCompleted = Math.Min(hydrateProgress.WorkOrderDocumentsTotal, completed);
                                        break;
                                    case WorkspaceCardHydrationStage.PropertyPhaseStarted:
                                        hydrateProgress.CardHydrationPhase = WorkspaceCardHydrationPhase.Properties;
                                        hydrateProgress.CardsCompleted = Math.Min(hydrateProgress.CardTotal, completed);
                                        break;
                                    case WorkspaceCardHydrationStage.PropertyProgress:
                                        hydrateProgress.CardHydrationPhase = WorkspaceCardHydrationPhase.Properties;
                                        hydrateProgress.ExtraRelatedCompleted = completed;
                                        hydrateProgress.ExtraRelatedTotal = total;
                                        break;
                                    case WorkspaceCardHydrationStage.AttachmentsStarted:
                                        hydrateProgress.CardHydrationPhase = WorkspaceCardHydrationPhase.Attachments;
                                        hydrateProgress.CardsCompleted = Math.Min(hydrateProgress.CardTotal, completed);
                                        // The extra counters are reset when attachments start, so
                                        // attachment progress does not begin from the
                                        // property-phase numbers.
                                        hydrateProgress.ExtraRelatedCompleted = 0;
                                        hydrateProgress.ExtraRelatedTotal = 0;
                                        break;
                                    case WorkspaceCardHydrationStage.AttachmentProgress:
                                        hydrateProgress.CardHydrationPhase = WorkspaceCardHydrationPhase.Attachments;
                                        hydrateProgress.ExtraRelatedCompleted = completed;
                                        hydrateProgress.ExtraRelatedTotal = total;
                                        break;
                                }

                                // Stages not listed in the switch change nothing, but they still
                                // mark the progress dirty and refresh the status.
                                hydrateProgress.CardsLoadedDirty = true;
                                RefreshWorkspaceHydrateStatus(hydrateProgress);
                                await FlushWorkspaceUiRefreshAsync(null);
                            }));
                    }

                    // Links and link-to-links are merged as CanvasItemBaseViewModel and
                    // de-duplicated by Union's default equality. A null deferredLinksToLinks is
                    // treated as empty.
                    var pendingRelationshipModels = ResolvePendingWorkspaceRelationshipModels(deferredLinks.Cast<CanvasItemBaseViewModel>().Union(deferredLinksToLinks ?? Enumerable.Empty<CanvasItemBaseViewModel>()).ToArray());
                    if (pendingRelationshipModels.Length > 0)
                    {
                        // The relationship phase starts its extra counters from zero, and the
                        // loader receives the progress object and dispatcher so it can report into
                        // them.
                        hydrateProgress.CardHydrationPhase = WorkspaceCardHydrationPhase.Relationships;
                        hydrateProgress.ExtraRelatedCompleted = 0;
                        hydrateProgress.ExtraRelatedTotal = 0;
                        RefreshWorkspaceHydrateStatus(hydrateProgress);
                        await RelationshipDisplayDataLoader.EnsureParentDisplayDataAsync(
                            viewModelLoader,
                            pendingRelationshipModels,
                            dispatcher,
                            hydrateProgress);
                        // The status is refreshed again after the loader returns, because the
                        // loader was handed hydrateProgress and may have changed it.
                        RefreshWorkspaceHydrateStatus(hydrateProgress);
                        await FlushWorkspaceUiRefreshAsync(null);
                    }

                    materializedCardIds.Clear();
                    LogWorkspaceHydrateTiming(hydrateProgress, "CardsLoaded");
                }
                catch (Exception ex)
                {
                    // Failures are only logged here. Shells already placed stay on the canvas, and
                    // the finally block still moves on to links.
                    CanvasTracing.Warning("Workspace card hydrate failed (cards remain visible). {0}", ex);
                }
                finally
                {
                    // Running in finally means link hydration is scheduled whether or not card
                    // loading succeeded. An empty model list is passed, so the final Cards count
                    // in the trace is 0 on this path.
                    ScheduleWorkspaceLinksHydration(hydrateProgress, deferredLinks, deferredLinksToLinks, Enumerable.Empty<object>(), workspaceWave);
                }
            }, DispatcherPriority.Loaded);
        }

        /// <summary>
        /// Runs the action inline when already on the UI thread or when there is no dispatcher.
        /// Otherwise it queues the action at DataBind priority without waiting for it.
        /// </summary>
        private void RunOnUiDispatcher(Action action)
        {
            if (action == null)
                return;

            var dispatcher = GetWorkspaceDispatcher();
            if (dispatcher == null || dispatcher.CheckAccess())
                action();
            else
                dispatcher.BeginInvoke(action, DispatcherPriority.DataBind, new object[0]);
        }

        /// <summary>
        /// Queues the link stage at Background priority, which runs only after pending Loaded,
        /// Render and input work. On success it chains into propeller hydration; on failure it
        /// finishes through CompleteWorkspaceHydration.
        /// </summary>
        private void ScheduleWorkspaceLinksHydration(
            WorkspaceHydrateProgress hydrateProgress,
            ICollection<CanvasLinkViewModel> deferredLinks,
            ICollection<CanvasLinkToLinkViewModel> deferredLinksToLinks,
            IEnumerable<object> canvasItemModelObjects,
            Stopwatch workspaceWave)
        {
            var dispatcher = GetWorkspaceDispatcher();
            if (dispatcher == null)
                return;

            dispatcher.InvokeAsync(async () =>
            {
                try
                {
                    await HydrateWorkspaceLinksAsync(hydrateProgress, deferredLinks, deferredLinksToLinks, canvasItemModelObjects, workspaceWave);
                    LogWorkspaceHydrateTiming(hydrateProgress, "HydrateWorkspaceLinks");



                    // The status change is queued at Render priority and is not awaited before the
                    // layout refresh starts.
                    ScheduleWorkspaceUiRefresh(() => { SetWorkspaceLoadStatus("Updating layout..."); });
                    await RefreshLinkCentersAfterLayoutAsync();
                    LogWorkspaceHydrateTiming(hydrateProgress, "RefreshLinkCenters");

                    // Changes are submitted only when the request manager reports some; otherwise
                    // the save step and its timing log are skipped.
                    if (eventSourcingRequestManager.HasChanges)
                    {
                        ScheduleWorkspaceUiRefresh(() => { SetWorkspaceLoadStatus("Saving changes..."); });
                        await SubmitChangesWithNotificationsAsync();
                        LogWorkspaceHydrateTiming(hydrateProgress, "SubmitChanges");
                    }

                    // Presentation comes before the flags are cleared and the status is removed,
                    // and the propeller stage is queued only after all three.
                    PresentWorkspaceAfterPersistedHydration(canvasItemModelObjects, deferredLinks, deferredLinksToLinks, workspaceWave);
                    FinishWorkspaceHydrationFlags();
                    WorkspaceLoadStatus = null;
                    ScheduleLinePropellerHydration(hydrateProgress);
                }
                catch (Exception ex)
                {
                    CanvasTracing.Warning("Workspace links hydrate failed. {0}", ex);
                    // The failure path still presents the workspace and clears the flags and
                    // status, but it skips saving and never schedules propeller hydration.
                    CompleteWorkspaceHydration(canvasItemModelObjects, deferredLinks, deferredLinksToLinks, workspaceWave);
                }
            }, DispatcherPriority.Background);
        }

        /// <summary>
        /// Marks the workspace as loaded: it clears the busy state and wait cursor, raises
        /// ContentLoaded, and logs a trace line before and after. Every argument may be null.
        /// StepMs is logged as 0, Cards counts the models implementing IKeyedObjectBase, and
        /// OnGraph counts the CanvasItemControlViewModel items in the graph source.
        /// </summary>
        private void PresentWorkspaceAfterPersistedHydration(
            IEnumerable<object> canvasItemModelObjects = null,
            ICollection<CanvasLinkViewModel> deferredLinks = null,
            ICollection<CanvasLinkToLinkViewModel> deferredLinksToLinks = null,
            Stopwatch workspaceWave = null)
        {
            LogWorkspaceBlackboardFinished(canvasItemModelObjects, deferredLinks, deferredLinksToLinks, workspaceWave);
            CanvasTracing.Open("Workspace hydrate timing. Step={0} StepMs={1} TotalMs={2} Cards={3} Links={4} OnGraph={5}", new object[6]
            {
                "Complete",
                0,
                workspaceWave?.ElapsedMilliseconds ?? 0L,
                (canvasItemModelObjects ?? Array.Empty<object>()).OfType<IKeyedObjectBase>().Count(),
                deferredLinks?.Count ?? 0,
                canvasGraphSource?.CanvasItems?.OfType<CanvasItemControlViewModel>().Count() ?? 0
            });
            IsContentLoaded = true;
            IsCanvasLayoutBusy = false;
            SetWorkspaceWaitCursor(waiting: false);
            RaiseContentLoaded();
            CanvasTracing.Open("Workspace hydrate timing. Step={0} StepMs={1} TotalMs={2} Cards={3} Links={4} OnGraph={5}", new object[6]
            {
                "WorkspaceGraphReady",
                0,
                workspaceWave?.ElapsedMilliseconds ?? 0L,
                (canvasItemModelObjects ?? Array.Empty<object>()).OfType<IKeyedObjectBase>().Count(),
                deferredLinks?.Count ?? 0,
                canvasGraphSource?.CanvasItems?.OfType<CanvasItemControlViewModel>().Count() ?? 0
            });
        }

        /// <summary>
        /// Both the success and the failure path call this after presentation, so the two flags
        /// stay set for the whole of link hydration.
        /// </summary>
        private void FinishWorkspaceHydrationFlags()
        {
            isHydratingWorkspaceLinks = false;
            suppressCanvasChangeManager = false;
        }

        /// <summary>
        /// Queues the final stage at Background priority. It runs after the workspace has already
        /// been presented, so a failure here is only logged.
        /// </summary>
        private void ScheduleLinePropellerHydration(WorkspaceHydrateProgress hydrateProgress)
        {
            var dispatcher = GetWorkspaceDispatcher();
            if (dispatcher == null)
                return;

            dispatcher.InvokeAsync(async () =>
            {
                try
                {
                    await HydrateQualifiedRelationshipAssociationsAsync();
                    LogWorkspaceHydrateTiming(hydrateProgress, "HydrateLinePropellers");
                    RefreshPropellerVisibility();
                    // Association lines on hidden parents are hidden after propeller visibility is
                    // refreshed. Link centres are recomputed last, after both visibility changes.
                    canvasVisibilityService.HideAssociationLinesOnHiddenParents(this);
                    RefreshLinkCenterPositions();
                    // The closing trace adds the card and persisted-link counts and the
                    // relationship fetch and cache-hit counters; a null progress prints zeros for
                    // the counts.
                    LogWorkspaceHydrateTiming(hydrateProgress, "WorkspaceLoadDone",
                        $"Cards={hydrateProgress?.CardTotal ?? 0} Links={hydrateProgress?.PersistedRelationshipCount ?? 0} Fetches={objectRelationshipsFetches} CacheHits={objectRelationshipsCacheHits}");
                }
                catch (Exception ex)
                {
                    CanvasTracing.Warning("Line propeller hydrate failed. {0}", ex);
                }
            }, DispatcherPriority.Background);
        }

        /// <summary>
        /// Performs the same tail as the success path without saving changes or scheduling
        /// propellers. This is the fallback used when link hydration throws.
        /// </summary>
        private void CompleteWorkspaceHydration(
            IEnumerable<object> canvasItemModelObjects = null,
            ICollection<CanvasLinkViewModel> deferredLinks = null,
            ICollection<CanvasLinkToLinkViewModel> deferredLinksToLinks = null,
            Stopwatch workspaceWave = null)
        {
            PresentWorkspaceAfterPersistedHydration(canvasItemModelObjects, deferredLinks, deferredLinksToLinks, workspaceWave);
            FinishWorkspaceHydrationFlags();
            WorkspaceLoadStatus = null;
        }

        /// <summary>
        /// Creates nodes for cards whose Id is not yet in materializedCardIds and flushes the UI
        /// after every four successes. For example, 10 new cards flush after 4 and 8, and the
        /// closing flush covers the last 2.
        /// </summary>
        private async Task PlaceCardShellsAsync(IEnumerable<CanvasItemViewModel> cardItems, HashSet<Guid> materializedCardIds, WorkspaceHydrateProgress hydrateProgress)
        {
            int added = 0;
            int batchSinceUiRefresh = 0;
            foreach (var cardItem in cardItems ?? Array.Empty<CanvasItemViewModel>())
            {
                // The Id check keeps a repeated pass from creating duplicate nodes for cards
                // already placed.
                if (cardItem == null || materializedCardIds.Contains(cardItem.Id))
                    continue;

                try
                {
                    cardItem.IsVisible = true;
                    // A non-positive width or height is replaced with the drop-card default before
                    // the node is created.
                    if (cardItem.Width <= 0d)
                        cardItem.Width = CanvasDragDropHandler.DropCardWidth;
                    if (cardItem.Height <= 0d)
                        cardItem.Height = CanvasDragDropHandler.DropCardHeight;

                    CreateNode(cardItem);
                    // The Id is recorded only after CreateNode succeeds, so a card that failed is
                    // not marked as placed and is not counted towards the batch.
                    materializedCardIds.Add(cardItem.Id);
                    added++;
                    batchSinceUiRefresh++;
                }
                catch (Exception ex)
                {
                    // cardItem is non-null here, because null items were skipped before the try
                    // block.
                    CanvasTracing.Open("Workspace hydrate timing. Step={0} StepMs={1} TotalMs={2} CardId={3} Error={4}", new object[5]
                    {
                        "PlaceCardShellFailed",
                        0,
                        hydrateProgress?.Wave?.ElapsedMilliseconds ?? 0L,
                        cardItem.Id,
                        ex
                    });
                }

                // A failed card leaves the batch counter unchanged, so failures never trigger a
                // flush on their own.
                if (batchSinceUiRefresh >= 4)
                {
                    RefreshWorkspaceHydrateStatus(hydrateProgress);
                    await FlushWorkspaceUiRefreshAsync(null);
                    CanvasTracing.Open("Workspace hydrate timing. Step={0} StepMs={1} TotalMs={2} OnGraph={3}", new object[4]
                    {
                        "PaintCardShellsBatch",
                        0,
                        hydrateProgress?.Wave?.ElapsedMilliseconds ?? 0L,
                        materializedCardIds.Count
                    });
                    batchSinceUiRefresh = 0;
                }
            }

            // When no new card was placed, the status is neither refreshed nor flushed.
            if (added > 0)
            {
                RefreshWorkspaceHydrateStatus(hydrateProgress);
                await FlushWorkspaceUiRefreshAsync(null);
                ChooserCatalogTracing.Verbose(
                    "Workspace card shells placed. NewCards={0} OnGraph={1}",
                    added,
                    materializedCardIds.Count);
            }
        }

        /// <summary>
        /// Paints cards in chunks of 8, twice per chunk: once with current data, then again after
        /// loading display data for the displayable models. For example, 20 cards give chunks 0–7,
        /// 8–15 and 16–19.
        /// </summary>
        private async Task PaintHydratedCardsInChunksAsync(IList<CanvasItemViewModel> cards, WorkspaceHydrateProgress hydrateProgress)
        {
            const int chunkSize = 8;
            for (var start = 0; start < cards.Count; start += chunkSize)
            {
                var chunk = cards.Skip(start).Take(chunkSize).ToList();
                RefreshHydratedCardDisplays(chunk);
                RefreshWorkspaceHydrateStatus(hydrateProgress);
                await FlushWorkspaceUiRefreshAsync(null);

                object[] chunkModels = chunk
                    .Select(item => item.ModelObject)
                    .Where(item => CanvasDragDropHandler.IsDisplayableCanvasCardModel(item))
                    .ToArray();
                if (chunkModels.Length > 0)
                {
                    await CardDisplayDataLoader.LoadAsync(viewModelLoader, chunkModels);
                    RefreshHydratedCardDisplays(chunk);
                    RefreshWorkspaceHydrateStatus(hydrateProgress);
                    await FlushWorkspaceUiRefreshAsync(null);
                }
            }
        }

        /// <summary>
        /// Refreshes each card's model, visibility and graph presentation, then publishes all
        /// painted models to the catalog in a single call at the end.
        /// </summary>
        private void RefreshHydratedCardDisplays(IEnumerable<CanvasItemViewModel> cardItems)
        {
            var painted = new List<IKeyedObjectBase>();
            foreach (var canvasItem in cardItems ?? Array.Empty<CanvasItemViewModel>())
            {
                var modelObject = canvasItem?.ModelObject;
                if (modelObject != null)
                    canvasItem.ModelObject = CoerceModelObjectToViewModel(modelObject);

                if (!CanvasDragDropHandler.IsDisplayableCanvasCardModel(canvasItem?.ModelObject))
                    continue;

                canvasItem.IsVisible = true;
                if (canvasItem.ModelObject is IViewModelBase viewModel)
                {
                    try
                    {
                        CardDisplayDataLoader.NotifyDisplayPropertiesChanged(viewModel);
                    }
                    catch (Exception ex)
                    {
                        // A notification failure is logged with TotalMs 0, and the card is still
                        // painted and published.
                        CanvasTracing.Open(
                            "Workspace hydrate timing. Step={0} StepMs={1} TotalMs={2} CardId={3} Error={4}",
                            new object[] { "NotifyDisplayFailed", 0, 0, canvasItem.Id, ex });
                    }
                }

                // The graph item is found by a linear search on the wrapped object's Id. Cards
                // without a graph item still count as painted.
                var graphItem = canvasGraphSource.CanvasItems
                    .OfType<CanvasItemControlViewModel>()
                    .FirstOrDefault(item => item.TypedWrappedObject?.Id == canvasItem.Id);
                if (graphItem != null)
                {
                    graphItem.IsVisible = true;
                    graphItem.RefreshCardPresentation();
                }

                if (canvasItem.ModelObject != null)
                    painted.Add(canvasItem.ModelObject);
            }

            if (painted.Count > 0)
                PublishWorkspaceObjectsToCatalog(painted);
        }

        /// <summary>
        /// Runs inline only when there is no dispatcher. Otherwise it always queues at Render
        /// priority without waiting, even when called on the UI thread, unlike RunOnUiDispatcher.
        /// </summary>
        private void ScheduleWorkspaceUiRefresh(Action action)
        {
            if (action == null)
                return;

            var dispatcher = GetWorkspaceDispatcher();
            if (dispatcher == null)
                action();
            else
                dispatcher.BeginInvoke(action, DispatcherPriority.Render);
        }

        /// <summary>
        /// The dispatcher runs operations of equal priority in the order they were queued. Awaiting
        /// the empty Render operation therefore guarantees that Render work queued earlier,
        /// including the optional action, has already run.
        /// </summary>
        private async Task FlushWorkspaceUiRefreshAsync(Action action = null)
        {
            var dispatcher = GetWorkspaceDispatcher();
            if (dispatcher == null)
            {
                action?.Invoke();
                return;
            }

            if (action != null)
                await dispatcher.InvokeAsync(action, DispatcherPriority.Render);

            await dispatcher.InvokeAsync(delegate
            {
            }, DispatcherPriority.Render);
        }

        /// <summary>
        /// Returns null when uiDispatcherObject is null, and callers treat a null dispatcher as
        /// having no UI to schedule on.
        /// </summary>
        private Dispatcher GetWorkspaceDispatcher()
        {
            return uiDispatcherObject?.Dispatcher;
        }

        private void SetWorkspaceLoadStatus(string status)
        {
            WorkspaceLoadStatus = status;
        }

        /// <summary>
        /// Logs nothing when there is no progress or stopwatch. StepMs is the time since the last
        /// logged step, clamped at zero; for example, LastLoggedMs 1200 and elapsed 1750 log 550
        /// and store 1750.
        /// </summary>
        private void LogWorkspaceHydrateTiming(WorkspaceHydrateProgress hydrateProgress, string step, string details = null)
        {
            if (hydrateProgress?.Wave == null)
                return;

            var totalMs = hydrateProgress.Wave.ElapsedMilliseconds;
            var stepMs = Math.Max(0L, totalMs - hydrateProgress.LastLoggedMs);
            hydrateProgress.LastLoggedMs = totalMs;
            CanvasTracing.Open(
                "Workspace hydrate timing. Step={0} StepMs={1} TotalMs={2}{3}",
                step,
                stepMs,
                totalMs,
                string.IsNullOrWhiteSpace(details) ? string.Empty : " " + details);
        }

        /// <summary>
        /// A null progress clears the status text. Ready cards are counted from displayable models,
        /// not from CardsCompleted. The related figure is clamped, so 9 completed of 7 reads "7 of
        /// 7".
        /// </summary>
        private void RefreshWorkspaceHydrateStatus(WorkspaceHydrateProgress hydrateProgress)
        {
            if (hydrateProgress == null)
            {
                SetWorkspaceLoadStatus(null);
                return;
            }

            var readyCards = CountReadyCards(hydrateProgress.CardItems);
            var relatedCompleted = hydrateProgress.RelatedCompleted;
            var relatedTotal = hydrateProgress.RelatedTotal;
            SetWorkspaceLoadStatus($"{readyCards} of {hydrateProgress.CardTotal} cards - {Math.Min(relatedCompleted, relatedTotal)} of {relatedTotal} related updating");
        }

        /// <summary>
        /// Returns null without a dispatcher or progress object. Batch counts are offset by the
        /// ExtraRelatedTotal captured at creation; for example, an offset of 10 and a batch at 3 of
        /// 5 give 13 completed and a total of at least 15.
        /// </summary>
        private IProgress<RelatedLoadProgress> CreateExtraRelatedProgress(Dispatcher dispatcher, WorkspaceHydrateProgress hydrateProgress)
        {
            if (dispatcher == null || hydrateProgress == null)
                return null;

            var phaseOffset = hydrateProgress.ExtraRelatedTotal;
            return new DispatcherProgress<RelatedLoadProgress>(
                dispatcher,
                async batch =>
                {
                    hydrateProgress.ExtraRelatedCompleted = phaseOffset + batch.CompletedCount;
                    hydrateProgress.ExtraRelatedTotal = Math.Max(
                        hydrateProgress.ExtraRelatedTotal,
                        phaseOffset + batch.TotalCount);
                    RefreshWorkspaceHydrateStatus(hydrateProgress);
                    await FlushWorkspaceUiRefreshAsync(null);
                });
        }

        /// <summary>
        /// A null item passes a null model to the displayability check instead of being skipped.
        /// </summary>
        private int CountReadyCards(IEnumerable<CanvasItemViewModel> cardItems)
        {
            if (cardItems == null)
                return 0;

            return cardItems.Count(item => CanvasDragDropHandler.IsDisplayableCanvasCardModel(item?.ModelObject));
        }

        /// <summary>
        /// Falls back to the calling thread's dispatcher, which Dispatcher.CurrentDispatcher
        /// creates if the thread has none. The cursor reset is queued at Loaded priority, so it
        /// runs after pending layout and render work.
        /// </summary>
        private void ScheduleWorkspaceWaitCursorUntilShown()
        {
            var dispatcher = GetWorkspaceDispatcher() ?? Dispatcher.CurrentDispatcher;
            if (dispatcher == null)
            {
                SetWorkspaceWaitCursor(waiting: false);
                return;
            }

            dispatcher.BeginInvoke(new Action(delegate
            {
                SetWorkspaceWaitCursor(waiting: false);
            }), DispatcherPriority.Loaded);
        }

        /// <summary>
        /// Does nothing when uiDispatcherObject has no dispatcher. Off the UI thread, the change is
        /// queued with BeginInvoke's default Normal priority.
        /// </summary>
        private void SetWorkspaceWaitCursor(bool waiting)
        {
            var dispatcher = uiDispatcherObject?.Dispatcher;
            if (dispatcher == null)
                return;

            if (dispatcher.CheckAccess())
                ApplyWorkspaceWaitCursor(waiting);
            else
                dispatcher.BeginInvoke(new Action(() => ApplyWorkspaceWaitCursor(waiting)));
        }

        /// <summary>
        /// Recomputes link centres immediately, then again at Loaded priority once pending layout
        /// work has run, so the second pass uses the finished layout. Without a dispatcher only the
        /// first pass happens.
        /// </summary>
        private async Task RefreshLinkCentersAfterLayoutAsync()
        {
            RefreshLinkCenterPositions();
            var dispatcher = uiDispatcherObject?.Dispatcher;
            if (dispatcher == null)
                return;

            await dispatcher.InvokeAsync(delegate
            {
                RefreshLinkCenterPositions();
            }, DispatcherPriority.Loaded);
        }
    }
}
