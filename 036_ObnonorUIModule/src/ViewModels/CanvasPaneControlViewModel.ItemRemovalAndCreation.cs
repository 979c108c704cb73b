/*
 * Removes canvas placements when another sender reports removed items, keeps the diagram selection
 * and the global selection event in step, sends queued event-sourcing changes to the project
 * service, and creates card nodes and links. On removal, ItemRemovedEventHandler maps model ids to
 * placement view models, RemoveItem gathers each placement with its dependent links into one set,
 * and RemoveViewModelItem detaches each one and queues its deletion on
 * eventSourcingRequestManager. SubmitChangesWithNotificationsAsync then snapshots that queue,
 * submits it, and publishes added and removed notifications. AddSelectedItems sets
 * suppressSelectionGlobalEvent while it fills SelectedItems, so the selection event goes out once
 * afterwards rather than once per item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using SolreTro.Api.Dto.EventSourcing;
using SolreTro.Api.Sdk;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Mapping;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Messaging;
using SolreTro.Platform;
using SolreTro.Platform.Dto;
using SolreTro.Platform.Model;
using SolreTro.Reflection;
using SolreTro.Windows;
using SolreTro.Windows.Controls;
using SolreTro.Windows.Controls.ViewModels;
using Obnonor.UIModule.Diagnostics;
using Obnonor.UIModule.Input;
using SolreTro.Project.UI.ViewModel;
using Telerik.Windows.Controls;
using SolreTro.Threading;
using Telerik.Windows.Diagrams.Core;

namespace Obnonor.UIModule.ViewModels
{
    public partial class CanvasPaneControlViewModel : WrappedUIViewModel, ICanvas, ICanvasDefineLinkHost, ICanvasVisibilityHost
    {
        #region methods

        /// <summary>
        /// Does nothing unless a preview is cached; otherwise it publishes a null brush with a zero
        /// size to clear the drag preview, then drops the cache so a second call is a no-op.
        /// </summary>
        private void ClearRecommendedDragPreview()
        {
            if (cachedRecommendDragPreviewEventArgs == null)
            {
                return;
            }

            eventAggregator.FireAndForget(new EventData
                {
                    EventId = "SolreTro.Windows.RecommendDragPreview",
                    Sender = this,
                    SenderScope = EventSenderScope.Canvas.ToString(),
                    EventArguments = new RecommendDragPreviewEventArgs
                        {ImageBrush = null, Size = new Size()}
                });
            cachedRecommendDragPreviewEventArgs = null;
            cachedIsDropPreview = false;
        }

        /// <summary>
        /// Events whose Sender is this instance are ignored, so notifications this view model
        /// publishes are not processed again here.
        /// </summary>
        private async void ItemRemovedEventHandler(EventData eventData)
        {
            if (eventData?.Sender == this)
            {
                return;
            }

            ItemsRemovedEventArgs itemsRemovedEventArgs = eventData?.EventArguments as ItemsRemovedEventArgs;
            IList<CanvasItemControlViewModelBase> viewModelsToRemove = new List<CanvasItemControlViewModelBase>();

            if (itemsRemovedEventArgs?.IdsRemoved != null)
            {
                foreach (Guid id in itemsRemovedEventArgs.IdsRemoved)
                {
                    // SingleOrDefault returns null when no placement wraps a model with this id
                    // and throws if more than one does; the null is still added, but the type
                    // filters below drop it.
                    CanvasItemControlViewModelBase itemControlViewModelBase = ViewModelToUIModelMap
                        .Where(x => (x.Value.ModelObject?.Id == id)).Select(x => x.Key)
                        .SingleOrDefault();

                    viewModelsToRemove.Add(itemControlViewModelBase);
                }
            }

            // Both lists are copied with ToList, and only links and card items are kept, so
            // anchors and unmatched nulls are skipped. Links are removed before cards.
            IEnumerable<CanvasItemControlViewModelBase> linkedToRemove = viewModelsToRemove.Where(x => (x is CanvasLinkControlViewModel)).ToList();
            IEnumerable<CanvasItemControlViewModelBase> anchoredToRemove = viewModelsToRemove.Where(x => (x is CanvasItemControlViewModel)).ToList();

            foreach (CanvasItemControlViewModelBase linkToRemove in linkedToRemove)
            {
                RemoveItem(linkToRemove);
            }

            foreach (CanvasItemControlViewModelBase anchorToRemove in anchoredToRemove)
            {
                RemoveItem(anchorToRemove);
            }

            try
            {
                await SubmitChangesWithNotificationsAsync();
            }
            catch (Exception)
            {
                // The submit method has already traced the failure; an async void handler must
                // not let it reach the dispatcher.
            }
        }

        /// <summary>
        /// Builds a HashSet so each placement is removed and queued once, even when several paths
        /// reach it: placements returned by canvasGraphSource.RemoveFromWorkspace, every link
        /// attached to the item plus the links hanging off those links, and, for a link, its own
        /// association links.
        /// </summary>
        private void RemoveItem(CanvasItemControlViewModelBase viewModelToRemove)
        {
            if (viewModelToRemove == null)
            {
                return;
            }

            HashSet<CanvasItemControlViewModelBase> placementsToDelete = new HashSet<CanvasItemControlViewModelBase>();

            IList<CanvasItemControlViewModelBase> workspaceRemovals = canvasGraphSource.RemoveFromWorkspace(viewModelToRemove);
            foreach (var workspaceRemoval in workspaceRemovals)
            {
                placementsToDelete.Add(workspaceRemoval);
            }

            // For each attached link, the links attached to it or to its center anchor are
            // collected too, so no link is left pointing at a removed link.
            foreach (CanvasLinkControlViewModel canvasLink in GetCanvasLinks(viewModelToRemove).ToList())
            {
                foreach (CanvasLinkControlViewModel linkToRemove in CollectAssociationLinks(canvasLink))
                {
                    placementsToDelete.Add(linkToRemove);
                }

                placementsToDelete.Add(canvasLink);
            }

            if (viewModelToRemove is CanvasLinkControlViewModel)
            {
                foreach (CanvasLinkControlViewModel collectionModelLink in CollectAssociationLinks((viewModelToRemove as CanvasLinkControlViewModel)))
                {
                    placementsToDelete.Add(collectionModelLink);
                }
            }

            placementsToDelete.Add(viewModelToRemove);

            // Removing a link makes hidden end items visible again, so a card hidden behind the
            // link does not stay invisible once the link is gone.
            if (viewModelToRemove is CanvasLinkControlViewModel removedLink)
            {
                if (removedLink.Object1?.IsVisible == false)
                {
                    removedLink.Object1.IsVisible = true;
                }

                if (removedLink.Object2?.IsVisible == false)
                {
                    removedLink.Object2.IsVisible = true;
                }
            }

            // Anchor view models in the set reach RemoveViewModelItem but are skipped there.
            foreach (CanvasItemControlViewModelBase removePlacement in placementsToDelete)
            {
                RemoveViewModelItem(removePlacement);
            }

            CanvasPropellerDiagnostics.Information("Removed {0} canvas placements from workspace for {1}.", placementsToDelete.Count, viewModelToRemove.TypedWrappedObject?.ModelObject?.Id);
        }

        /// <summary>
        /// Returns the links attached to the given link and to its center anchor, with duplicates
        /// removed. Example: link L has center anchor A, and link X is returned for both L and A;
        /// the result holds X once.
        /// </summary>
        private IList<CanvasLinkControlViewModel> CollectAssociationLinks(CanvasLinkControlViewModel primaryLink)
        {
            var anchorLinks = new List<CanvasLinkControlViewModel>();

            anchorLinks.AddRange(GetCanvasLinks(primaryLink));

            if (primaryLink?.CenterAnchor != null)
            {
                anchorLinks.AddRange(GetCanvasLinks(primaryLink.CenterAnchor));
            }

            IList<CanvasLinkControlViewModel> linkedToRemove = anchorLinks
                .Distinct().ToList();

            return linkedToRemove;
        }

        /// <summary>
        /// Reverse lookup from a UI model to its placement view model. No match gives null, which
        /// RemoveViewModelItem ignores; more than one match throws.
        /// </summary>
        private void RemoveModelItem(CanvasItemBaseViewModel canvasItemBase)
        {
            var itemControlViewModelBase = ViewModelToUIModelMap.Where(item => (item.Value == canvasItemBase))
                .Select(item => item.Key).SingleOrDefault();
            RemoveViewModelItem(itemControlViewModelBase);
        }

        /// <summary>
        /// Anchors and null are never removed here. Otherwise the placement leaves Items, the
        /// view-model map and ViewModels, and its wrapped model is queued for deletion.
        /// </summary>
        private void RemoveViewModelItem(CanvasItemControlViewModelBase canvasItemViewModelBase)
        {
            if (canvasItemViewModelBase == null || canvasItemViewModelBase is CanvasAnchorControlViewModel)
            {
                return;
            }

            if (ViewModelToUIModelMap.ContainsKey(canvasItemViewModelBase))
            {
                Items.Remove(ViewModelToUIModelMap[canvasItemViewModelBase]);
                ViewModelToUIModelMap.Remove(canvasItemViewModelBase);
            }

            ViewModels.Remove(canvasItemViewModelBase);

            CanvasItemBaseViewModel canvasPlacement = canvasItemViewModelBase.TypedWrappedObject;

            // The Id check keeps one delete entry per placement when the same placement is reached
            // more than once, for example as a workspace removal and again as an attached link.
            if (canvasPlacement != null && !eventSourcingRequestManager.ItemsToDelete.Any(item => (item.Id == canvasPlacement.Id)))
            {
                eventSourcingRequestManager.AddDeleteModel(canvasPlacement);
            }
        }

        /// <summary>
        /// Only when the source link wraps a qualified relationship whose Object3 is an IList: the
        /// removed link's Object1 model is taken out of that list, a soft delete of that Object3
        /// entry is queued, and the link placement is removed. In any other case nothing happens,
        /// including the placement removal.
        /// </summary>
        private void DeleteLinkToLink(CanvasLinkControlViewModel linkToRemove, CanvasLinkControlViewModel sourceLink)
        {
            IKeyedObjectBase model = sourceLink?.TypedWrappedObject?.ModelObject;
            if (model is IQualifiedRelationship qualifiedRelationship)
            {
                IList object3List = qualifiedRelationship.Object3 as IList;
                if (object3List != null)
                {
                    IKeyedObjectBase objectToRemove = linkToRemove.Object1?.TypedWrappedObject?.ModelObject;
                    if (objectToRemove != null)
                    {
                        object3List.Remove(objectToRemove);
                        eventSourcingRequestManager.SoftDeleteRelationship(model, objectToRemove, nameof(IQualifiedRelationship.Object3));
                    }

                    RemoveItem(linkToRemove);
                }
            }
        }

        /// <summary>
        /// A null selection becomes an empty one, so the current selection is still cleared.
        /// </summary>
        public void OnDiagramSelectionChanged(IEnumerable<CanvasItemControlViewModelBase> selectedItems)
        {
            AddSelectedItems(selectedItems ?? Array.Empty<CanvasItemControlViewModelBase>(), true);
        }


        /// <summary>
        /// Returns early while suppressed. Otherwise CanvasPropertyPaneSelection.Collect splits the
        /// incoming items into keyed objects, a selected qualified link and a clear flag; a
        /// parameter that is not enumerable still fires the event, with an empty list and
        /// ClearPropertyPane false.
        /// </summary>
        private void ExecuteSelectionChanged(object parameter)
        {
            if (suppressSelectionGlobalEvent)
            {
                return;
            }

            IList<IKeyedObjectBase> selectedItems = new List<IKeyedObjectBase>();
            CanvasLinkControlViewModel selectedLink = null;
            bool clearPropertyPane = false;

            if (parameter is IEnumerable incomingItems)
            {
                CanvasPropertyPaneSelection.Collect(
                    incomingItems,
                    selectedItems,
                    out selectedLink,
                    out clearPropertyPane);
            }

            SelectionChangedEventArgs eventArgs = new SelectionChangedEventArgs(selectedItems)
            {
                SelectedQualifiedLink = selectedLink,
                ClearPropertyPane = clearPropertyPane
            };

            eventAggregator.FireAndForget(new EventData
                {
                    EventId = "SolreTro.Windows.Project.SelectionChanged",
                    Sender = this,
                    SenderScope = EventSenderScope.Canvas.ToString(),
                    EventArguments = eventArgs
                });
        }

        /// <summary>
        /// The previous flag is saved and restored in finally, so a caller that already suppressed
        /// events keeps them suppressed even if adding throws. Null and already selected items are
        /// skipped.
        /// </summary>
        private void AddSelectedItems(IEnumerable<CanvasItemControlViewModelBase> itemsToAdd, bool shouldClear)
        {
            if (itemsToAdd == null)
            {
                throw new ArgumentNullException(nameof(itemsToAdd));
            }

            bool previousSuppress = suppressSelectionGlobalEvent;
            try
            {
                suppressSelectionGlobalEvent = true;
                if (shouldClear)
                {
                    ClearSelectedItems();
                }

                foreach (var item in itemsToAdd)
                {
                    if (item != null && !SelectedItems.Contains(item))
                    {
                        SelectedItems.Add(item);
                    }
                }
            }
            finally
            {
                suppressSelectionGlobalEvent = previousSuppress;
            }

            // The event fires only if the caller was not suppressing. Example:
            // OnDiagramSelectionChanged with [A, A, null] clears the selection, leaves
            // SelectedItems as [A], and fires one event.
            if (!suppressSelectionGlobalEvent)
            {
                ExecuteSelectionChanged(SelectedItems);
            }
        }

        /// <summary>
        /// With no queued changes it logs and returns, so no request or notification is produced.
        /// </summary>
        private async Task SubmitChangesWithNotificationsAsync()
        {
            if (!eventSourcingRequestManager.HasChanges)
            {
                CanvasTracing.Information("[DefineLink]/Submit] skipped — HasChanges=false");
                return;
            }

            // Counts relationship creates whose name contains Object3, ignoring case; the count is
            // used only in the trace messages.
            int object3Creates = eventSourcingRequestManager.RelationshipsToCreate.Count(item =>
                item?.RelationshipName != null &&
                item.RelationshipName.IndexOf("Object3", StringComparison.OrdinalIgnoreCase) >= 0);

            CanvasTracing.Information(
                "[DefineLink]/Submit] flushing creates={0} updates={1} relCreates={2} object3RelCreates={3} softDeleteRels={4}",
                eventSourcingRequestManager.ItemsToCreate.Count,
                eventSourcingRequestManager.ItemsToUpdate.Count,
                eventSourcingRequestManager.RelationshipsToCreate.Count,
                object3Creates,
                eventSourcingRequestManager.RelationshipsToSoftDelete.Count);

            // The notification data is copied with ToList before CreateRequestAndClear, so it
            // reflects what was queued at this point. Added items are only visible placements
            // whose model is an IViewModelBase and not a relationship.
            IEnumerable<IKeyedObjectBase> addedToCanvasModelItems = eventSourcingRequestManager.ItemsToCreate
                .Where(item =>
                    (item is CanvasItemBaseViewModel) &&
                    (item as CanvasItemBaseViewModel).ModelObject is IViewModelBase &&
                    !((item as CanvasItemBaseViewModel).ModelObject is IRelationship) &&
                    (item as CanvasItemBaseViewModel).IsVisible)
                .Select(item => (item as CanvasItemBaseViewModel).ModelObject).ToList();
            // Canvas removals report the model ids of deleted placements, while the hard-delete
            // list below reports the deleted items' own ids, so one deleted placement appears in
            // both lists under different ids.
            IEnumerable<Guid> removedFromCanvasModelItemGuids = eventSourcingRequestManager.ItemsToDelete
                .Where(item =>
                    (item is CanvasItemBaseViewModel) && (item as CanvasItemBaseViewModel).ModelObject != null)
                .Select(item => (item as CanvasItemBaseViewModel).ModelObject.Id).ToList();
            IEnumerable<Guid> softDeletedFromProjectModelItemGuids = eventSourcingRequestManager.ItemsToSoftDelete
                .Select(item => item.Id).ToList();
            IEnumerable<Guid> hardDeletedFromProjectModelItemGuids = eventSourcingRequestManager.ItemsToDelete
                .Select(item => item.Id).ToList();

            // The stamp is applied before the request is built so that it is part of the same
            // submission.
            WorkspaceLastModifiedStamp.Apply(eventSourcingRequestManager);

            EventSourcingRequest request = eventSourcingRequestManager.CreateRequestAndClear();

            try
            {
                // The synchronous SubmitChanges call runs through AsyncHelper.RunAsync and is
                // awaited.
                await AsyncHelper.RunAsync(() => { projectService.SubmitChanges(request); });
                CanvasTracing.Information(
                    "[DefineLink|/Submit] projectService.SubmitChanges OK object3RelCreates={0}",
                    object3Creates);
            }
            catch (Exception exception)
            {
                CanvasTracing.Warning(
                    "[DefineLink|/Submit] projectService.SubmitChanges FAILED: {0}",
                    exception);
                // On failure the exception is rethrown after tracing, so none of the notifications
                // below is published, even though the request was already taken from the manager.
                throw;
            }

            // Each notification is sent only when its list is non-empty. Canvas added and removed
            // events carry model ids, and project removals carry soft-deleted and hard-deleted ids
            // separately.
            if (addedToCanvasModelItems.Count() != 0)
            {
                eventAggregator.FireAndForget(new EventData
                {
                    EventId = "SolreTro.Windows.Canvas.ItemAdded",
                    Sender = this,
                    SenderScope = EventSenderScope.Canvas.ToString(),
                    EventArguments = new CanvasItemsAddedEventArgs(addedToCanvasModelItems)
                });
            }

            if (removedFromCanvasModelItemGuids.Count() != 0)
            {
                eventAggregator.FireAndForget(new EventData()
                {
                    EventId = "SolreTro.Windows.Canvas.ItemRemoved",
                    Sender = this,
                    SenderScope = EventSenderScope.Canvas.ToString(),
                    EventArguments = new ItemsRemovedEventArgs(removedFromCanvasModelItemGuids)
                });
            }

            if (softDeletedFromProjectModelItemGuids.Count() != 0)
            {
                eventAggregator.FireAndForget(new EventData()
                {
                    EventId = "SolreTro.Windows.Project.ItemRemoved",
                    Sender = this,
                    SenderScope = EventSenderScope.Canvas.ToString(),
                    EventArguments = new ItemsRemovedEventArgs(softDeletedFromProjectModelItemGuids)
                });
            }

            if (hardDeletedFromProjectModelItemGuids.Count() != 0)
            {
                // Hard deletions use Publish, while the other notifications use FireAndForget.
                eventAggregator.Publish(new EventData()
                {
                    EventId = "SolreTro.Windows.Project.ItemRemoved",
                    Sender = this,
                    SenderScope = EventSenderScope.Canvas.ToString(),
                    EventArguments = new ItemsRemovedEventArgs(hardDeletedFromProjectModelItemGuids)
                });
            }

            // Runs only after a successful submit.
            PublishCanvasItemsToTables();
        }

        /// <summary>Creates a keyed base model as a canvas card node.</summary>
        public CanvasItemControlViewModel CreateNode(SolreTro.DataTypes.IKeyedObjectBase newObject,
            double top, double left, double height, double width)
        {
            // The drop model is used when GetDropModelObject returns one, otherwise the object as
            // given. Models that are not displayable as cards are traced and give null, so callers
            // must handle a null node.
            IKeyedObjectBase canvasModel = CanvasDragDropHandler.GetDropModelObject(newObject) ?? newObject;
            if (!CanvasDragDropHandler.IsDisplayableCanvasCardModel(canvasModel))
            {
                CanvasTracing.Information(
                    "CreateNode skipped empty or non-displayable model {0} Type={1}.",
                    newObject?.Id,
                    newObject?.GetType().Name ?? "null");
                return null;
            }

            CanvasItemViewModel canvasItemViewModel = CanvasItemViewModel.CreateWithDefaults();
            canvasItemViewModel.ModelObject = canvasModel;
            canvasItemViewModel.Top = top;
            canvasItemViewModel.Left = left;
            canvasItemViewModel.Height = height;
            canvasItemViewModel.Width = width;
            // A minimum height of 150 and a maximum width of 250 are always set, whatever size is
            // passed in.
            canvasItemViewModel.MinHeight = 150;
            canvasItemViewModel.MaxWidth = 250;
            canvasItemViewModel.IsVisible = true;

            return CreateNode(canvasItemViewModel);
        }

        /// <summary>
        /// Forces the placement visible and places the node at (Left, Top). It is added to the
        /// diagram only when GraphSource exists, and visibility is pushed to the tables only when
        /// not loading.
        /// </summary>
        private CanvasItemControlViewModel CreateNode(CanvasItemViewModel canvasItemViewModel)
        {
            canvasItemViewModel.IsVisible = true;

            CanvasItemControlViewModel newItem = new CanvasItemControlViewModel
            {
                Canvas = this,
                WrappedObject = canvasItemViewModel,
                Position = new Point(canvasItemViewModel.Left, canvasItemViewModel.Top),
                IsVisible = true
            };
            if (GraphSource != null)
            {
                GraphSource.AddNode(newItem);
            }
            if (!IsLoading)
            {
                PublishCanvasCardVisibilityToTables(newItem);
            }
            return newItem;
        }

        /// <summary>
        /// ResolveLink is tried first; if it gives no link, an existing link between the two cards
        /// is reused and made sure to be on the diagram. In both cases a qualified relationship
        /// gets Object3 filled from project metadata before its label text is refreshed. Returns
        /// null when neither path finds a link.
        /// </summary>
        public CanvasLinkControlViewModel CreateLink(CanvasItemControlViewModel object1, CanvasItemControlViewModel object2)
        {
            IKeyedObjectBase model1 = object1?.TypedWrappedObject?.ModelObject;
            IKeyedObjectBase model2 = object2?.TypedWrappedObject?.ModelObject;

            CanvasTracing.Information(
                "CreateLink {0} ({1}) -> {2} ({3}).",
                (model1 as IViewModelBase)?.DisplayDescription ?? model1?.Id.ToString(),
                model1?.GetType().Name ?? "null",
                (model2 as IViewModelBase)?.DisplayDescription ?? model2?.Id.ToString(),
                model2?.GetType().Name ?? "null");

            CanvasLinkControlViewModel linkViewModel = ResolveLink(object1, object2);
            if (linkViewModel != null)
            {
                AddCanvasLinkToGraph(linkViewModel);
                if (linkViewModel.TypedWrappedObject?.ModelObject is IQualifiedRelationship relationship)
                {
                    EnrichObject3FromProjectMetadata(relationship);
                    linkViewModel.RefreshLinkLabelText();
                }

                CanvasTracing.Information(
                    "CreateLink created {0} OnGraph={1}.",
                    linkViewModel.TypedWrappedObject?.ModelObject?.Id,
                    IsLinkOnDiagram(linkViewModel));
                return linkViewModel;
            }

            CanvasLinkControlViewModel existingCardLink = FindExistingCardLink(object1, object2);
            if (existingCardLink == null)
            {
                CanvasTracing.Information("CreateLink found no new or existing relationship.");
                return null;
            }

            EnsureLinkOnDiagram(existingCardLink);
            if (existingCardLink.TypedWrappedObject?.ModelObject is IQualifiedRelationship existingRelationship)
            {
                EnrichObject3FromProjectMetadata(existingRelationship);
                existingCardLink.RefreshLinkLabelText();
            }

            CanvasTracing.Information(
                "CreateLink reused existing {0} OnGraph={1}.",
                existingCardLink.TypedWrappedObject?.ModelObject?.Id,
                IsLinkOnDiagram(existingCardLink));
            return existingCardLink;
        }
        #endregion


    }

}
