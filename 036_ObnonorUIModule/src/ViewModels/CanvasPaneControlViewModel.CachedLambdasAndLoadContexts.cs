/*
 * Loads a canvas's items and fills in their cards in stages. A load context fetches the canvas
 * items from the UI container service and maps each returned object to its view model with
 * AutoMapper. A hydration context then places empty card shells, yields for a first paint, and
 * loads every card's ModelObject; loaded cards are patched through a paint context as progress
 * arrives. It then paints any cards still left, publishes the displayable models to the chooser
 * catalog and hands them on to link hydration. The paint context and hydration context point at
 * each other and share the sets of card ids that decide which cards still need painting.
 */
using AutoMapper;
using Obnonor.UIModule.Diagnostics;
using SolreTro;
using SolreTro.Project.UI.ViewModel;
using SolreTro.Windows.Controls;
using SolreTro.Windows.Controls.ViewModels;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;

namespace Obnonor.UIModule.ViewModels
{
    public partial class CanvasPaneControlViewModel : WrappedUIViewModel, ICanvas, ICanvasDefineLinkHost, ICanvasVisibilityHost
    {
        /// <summary>
        /// A holder of static delegate fields, which stay null until assigned, plus stateless
        /// predicate and selector methods. Because the methods read no instance state, any delegate
        /// bound through the shared Instance behaves the same.
        /// </summary>
        [Serializable]
        private sealed class CachedLambdas
        {
            /// <summary>
            /// The single shared instance through which the instance methods below can be bound as
            /// delegates.
            /// </summary>
            public static readonly CachedLambdas Instance = new CachedLambdas();

            public static Predicate<object> ObjectFilter1;

            public static Predicate<object> ObjectFilter2;

            public static Predicate<object> ObjectFilter3;

            public static Predicate<object> ObjectFilter4;

            public static Predicate<object> ObjectFilter5;

            public static Predicate<object> ObjectFilter6;

            public static Func<CanvasItemViewModel, bool> HasModelObjectFunc;

            public static Func<CanvasItemViewModel, bool> HasModelObjectLinkFunc;

            public static Func<CanvasItemViewModel, bool> IsWaitingForModelObjectFunc;

            public static Func<CanvasItemViewModel, Guid> GetIdFunc;

            public static Func<CanvasItemViewModel, bool> HasLoadedModelObjectFunc;

            public static Func<CanvasItemViewModel, SolreTro.DataTypes.IKeyedObjectBase> GetModelObjectFunc;

            public static Func<SolreTro.DataTypes.IKeyedObjectBase, bool> IsDisplayableCardModelFunc;

            public static Func<CanvasItemViewModel, SolreTro.DataTypes.IKeyedObjectBase> ItemModelSelector;

            public static Func<SolreTro.DataTypes.IKeyedObjectBase, bool> ModelFilter1;

            public static Action UiAction;

            public static Func<CanvasItemViewModel, bool> ItemFilter;

            public static Func<CanvasLinkViewModel, bool> LinkFilter1;

            public static Func<CanvasLinkViewModel, bool> LinkFilter2;

            public static Func<CanvasLinkViewModel, SolreTro.DataTypes.IKeyedObjectBase> LinkModelSelector;

            public static Func<CanvasItemControlViewModel, bool> CardFilter1;

            public static Func<CanvasItemControlViewModelBase, bool> CardBaseFilter1;

            public static Func<CanvasItemControlViewModelBase, bool> CardBaseFilter2;

            public static Func<CanvasItemControlViewModelBase, bool> CardBaseFilter3;

            public static Func<CanvasItemControlViewModelBase, bool> CardBaseFilter4;

            public static Func<CanvasItemControlViewModel, bool> CardFilter2;

            public static Func<CanvasLinkViewModel, bool> LinkFilter3;

            public static Func<PropertyInfo, bool> PropertyFilter1;

            public static Func<PropertyInfo, bool> PropertyFilter2;

            public static Func<CanvasItemControlViewModel, Guid> CardIdSelector;

            public static Func<Guid, bool> IdFilter;

