/*
 * Tracks workspace hydration progress and puts card links and qualified links onto the canvas
 * diagram. `DispatcherProgress` runs progress handlers on the UI dispatcher, and
 * `WorkspaceHydrateProgress` holds the shared counters those handlers paint. A drop first loads
 * relationship collections and endpoints for every card, then resolves the dropped cards' links,
 * then qualified associations, and finally fixes visibility and publishes to tables. Links come
 * from a chain of lookups: by relationship id, by card pair, by endpoint ids, and last by
 * materializing a persisted link. Every new link is registered in `ViewModels`, but it goes into
 * `GraphSource` only when it is visible and both ends are visible cards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Threading;
using Obnonor.UIModule.Diagnostics;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.DataTypes;
using SolreTro.DependencyInjection;
using SolreTro.Documents.ViewModel;
using SolreTro.Messaging;
using SolreTro.Platform;
using SolreTro.Platform.Dto;
using SolreTro.Platform.Model;
using SolreTro.Platform.ViewModel;
using SolreTro.Platform.Workflow;
using SolreTro.Project.UI.ViewModel;
using SolreTro.Security;
using SolreTro.Threading;
using SolreTro.Windows.Controls;
using SolreTro.Windows.Controls.ViewModels;
using AutoMapper;

namespace Obnonor.UIModule.ViewModels
{
    public partial class CanvasPaneControlViewModel
    {
        /// <summary>
        /// Counters for mapped, attached and skipped-non-relationship outcomes; each starts at
        /// zero.
        /// </summary>
        private sealed class InvertCounts
        {
            public int Mapped { get; set; }

            public int Attached { get; set; }

            public int SkippedNotRelationship { get; set; }
        }

        /// <summary>
        /// Mutable state shared across the hydration phases: the card list, the ids already
        /// materialized or wired, per-phase done and total counts, and a stopwatch with the last
        /// logged time for throttled tracing.
        /// </summary>
        private sealed class WorkspaceHydrateProgress
        {
            public IList<CanvasItemViewModel> CardItems { get; set; }

            public HashSet<Guid> MaterializedCardIds { get; set; }

            public int CardTotal { get; set; }

            /// <summary>
            /// Cards whose panel data has loaded in the current phase.
            /// </summary>
            public int CardsCompleted { get; set; }

            /// <summary>
            /// Set when a card count changed since the status was last painted.
            /// </summary>
            public bool CardsLoadedDirty { get; set; }

            public WorkspaceCardHydrationPhase CardHydrationPhase { get; set; }

            public int WorkOrderDocumentsCompleted { get; set; }

            public int WorkOrderDocumentsTotal { get; set; }

            public int PersistedRelationshipCount { get; set; }

            public int CardRelatedCompleted { get; set; }

            public int CardRelatedTotal { get; set; }

            public int LinkRelatedCompleted { get; set; }

            public int LinkRelatedTotal { get; set; }

            public int ExtraRelatedCompleted { get; set; }

            public int ExtraRelatedTotal { get; set; }

            public HashSet<Guid> WiredLinkIds { get; set; }

            public Stopwatch Wave { get; set; }

            public long LastLoggedMs { get; set; }

            /// <summary>
            /// Sum of the three completed counters, shown against RelatedTotal.
            /// </summary>
            public int RelatedCompleted => CardRelatedCompleted + LinkRelatedCompleted + ExtraRelatedCompleted;

            /// <summary>
            /// Takes whichever is larger, link-related work or persisted relationships, on top of
            /// the card work. Example: card 10, link 3, persisted 5, extra 2 gives max(13, 15) + 2
            /// = 17.
            /// </summary>
            public int RelatedTotal =>
                Math.Max(CardRelatedTotal + LinkRelatedTotal, CardRelatedTotal + PersistedRelationshipCount) + ExtraRelatedTotal;
        }

        /// <summary>
        /// An IProgress that runs each report's handler on the given dispatcher at Render priority,
        /// so handlers may touch UI-bound state.
        /// </summary>
        private sealed class DispatcherProgress<T> : IProgress<T>
        {
            private readonly Dispatcher dispatcher;
            private readonly Func<T, Task> handler;

            /// <summary>
            /// Wraps a synchronous action in a task-returning function so both constructors share
            /// one reporting path.
            /// </summary>
            public DispatcherProgress(Dispatcher dispatcher, Action<T> handler)
                : this(dispatcher, new Func<T, Task>(value =>
                {
                    handler(value);
                    return Task.CompletedTask;
                }))
            {
            }

            public DispatcherProgress(Dispatcher dispatcher, Func<T, Task> handler)
            {
                this.dispatcher = dispatcher ?? throw new ArgumentNullException(nameof(dispatcher));
                this.handler = handler ?? throw new ArgumentNullException(nameof(handler));
            }

            /// <summary>
            /// Fire-and-forget: returns at once, and failures are logged in ReportAsync rather than
            /// thrown to the reporter.
            /// </summary>
            public void Report(T value)
            {
                _ = ReportAsync(value);
            }

            private async Task ReportAsync(T value)
            {
                try
                {
                    // Unwrap makes the await wait for the handler's own returned task, not just
                    // for the dispatcher to start it.
                    await dispatcher.InvokeAsync(() => handler(value), DispatcherPriority.Render).Task.Unwrap();
                    // Awaits an empty Render-priority callback so that queued Render-priority work
                    // ahead of it, such as the status repaint, runs before the report counts as
                    // done.
                    await dispatcher.InvokeAsync(() => { }, DispatcherPriority.Render);
                }
                catch (Exception ex)
                {
                    // Nothing awaits ReportAsync, so handler or dispatcher exceptions are logged
                    // as warnings and swallowed here.
                    CanvasTracing.Warning("Workspace hydrate paint failed. {0}", ex);
                }
            }
        }

        /// <summary>
        /// Prefers a freshly resolved link-to-link association, wrapping it in a new qualified link
        /// that is added to the graph. Otherwise it reuses an association line already joining the
        /// item and the link. Returns null when neither exists.
        /// </summary>
        public QualifiedLinkControlViewModel CreateLinkToLink(CanvasItemControlViewModel itemControlViewModel, CanvasLinkControlViewModel linkControlViewModel)
        {
            var assoc = ResolveLinkToLink(itemControlViewModel, linkControlViewModel);
            if (assoc != null)
            {
                var created = new QualifiedLinkControlViewModel(linkControlViewModel, itemControlViewModel)
                {
                    WrappedObject = assoc.WrappedObject
                };
                AddCanvasLinkToGraph(created);
                return created;
            }

            var existingLine = FindExistingAssociationLine(itemControlViewModel, linkControlViewModel);
            if (existingLine == null)
            {
                return null;
            }

            // Runs before the type check, so a reused line that is not a
            // QualifiedLinkControlViewModel is still shown even though null is returned.
            EnsureLinkOnDiagram(existingLine);

            return existingLine as QualifiedLinkControlViewModel;
        }

        public async Task OnItemsDroppedAsync(IEnumerable<CanvasItemControlViewModelBase> droppedItems)
        {
            // A null sequence becomes an empty list, and only card view models count; with none
            // the method does nothing.
            var droppedCards = droppedItems?.OfType<CanvasItemControlViewModel>().Where(item => item != null).ToList();
            droppedCards ??= new List<CanvasItemControlViewModel>();

            if (droppedCards.Count == 0)
            {
                return;
            }

            // Covers every card's model object on the canvas, not only the dropped ones. Distinct
            // stops a model object shared by several cards from being hydrated twice.
            var modelObjectsToHydrate = canvasGraphSource.CanvasItems
                .OfType<CanvasItemControlViewModel>()
                .Select(item => (object)item.TypedWrappedObject?.ModelObject)
                .Where(item => item != null)
                .Distinct()
                .ToList();

            // Collections must load, and their endpoints hydrate, before dropped-card links are
            // resolved, because resolution searches the loaded relationships.
            await LoadRelationshipCollectionsAsync(modelObjectsToHydrate);
            await HydrateLoadedRelationshipEndpointsAsync(modelObjectsToHydrate);

            foreach (var item in droppedCards)
            {
                ResolveAndAddDiscoveredCardLinks(item);
            }

            // Runs after card links exist, because association lines attach to a link or its
            // center anchor.
            await HydrateQualifiedRelationshipAssociationsAsync();
            ResolveAndAddDiscoveredAssociationLines();

            RefreshPropellerVisibility();

            // Hides association lines only after link visibility has been refreshed, so the hidden
            // state is not overridden.
            canvasVisibilityService.HideAssociationLinesOnHiddenParents(this);

            LogCanvasBuild("drop complete");

            // Publishes last, so tables receive the finished canvas contents.
            PublishCanvasItemsToTables();
        }

        public Task CommitDropChangesAsync()
        {
            return SubmitChangesWithNotificationsAsync();
        }

        public Task SubmitCanvasChangesAsync()
        {
            return SubmitChangesWithNotificationsAsync();
        }

        /// <summary>
        /// Soft-deletes the link's relationship (skipped when UIFactory is null), removes the link
        /// view model if it is registered, then starts a submit.
        /// </summary>
        public void RollbackCreatedLink(CanvasLinkControlViewModel link)
        {
            var relationship = link?.TypedWrappedObject?.ModelObject;
            if (relationship != null)
            {
                UIFactory?.SoftDelete(relationship, eventSourcingRequestManager);
            }

            if (link != null && ViewModels.Contains(link))
            {
                RemoveViewModelItem(link);
            }

            // The submit is not awaited, so this returns before the changes are persisted.
            _ = SubmitChangesWithNotificationsAsync();
        }

        /// <summary>
        /// Returns once the begin-workflow event is published, not when the workflow ends; the
        /// completed or aborted callback fires later.
        /// </summary>
        public async Task LaunchWorkflowDialogAsync(string workflowName, object context, Action completed, Action aborted)
        {
            var workflowViewModel = new WorkflowViewModel(workflowName, workflowProcessor, mapperGenericProvider, context);

            // Both handlers are declared first so each lambda can unsubscribe the other; whichever
            // event fires first detaches both, so only one callback runs.
            EventHandler abortedHandler = null;
            EventHandler completedHandler = null;

            abortedHandler = (_, _) =>
            {
                workflowViewModel.Aborted -= abortedHandler;
                workflowViewModel.CompletedSuccessfully -= completedHandler;
                aborted?.Invoke();
            };

            completedHandler = (_, _) =>
            {
                workflowViewModel.Aborted -= abortedHandler;
                workflowViewModel.CompletedSuccessfully -= completedHandler;
                completed?.Invoke();
            };

            workflowViewModel.Aborted += abortedHandler;
            workflowViewModel.CompletedSuccessfully += completedHandler;

            // Handlers are attached before initialization, so an outcome raised during
            // InitializeAsync still reaches the callbacks.
            await workflowViewModel.InitializeAsync();

            await eventAggregator.PublishAsync(new EventData()
            {
                EventId = "SolreTro.Windows.BeingWorkflow",
                Sender = this,
                SenderScope = EventSenderScope.Canvas.ToString(),
                EventArguments = new BeginWorkflowEventArgs
                {
                    ViewModel = workflowViewModel
                }
            });
        }

        /// <summary>
        /// Adds the link to ViewModels only if it is absent. While it adds,
        /// suppressCanvasChangeManager is true, and the finally resets the flag even if
        /// AddViewModel throws.
        /// </summary>
        private void AddCanvasLinkToGraph(CanvasItemControlViewModelBase linkViewModel)
        {
            PrepareLinkForCanvas(linkViewModel);

            try
            {
                suppressCanvasChangeManager = true;

                if (!ViewModels.Contains(linkViewModel))
                {
                    AddViewModel(linkViewModel);
                }
            }
            finally
            {
                suppressCanvasChangeManager = false;
            }

            // Only card-to-card link surfaces are forced onto the diagram; other link kinds are
            // only registered.
            if (linkViewModel is CanvasLinkControlViewModel linkSurface)
            {
                EnsureLinkOnDiagram(linkSurface);
            }
        }

        /// <summary>
        /// Points the link back at this canvas. ParentCanvas becomes null when WrappedObject is not
        /// a CanvasPaneViewModel.
        /// </summary>
        private void PrepareLinkForCanvas(CanvasItemControlViewModelBase linkViewModel)
        {
            if (linkViewModel == null)
            {
                return;
            }

            linkViewModel.Canvas = this;

            if (linkViewModel.TypedWrappedObject != null)
            {
                linkViewModel.TypedWrappedObject.ParentCanvas = WrappedObject as CanvasPaneViewModel;
            }
        }

        /// <summary>
        /// Makes the link and its center anchor visible and re-prepares it. A link already on the
        /// diagram is reconnected; otherwise it is placed on the diagram.
        /// </summary>
        private void EnsureLinkOnDiagram(CanvasLinkControlViewModel link)
        {
            if (link == null)
            {
                return;
            }

            link.IsVisible = true;

            if (link.CenterAnchor != null)
            {
                link.CenterAnchor.IsVisible = true;
            }

            PrepareLinkForCanvas(link);

            if (IsLinkOnDiagram(link))
            {
                ((ICanvasVisibilityHost)this).ReconnectLink(link);

                return;
            }

            ((ICanvasVisibilityHost)this).SetLinkOnDiagram(link, true);
        }

        /// <summary>
        /// Tries four lookups in order, each only if the previous one found nothing: relationship
        /// id, the given card pair, the relationship's endpoint ids, then materializing a persisted
        /// link. A link is added to candidateLinks only when found and not already on the diagram.
        /// </summary>
        private void TryAddExistingOffDiagramLink(
            IList<CanvasLinkControlViewModel> candidateLinks,
            IRelationship candidateLink,
            CanvasItemControlViewModel sourceItem = null,
            CanvasItemControlViewModel targetItem = null)
        {
            CanvasLinkControlViewModel existingLink = null;

            if (candidateLink is IKeyedObjectBase keyedRelationship)
            {
                existingLink = FindCanvasLinkByObject(keyedRelationship.Id);
            }

            if (existingLink == null && sourceItem != null && targetItem != null)
            {
                existingLink = FindExistingCardLink(sourceItem, targetItem);
            }

            // Both endpoint ids must resolve. If either card is not on the canvas,
            // FindExistingCardLink gets a null and returns null.
            if (existingLink == null && TryGetRelationshipEndpointId(candidateLink, isObject1: true, out var firstObjectId) &&
                TryGetRelationshipEndpointId(candidateLink, isObject1: false, out var secondObjectId))
            {
                var object1Link = FindCanvasItemByObject(firstObjectId);
                var object2Link = FindCanvasItemByObject(secondObjectId);
                existingLink = FindExistingCardLink(object1Link, object2Link);
            }

            if (existingLink == null && candidateLink is IKeyedObjectBase persistedRelationship)
            {
                existingLink = MaterializePersistedCardLink(persistedRelationship, sourceItem, targetItem);
            }

            if (existingLink != null && !IsLinkOnDiagram(existingLink))
            {
                candidateLinks.Add(existingLink);
            }
        }

        /// <summary>
        /// Finds the persisted link by relationship id in Items, falling back to an endpoint match.
        /// It returns an existing surface wrapping that same instance, or else builds one between
        /// the resolved cards through AddLink.
        /// </summary>
        private CanvasLinkControlViewModel MaterializePersistedCardLink(
            IKeyedObjectBase relationship,
            CanvasItemControlViewModel sourceItem,
            CanvasItemControlViewModel targetItem)
        {
            var persisted = Items
                ?.OfType<CanvasLinkViewModel>()
                .FirstOrDefault(item => item.ModelObject?.Id == relationship.Id)
                ?? FindPersistedLinkByEndpoints(relationship as IRelationship);
            if (persisted == null)
            {
                return null;
            }

            // Matches by reference, so only a surface wrapping this exact persisted instance is
            // reused.
            var surface = GetAllCanvasLinks().FirstOrDefault(link => ReferenceEquals(link.TypedWrappedObject, persisted));
            if (surface != null)
            {
                return surface;
            }

            var sourceCard = sourceItem;
            var targetCard = targetItem;
            if (sourceCard == null || targetCard == null)
            {
                if (!TryGetRelationshipEndpointId(relationship as IRelationship, true, out var sourceId) ||
                    !TryGetRelationshipEndpointId(relationship as IRelationship, false, out var targetId))
                {
                    return null;
                }

                // The ?? keeps a card the caller supplied and only fills in the missing side from
                // the endpoint ids.
                sourceCard = sourceCard ?? FindCanvasItemByObject(sourceId);
                targetCard = targetCard ?? FindCanvasItemByObject(targetId);
            }

            if (sourceCard == null || targetCard == null)
            {
                return null;
            }

            return AddLink(sourceCard, targetCard, persisted);
        }

        /// <summary>
        /// Reopens only persisted links marked visible, skipping any whose surface is already on
        /// the diagram. A link that cannot be wired is traced at information level, and the loop
        /// continues.
        /// </summary>
        private void RestorePersistedVisibleLinks(IEnumerable<CanvasLinkViewModel> persistedLinks)
        {
            foreach (var persisted in (persistedLinks ?? Array.Empty<CanvasLinkViewModel>())
                         .Where(item => item != null && item.IsVisible))
            {
                if (GetAllCanvasLinks().Any(link => ReferenceEquals(link.TypedWrappedObject, persisted) &&
                                                   IsLinkOnDiagram(link)))
                {
                    continue;
                }

                if (!TryWireCanvasLink(persisted, out _))
                {
                    CanvasTracing.Information("Persisted visible link {0} could not be restored on reopen.", persisted.ModelObject?.Id);
                }
            }
        }

        /// <summary>
        /// Registers without AddViewModel. The map entry is added only for items wrapping a
        /// CanvasItemBaseViewModel and never twice; a null or already registered item is ignored.
        /// </summary>
        private void RegisterLoadedViewModel(CanvasItemControlViewModelBase item)
        {
            if (item == null || ViewModels.Contains(item))
            {
                return;
            }

            if (item.WrappedObject is CanvasItemBaseViewModel canvasItemViewModel
                && !ViewModelToUIModelMap.ContainsKey(item))
            {
                ViewModelToUIModelMap.Add(item, canvasItemViewModel);
            }

            ViewModels.Add(item);
        }

        private CanvasLinkControlViewModel FindExistingCardLink(
            CanvasItemControlViewModel object1,
            CanvasItemControlViewModel object2)
        {
            // Both cards need a model object; otherwise no link can be matched and null is
            // returned.
            if (object1?.TypedWrappedObject?.ModelObject is not { } object1Obj ||
                object2?.TypedWrappedObject?.ModelObject is not { } object2Obj)
            {
                return null;
            }

            return FindCanvasLinkByEndObjects(object1Obj, object2Obj);
        }

        /// <summary>
        /// Finds an association line touching the item and either the parent link itself or its
        /// center anchor.
        /// </summary>
        private CanvasLinkControlViewModel FindExistingAssociationLine(
            CanvasItemControlViewModel itemControlViewModel,
            CanvasLinkControlViewModel parentLink)
        {
            if (itemControlViewModel == null || parentLink == null)
            {
                return null;
            }

            return GetAllCanvasLinks().FirstOrDefault(
                link => link != null &&
                        link.IsAssociationLine &&
                        link.ConnectsTo(itemControlViewModel) &&
                        (link.ConnectsTo(parentLink) ||
                         (parentLink.CenterAnchor != null && link.ConnectsTo(parentLink.CenterAnchor))));
        }

        /// <summary>
        /// Reuses a surface wrapping the same persisted instance and puts it back on the diagram
        /// only if it is visible, has two visible card ends, and is off the diagram. A new surface
        /// is always registered, but it reaches GraphSource only when the same checks pass.
        /// </summary>
        private CanvasLinkControlViewModel AddLink(CanvasItemControlViewModel object1, CanvasItemControlViewModel object2, CanvasLinkViewModel canvasLinkViewModel)
        {
            var existingLink = GetAllCanvasLinks().FirstOrDefault(link => ReferenceEquals(link.TypedWrappedObject, canvasLinkViewModel));
            if (existingLink != null)
            {
                if (existingLink.IsVisible
                    && CanvasVisibilityService.HasTwoVisibleCardEndpoints(existingLink)
                    && !IsLinkOnDiagram(existingLink))
                {
                    EnsureLinkOnDiagram(existingLink);
                }

                return existingLink;
            }

            var linkViewModel = new CanvasLinkControlViewModel
            {
                Canvas = this,
                Object1 = object1,
                Object2 = object2,
                WrappedObject = canvasLinkViewModel
            };

            RegisterLoadedViewModel(linkViewModel);

            /*
             * Persisted relationships can target hidden entities, and card pairs can remain isolated on hydrate.
             * A diagram link with fewer than two live visible card endpoints connects nothing — even if
             * <see cref="CanvasLinkControlViewModel.IsVisible"/> is still true — and adds noisy warnings.
             */
            if (!linkViewModel.IsVisible || !CanvasVisibilityService.HasTwoVisibleCardEndpoints(linkViewModel))
            {
                CanvasTracing.Information("Skip wiring persisted link {0} onto the diagram: visible={1}, both endpoints visible cards={2}.",
                    canvasLinkViewModel?.ModelObject?.Id,
                    linkViewModel.IsVisible,
                    CanvasVisibilityService.HasTwoVisibleCardEndpoints(linkViewModel));

                return linkViewModel;
            }

            if (GraphSource != null)
            {
                // The center anchor is added as a node beside the link, and its position is
                // refreshed only after both are in the graph.
                GraphSource.AddLink(linkViewModel);
                GraphSource.AddNode(linkViewModel.CenterAnchor);

                linkViewModel.RefreshCenterPosition();
            }

            return linkViewModel;
        }

        /// <summary>
        /// Creates a new qualified link on each call, registers it, adds it to the graph when there
        /// is one, and then tells the parent link to refresh its association state.
        /// </summary>
        private QualifiedLinkControlViewModel AddLinkToLink(CanvasLinkControlViewModel linkControlViewModel, CanvasItemControlViewModel itemControlViewModel, CanvasLinkToLinkViewModel linkToLinkViewModel)
        {
            /*
             * Qualified (link-to-link) attributes belong to a visible entity card.
             * A prior session may have left that entity off-canvas while still wiring tertiary links;
             * without this, QualifiedLinkControlViewModel.IsVisible becomes false and the qualifier vanishes.
             */
            if (itemControlViewModel != null)
            {
                itemControlViewModel.IsVisible = true;
                // The card is made visible first, so it is a live graph node before the qualified
                // link attaches to it.
                EnsureGraphNode(itemControlViewModel);
            }

            var linkViewModel = new QualifiedLinkControlViewModel(linkControlViewModel, itemControlViewModel)
            {
                Canvas = this,
                WrappedObject = linkToLinkViewModel,
                IsVisible = true
            };

            RegisterLoadedViewModel(linkViewModel);

            GraphSource?.AddLink(linkViewModel);

            linkControlViewModel.RefreshHasAssociations();

            return linkViewModel;
        }

        /// <summary>
        /// Pass-through to the graph; it does nothing when GraphSource is null.
        /// </summary>
        public void AddNode(object node)
        {
            GraphSource?.AddNode(node);
        }

        /// <summary>
        /// Pass-through to the graph; it does nothing when GraphSource is null.
        /// </summary>
        public void AddLink(Telerik.Windows.Diagrams.Core.ILink link)
        {
            GraphSource?.AddLink(link);
        }
    }
}
