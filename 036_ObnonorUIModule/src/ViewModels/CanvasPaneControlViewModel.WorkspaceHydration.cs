using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using SolreTro.DataTypes;
using SolreTro.Project.UI.ViewModel;
using SolreTro.Windows;
using SolreTro.Windows.Controls.ViewModels;

namespace Obnonor.UIModule.ViewModels
{
    public partial class CanvasPaneControlViewModel
    {
        /// <summary>
        /// The relationship models of the deferred links and link-to-links that are already known,
        /// once each; stubs that still wait for their full relationship are left out.
        /// </summary>
        private IKeyedObjectBase[] ResolvePendingWorkspaceRelationshipModels(IEnumerable<CanvasItemBaseViewModel> links)
        {
            return (links ?? Array.Empty<CanvasItemBaseViewModel>())
                .Select(link => link?.ModelObject)
                .Where(model => model is IRelationship && !CanvasPersistedLinkWiring.IsPersistedStub(model))
                .Distinct()
                .ToArray();
        }

        /// <summary>
        /// Shows the wait cursor over the whole application while the workspace loads.
        /// </summary>
        private static void ApplyWorkspaceWaitCursor(bool waiting)
        {
            Mouse.OverrideCursor = waiting ? Cursors.Wait : null;
        }

        /// <summary>
        /// True when the link joins the cards of the two model objects, in either direction.
        /// </summary>
        private static bool IsSameEndObjects(CanvasLinkControlViewModel link, IKeyedObjectBase item1, IKeyedObjectBase item2)
        {
            var object1Id = (link?.Object1 as CanvasItemControlViewModel)?.TypedWrappedObject?.ModelObject?.Id;
            var object2Id = (link?.Object2 as CanvasItemControlViewModel)?.TypedWrappedObject?.ModelObject?.Id;
            if (object1Id == null || object2Id == null)
            {
                return false;
            }

            return (object1Id == item1.Id && object2Id == item2.Id)
                || (object1Id == item2.Id && object2Id == item1.Id);
        }

        /// <summary>
        /// Adds the links between the visible cards that their loaded relationship collections
        /// hold; links the user hid stay hidden.
        /// </summary>
        private async Task ShowRelationshipsForVisibleCardsAsync()
        {
            var visibleCards = canvasGraphSource.CanvasItems
                .OfType<CanvasItemControlViewModel>()
                .Where(item => item != null && item.IsVisible && item.TypedWrappedObject?.ModelObject != null)
                .ToList();
            if (visibleCards.Count == 0)
            {
                return;
            }

            var modelObjects = visibleCards
                .Select(item => (object)item.TypedWrappedObject.ModelObject)
                .Distinct()
                .ToList();

            // Relationship collections load before their endpoints, and both before the links are
            // resolved, as for dropped cards.
            await LoadRelationshipCollectionsAsync(modelObjects);
            await HydrateLoadedRelationshipEndpointsAsync(modelObjects);

            foreach (var card in visibleCards)
            {
                ResolveAndAddDiscoveredCardLinks(card);
            }
        }

        /// <summary>
        /// Shows or hides the first-level relationships of the card (or link) the command was
        /// raised on, as the card's propeller does.
        /// </summary>
        protected Task ExecuteViewRelationshipsCommandAsync(object parameter)
        {
            var selector = (parameter as DependencyObject)?.FindParent(typeof(Selector)) as Selector;

            var card = ResolveCardFromCommandParameter(parameter);
            if (card != null)
            {
                return ToggleFirstLevelLinkVisibilityAsync(card, selector);
            }

            var link = parameter as CanvasLinkControlViewModel
                ?? (parameter as FrameworkElement)?.DataContext as CanvasLinkControlViewModel;
            if (link != null)
            {
                return ToggleFirstLevelLinkVisibilityAsync(link, selector);
            }

            return Task.CompletedTask;
        }

        private sealed partial class CardPaintContext
        {
            /// <summary>
            /// Paints the cards whose model arrived with this batch, and counts the batch in the
            /// card progress.
            /// </summary>
            internal async Task PatchCardsFromMergedPayloadsAsync(RelatedLoadProgress batch)
            {
                var owner = hydrationContext.owner;
                var hydrateProgress = hydrationContext.hydrateProgress;

                hydrateProgress.CardRelatedCompleted = batch.CompletedCount;
                hydrateProgress.CardRelatedTotal = Math.Max(hydrateProgress.CardRelatedTotal, batch.TotalCount);

                paintFilter ??= IsWaitingAndNewlyPainted;
                var newlyPainted = hydrationContext.cardItems.Where(paintFilter).ToList();
                if (newlyPainted.Count > 0)
                {
                    await owner.PaintHydratedCardsInChunksAsync(newlyPainted, hydrateProgress);
                    return;
                }

                owner.RefreshWorkspaceHydrateStatus(hydrateProgress);
                await owner.FlushWorkspaceUiRefreshAsync();
            }
        }

        /// <summary>
        /// Loads what the lines of the workspace show of their end objects before the lines are
        /// drawn.
        /// </summary>
        private static class RelationshipDisplayDataLoader
        {
            /// <summary>
            /// Loads the missing end objects of the relationships, then the display data of all
            /// end objects, counting both in the extra-related progress.
            /// </summary>
            internal static async Task EnsureParentDisplayDataAsync(
                IViewModelLoader viewModelLoader,
                IKeyedObjectBase[] relationships,
                Dispatcher dispatcher,
                WorkspaceHydrateProgress hydrateProgress)
            {
                var relationshipsNeedingEndpoints = relationships
                    .OfType<IRelationship>()
                    .Where(relationship => relationship.Object1 == null || relationship.Object2 == null)
                    .Cast<object>()
                    .ToArray();

                var parents = new List<object>();
                var endpointsTotal = relationshipsNeedingEndpoints.Length;
                hydrateProgress.ExtraRelatedTotal = endpointsTotal + relationships.Length;

                if (endpointsTotal > 0)
                {
                    IProgress<RelatedLoadProgress> endpointProgress = dispatcher == null
                        ? null
                        : new DispatcherProgress<RelatedLoadProgress>(dispatcher, batch =>
                        {
                            hydrateProgress.ExtraRelatedCompleted = Math.Min(endpointsTotal, batch.CompletedCount);
                        });
                    await viewModelLoader.LoadRelationshipEndpointsAsync(relationshipsNeedingEndpoints, endpointProgress);
                }

                hydrateProgress.ExtraRelatedCompleted = endpointsTotal;

                foreach (var relationship in relationships.OfType<IRelationship>())
                {
                    if (relationship.Object1 != null)
                    {
                        parents.Add(relationship.Object1);
                    }

                    if (relationship.Object2 != null)
                    {
                        parents.Add(relationship.Object2);
                    }
                }

                await CardDisplayDataLoader.LoadAsync(viewModelLoader, parents.Distinct());
                hydrateProgress.ExtraRelatedCompleted = hydrateProgress.ExtraRelatedTotal;
            }
        }
    }
}