            public static Func<CanvasLinkControlViewModel, bool> LinkControlFilter1;

            public static Func<CanvasLinkControlViewModel, bool> IsNonAssociationLineFunc;

            public static Func<CanvasLinkControlViewModel, bool> IsAssociationLineFunc;

            public static Func<CanvasLinkControlViewModel, bool> HasAssociationsFunc;

            public static Func<PropertyInfo, bool> PropertyFilter3;

            public static Func<PropertyInfo, (PropertyInfo UiProperty, PropertyInfo ModelProperty)> PropertyPairSelector;

            public static Func<(PropertyInfo UiProperty, PropertyInfo ModelProperty), bool> PropertyPairFilter;

            public static Func<PropertyInfo, bool> PropertyFilter4;

            public static Func<PropertyInfo, string> PropertyNameSelector;

            public static Func<PropertyInfo, bool> PropertyFilter5;

            public static Func<CanvasItemControlViewModel, bool> IsVisibleCardWithModelFunc;

            public static Func<CanvasItemControlViewModel, object> GetCardModelObjectFunc;

            public static Func<object, bool> IsNotNullFunc;

            public static Func<CanvasLinkControlViewModel, bool> LinkControlFilter2;

            public static Func<CanvasLinkControlViewModel, bool> LinkControlFilter3;

            public static Func<CanvasLinkControlViewModel, bool> LinkControlFilter4;

            public static Func<KeyValuePair<CanvasItemControlViewModelBase, CanvasItemBaseViewModel>,
                CanvasItemControlViewModelBase> CardBaseKeySelector1;

            public static Func<CanvasItemControlViewModelBase, bool> CardBaseFilter5;

            public static Func<CanvasItemControlViewModelBase, bool> CardBaseFilter6;

            public static Func<KeyValuePair<CanvasItemControlViewModelBase, CanvasItemBaseViewModel>,
                CanvasItemControlViewModelBase> CardBaseKeySelector2;

            public static Func<SolreTro.DataTypes.ObjectRelationship, bool> RelationshipFilter;

            public static Func<SolreTro.DataTypes.IKeyedObjectBase, bool> ModelFilter2;

            public static Func<SolreTro.DataTypes.IKeyedObjectBase, SolreTro.DataTypes.IKeyedObjectBase>
                ModelSelector;

            public static Func<SolreTro.DataTypes.IKeyedObjectBase, bool> ModelFilter3;

            public static Func<SolreTro.DataTypes.IKeyedObjectBase, Guid> ModelIdSelector1;

            public static Func<SolreTro.DataTypes.IKeyedObjectBase, Guid> ModelIdSelector2;

            public static Func<SolreTro.DataTypes.IKeyedObjectBase, Guid> ModelIdSelector3;

            public static Func<CanvasItemControlViewModel, bool> CardFilter3;

            public static Func<CanvasItemControlViewModel, object> CardModelSelector;

            public static Func<object, bool> ObjectFilter7;

            public static Func<CanvasLinkViewModel, bool> LinkFilter4;

            /// <summary>
            /// There is no null guard, so a null item throws NullReferenceException here.
            /// </summary>
            internal bool HasModelObject(CanvasItemViewModel item)
            {
                return item.ModelObject != null;
            }

            internal bool HasModelObjectLink(CanvasItemViewModel item)
            {
                return item.ModelObjectLink != null;
            }

            /// <summary>
            /// A null item returns false, so null entries never count as waiting. This is the same
            /// test used inline when building cardsWaitingForModel in HydrateCardsAsync.
            /// </summary>
            internal bool IsWaitingForModelObject(CanvasItemViewModel item)
            {
                return item != null && item.ModelObject == null;
            }

            internal Guid GetId(CanvasItemViewModel item)
            {
                return item.Id;
            }

            /// <summary>
            /// This is the same test as HasModelObject and also throws on a null item.
            /// </summary>
            internal bool HasLoadedModelObject(CanvasItemViewModel item)
            {
                return item.ModelObject != null;
            }

            internal SolreTro.DataTypes.IKeyedObjectBase GetModelObject(CanvasItemViewModel item)
            {
                return item.ModelObject;
            }

            /// <summary>
            /// Delegates to CanvasDragDropHandler.IsDisplayableCanvasCardModel, the same check
            /// HydrateCardsAsync uses to choose which loaded models to publish.
            /// </summary>
            internal bool IsDisplayableCardModel(SolreTro.DataTypes.IKeyedObjectBase item)
            {
                return CanvasDragDropHandler.IsDisplayableCanvasCardModel(item);
            }

            /// <summary>
            /// A null link returns false here and in IsAssociationLine, so a null is counted as
            /// neither kind.
            /// </summary>
            internal bool IsNonAssociationLine(CanvasLinkControlViewModel item)
            {
                return item != null && !item.IsAssociationLine;
            }

            internal bool IsAssociationLine(CanvasLinkControlViewModel item)
            {
                return item != null && item.IsAssociationLine;
            }

            /// <summary>
            /// There is no null guard; a null link throws NullReferenceException.
            /// </summary>
            internal bool HasAssociations(CanvasLinkControlViewModel item)
            {
                return item.HasAssociations;
            }

            /// <summary>
            /// The ?. makes a visible card with a null TypedWrappedObject return false instead of
            /// throwing. A hidden card returns false without its wrapped object ever being read.
            /// </summary>
            internal bool IsVisibleCardWithModel(CanvasItemControlViewModel card)
            {
                if (card != null && card.IsVisible)
                    return card.TypedWrappedObject?.ModelObject != null;

                return false;
            }

            /// <summary>
            /// Dereferences without guards, so it only suits cards that have already passed
            /// IsVisibleCardWithModel or an equivalent check.
            /// </summary>
            internal object GetCardModelObject(CanvasItemControlViewModel card)
            {
                return card.TypedWrappedObject.ModelObject;
            }

            internal bool IsNotNull(object item)
            {
                return item != null;
            }
        }

        /// <summary>
        /// The caller must set owner and typedCanvasPane before LoadCanvasItems runs, and mapper
        /// before MapCanvasItem runs. canvasItemsResponse stays null until LoadCanvasItems has run.
        /// </summary>
        private sealed class CanvasItemsLoadContext
        {
            public SolreTro.Api.Dto.Workspace.GetCanvasItemsResponse canvasItemsResponse;

            public CanvasPaneControlViewModel owner;

            public CanvasPaneViewModel typedCanvasPane;

            public AutoMapper.IMapper mapper;

            internal void LoadCanvasItems()
            {
                // The "B" GUID format sends the pane id as 32 hex digits with hyphens inside
                // braces, for example {00000000-0000-0000-0000-000000000000}.
                canvasItemsResponse = owner.uiContainerService.GetCanvasItems(new SolreTro.Api.Dto.Workspace.GetCanvasItemsRequest
                {
                    CanvasId = typedCanvasPane.Id.ToString("B")
                });
            }

            internal CanvasItemBaseViewModel MapCanvasItem(object item)
            {
                // The target type comes from the item's runtime type, not the declared object
                // type, so each DTO subclass maps to its own view-model class.
                Type type = item.GetType().GetViewModelType();
                // Mapping uses the runtime source type so AutoMapper picks the map for the
                // concrete DTO. The cast throws if the mapped result is not a
                // CanvasItemBaseViewModel.
                CanvasItemBaseViewModel canvasItemBaseViewModel =
                    (CanvasItemBaseViewModel) mapper.Map(item, item.GetType(), type);
                // Set after mapping, so the pane reference is never taken from the DTO. The cast
                // throws InvalidCastException if the owner wraps anything other than a
                // CanvasPaneViewModel.
                canvasItemBaseViewModel.ParentCanvas = (CanvasPaneViewModel) owner.WrappedObject;
                // Runs last, after ParentCanvas is set, and receives both the source DTO and the
                // new view model.
                CanvasPersistedLinkWiring.ApplyPersistedIds(item, canvasItemBaseViewModel);
                return canvasItemBaseViewModel;
            }
        }

        /// <summary>
        /// Every field is set by the caller before HydrateCardsAsync runs. refreshAfterModelObjects
        /// may be left null and is filled in on first use.
        /// </summary>
        private sealed class CardHydrationContext
        {
            public CanvasPaneControlViewModel owner;

            public IList<CanvasItemViewModel> cardItems;

            public HashSet<Guid> materializedCardIds;

            public WorkspaceHydrateProgress hydrateProgress;

            public Dispatcher dispatcher;

            /// <summary>
            /// Only read here to log the LoadCardModelObjects timing entry.
            /// </summary>
            public int cardsAlreadySet;

            public Stopwatch workspaceWave;

            public ICollection<CanvasLinkViewModel> deferredLinks;

            public ICollection<CanvasLinkToLinkViewModel> deferredLinksToLinks;

            public Action refreshAfterModelObjects;

            internal async Task HydrateCardsAsync()
            {
                // Starts empty so the catch block has a valid sequence to pass on if a failure
                // happens before the models are collected.
                IEnumerable<object> hydratedModels = System.Array.Empty<object>();
                try
                {
                    // The back reference lets the progress callback and IsUnpainted reach this
                    // hydration context.
                    var paintContext = new CardPaintContext();
                    paintContext.hydrationContext = this;
                    // The shells are placed, refreshed and reported before the first flush, so the
                    // canvas can draw empty cards before any model data exists.
                    await owner.PlaceCardShellsAsync(cardItems, materializedCardIds, hydrateProgress);
                    owner.RefreshHydratedCardDisplays(cardItems);
                    owner.RefreshWorkspaceHydrateStatus(hydrateProgress);
                    owner.LogWorkspaceHydrateTiming(
                        hydrateProgress,
                        "PlaceCardShells",
                        $"OnGraph={owner.canvasGraphSource.CanvasItems.OfType<CanvasItemControlViewModel>().Count()}");
                    // The flush runs with no follow-up action; the next log entry records it as
                    // the first-paint yield.
                    await owner.FlushWorkspaceUiRefreshAsync(null);

                    owner.LogWorkspaceHydrateTiming(hydrateProgress, "FirstPaintYield", null);

                    // Both sets are built before LoadRelatedAsync starts, because the progress
                    // callback reads them. The snapshot holds only cards whose ModelObject is
                    // still null at this point; cards that were already loaded are never in it.
                    paintContext.paintedCardIds = new HashSet<Guid>();
                    paintContext.cardsWaitingForModel = new HashSet<Guid>(cardItems
                        .Where(item => item != null &&
                                      item.ModelObject == null)
                        .Select(item => item.Id));

                    // Loads the ModelObject property of every card. Each progress report goes
                    // through a DispatcherProgress built on the stored dispatcher to the paint
                    // context's PatchCardsFromMergedPayloadsAsync, so cards can be patched while
                    // loading goes on.
                    await owner.viewModelLoader.LoadRelatedAsync(
                        cardItems,
                        nameof(CanvasItemViewModel.ModelObject),
                        new DispatcherProgress<RelatedLoadProgress>(dispatcher, paintContext.PatchCardsFromMergedPayloadsAsync));

                    owner.LogWorkspaceHydrateTiming(
                        hydrateProgress,
                        "LoadCardModelObjects",
                        $"Cards={cardItems.Count} AlreadySet={cardsAlreadySet}");

                    // ??= stores the bound method in the field on first use, so later runs reuse
                    // the same delegate.
                    await owner.FlushWorkspaceUiRefreshAsync(refreshAfterModelObjects ??= RefreshAfterModelObjects);

                    // Counts the cards that now have a model; with 10 cards of which 7 loaded, the
                    // log shows SetAfterLoad=7.
                    int setAfterLoad = cardItems.Count(item =>
                        item.ModelObject != null);
                    owner.LogWorkspaceHydrateTiming(
                        hydrateProgress,
                        "RefreshCardDisplaysAfterModelObjects",
                        $"SetAfterLoad={setAfterLoad}");

                    // ToArray fixes one snapshot, so the count, the catalog publish and the link
                    // scheduling below all see the same models without running the query again.
                    hydratedModels = cardItems
                        .Select(item => item.ModelObject)
                        .Where(item => CanvasDragDropHandler.IsDisplayableCanvasCardModel(item))
                        .ToArray();

                    // Picks up loaded cards that the progress callback did not paint. For example,
                    // with 5 cards where 2 had models from the start and 3 loaded later, of which
                    // progress painted 2, this yields the 2 preloaded cards plus 1, so 3 in all.
                    var unpaintedCards = cardItems
                        .Where(paintContext.IsUnpainted)
                        .ToList();
                    // Chunked painting is skipped when every loaded card was already painted.
                    if (unpaintedCards.Count > 0)
                        await owner.PaintHydratedCardsInChunksAsync(unpaintedCards, hydrateProgress);

                    owner.LogWorkspaceHydrateTiming(
                        hydrateProgress,
                        "LoadCardDisplayData",
                        $"Models={hydratedModels.Count()}");
                    owner.RefreshWorkspaceHydrateStatus(hydrateProgress);

                    // Publishing comes before the next log entry, so its CatalogItems count
                    // includes these models; a null catalog or Items logs 0.
                    owner.PublishWorkspaceObjectsToCatalog(hydratedModels);
                    owner.LogWorkspaceBlackboardProgress("cards", hydratedModels, workspaceWave);

                    owner.LogWorkspaceHydrateTiming(
                        hydrateProgress,
                        "PublishCardsToChooser",
                        $"CatalogItems={owner.chooserObjectCatalog?.Items?.Count ?? 0}");

                    // Links are hydrated only after the cards and receive the hydrated models. Any
                    // exception thrown while scheduling also falls into the catch below.
                    owner.ScheduleWorkspaceLinksHydration(
                        hydrateProgress,
                        deferredLinks,
                        deferredLinksToLinks,
                        hydratedModels,
                        workspaceWave);
                }
                catch (Exception exception)
                {
                    // Any failure in the steps above is logged as a warning and the hydration is
                    // still completed. The models passed on are whatever had been collected by
                    // then, which is empty if the failure came before they were gathered.
                    CanvasTracing.Warning(
                        "Workspace card hydrate failed. {0}",
                        exception);
                    owner.CompleteWorkspaceHydration(
                        hydratedModels,
                        deferredLinks,
                        deferredLinksToLinks,
                        workspaceWave);
                }
            }

            /// <summary>
            /// The same refresh pair that runs after the shells are placed. It is used as the
            /// follow-up action of the flush after the models load.
            /// </summary>
            internal void RefreshAfterModelObjects()
            {
                owner.RefreshHydratedCardDisplays(cardItems);
                owner.RefreshWorkspaceHydrateStatus(hydrateProgress);
            }
        }

        private sealed partial class CardPaintContext
        {
            /// <summary>
            /// Ids of the cards that had no model when loading began; only these can be painted by
            /// IsWaitingAndNewlyPainted.
            /// </summary>
            public HashSet<Guid> cardsWaitingForModel;

            /// <summary>
            /// Ids already painted. Entries are added by IsWaitingAndNewlyPainted and checked by
            /// IsUnpainted.
            /// </summary>
            public HashSet<Guid> paintedCardIds;

            public CardHydrationContext hydrationContext;

            public Func<CanvasItemViewModel, bool> paintFilter;

            /// <summary>
            /// The checks short-circuit, so Add runs only for a loaded card that was waiting. Add
            /// returns true only the first time, which records the id; a second call for the same
            /// card returns false, so each card is painted once.
            /// </summary>
            internal bool IsWaitingAndNewlyPainted(CanvasItemViewModel item)
            {
                return item?.ModelObject != null &&
                       cardsWaitingForModel.Contains(item.Id) &&
                       paintedCardIds.Add(item.Id);
            }

            /// <summary>
            /// Read-only: unlike IsWaitingAndNewlyPainted it never adds to paintedCardIds, and a
            /// null item or one without a model returns false.
            /// </summary>
            internal bool IsUnpainted(CanvasItemViewModel item)
            {
                return item?.ModelObject != null &&
                       !paintedCardIds.Contains(item.Id);
            }
        }
    }
}
