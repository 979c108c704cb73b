/*
 * Writes verbose traces of the canvas build and resolves model objects to the canvas view models
 * that show them. The logging methods return at once unless verbose canvas tracing is on. They
 * count cards, parent lines and association lines, along with relationship-hydration counters kept
 * in fields of this class. A qualified relationship on a link is mapped from a model type to its
 * view model type through AutoMapper, and its Object3 entries get descriptions filled in from the
 * project metadata lists. Hydration tries local endpoint loading first and falls back to a project
 * service fetch, while lookups search the graph source before the ViewModels collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using AutoMapper;
using Obnonor.UIModule.Diagnostics;
using SolreTro;
using SolreTro.Api.Dto.Project;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DependencyInjection;
using SolreTro.Project.UI.ViewModel;
using SolreTro.Security;
using SolreTro.Threading;
using SolreTro.Windows.Controls;
using SolreTro.Windows.Controls.ViewModels;
using Unity;
using Link = SolreTro.DataTypes.Link;

namespace Obnonor.UIModule.ViewModels
{
    public partial class CanvasPaneControlViewModel : SolreTro.Windows.Controls.ViewModels.WrappedUIViewModel, ICanvas, ICanvasDefineLinkHost, ICanvasVisibilityHost
    {
        /// <summary>
        /// The phase label ties each summary line and each per-line trace to one build stage, so
        /// stages can be compared in the log.
        /// </summary>
        private void LogCanvasBuild(string phase)
        {
            // Returning early spares the list building and per-item enumeration below whenever
            // verbose tracing is off.
            if (!Diagnostics.CanvasTracing.ShouldTrace(TraceEventType.Verbose))
            {
                return;
            }

            // A missing graph source or item collection yields an empty list, so the card count
            // logs as 0 instead of throwing.
            var cards = canvasGraphSource?.CanvasItems?.OfType<CanvasItemControlViewModel>().ToList()
                        ?? new List<CanvasItemControlViewModel>();
            var links = GetAllCanvasLinks().ToList();
            // Null links are left out of both groups but still counted in links.Count, so links
            // can exceed parentLines plus associationLines.
            var parentLinks = links.Where(item => item != null && !item.IsAssociationLine).ToList();
            var associationLines = links.Where(item => item != null && item.IsAssociationLine).ToList();

            // The linesWithPropeller count covers parent lines only, those whose HasAssociations
            // is true.
            CanvasTracing.Verbose(
                "Canvas build {0}: cards={1} links={2} parentLines={3} associationLines={4} linesWithPropeller={5}. Log={6}.",
                phase,
                cards.Count,
                links.Count,
                parentLinks.Count,
                associationLines.Count,
                parentLinks.Count(item => item.HasAssociations),
                CanvasTracing.GetCurrentLogFilePath());

            // No elapsed time is passed here, so totalElapsedMs prints as "-" in this summary.
            LogRelationshipHydrateVisualization();

            foreach (var card in cards)
            {
                CanvasTracing.Verbose(
                    "  Card {0} Type={1} Visible={2} HasRelationships={3}.",
                    card.TypedWrappedObject?.ModelObject?.Id,
                    card.TypedWrappedObject?.ModelObject?.GetType().Name ?? "null",
                    card.IsVisible,
                    card.HasRelationships);
            }

            foreach (var parentLink in parentLinks)
            {
                LogParentLinePropeller(phase, parentLink);
            }

            foreach (var associationLine in associationLines)
            {
                CanvasTracing.Verbose(
                    "  Association line Visible={0} OnGraph={1} Object1={2} Object2={3} Model={4}.",
                    associationLine.IsVisible,
                    IsLinkOnDiagram(associationLine),
                    associationLine.Object1?.Id,
                    associationLine.Object2?.Id,
                    associationLine.TypedWrappedObject?.ModelObject?.Id);
            }
        }

        /// <summary>
        /// The counters are fields shared with relationship hydration, so this shows their running
        /// totals at the moment of the call.
        /// </summary>
        private void LogRelationshipHydrateVisualization(long? elapsedMs = null)
        {
            if (!Diagnostics.CanvasTracing.ShouldTrace(TraceEventType.Verbose))
            {
                return;
            }

            CanvasTracing.Verbose(
                "Relationship hydrate viz: fetches={0} cacheHits={1} prefetchMs={2} qualifiedLines={3} skippedNonQualified={4} totalElapsedMs={5}.",
                objectRelationshipsFetches,
                objectRelationshipsCacheHits,
                objectRelationshipsPrefetchMs,
                qualifiedParentLinesHydrated,
                nonQualifiedParentLinesSkipped,
                elapsedMs?.ToString() ?? "-");
        }

        private void LogParentLinePropeller(string phase, CanvasLinkControlViewModel link)
        {
            // A null link is skipped silently, because the caller passes every parent link without
            // checking.
            if (link == null || !Diagnostics.CanvasTracing.ShouldTrace(TraceEventType.Verbose))
            {
                return;
            }

            var model = link.TypedWrappedObject?.ModelObject;
            // A model that is not an IQualifiedRelationship yields null here, which logs
            // IsQualified=False and describes a null Object3.
            var qualifiedRelationship = model as IQualifiedRelationship;
            CanvasTracing.Verbose(
                "  Line {0} phase={1} Type={2} Visible={3} OnGraph={4} IsQualified={5} Object3={6} HasObject3={7} CanvasDefined={8} HasAssociations={9} Object1={10} Object2={11}.",
                model?.Id,
                phase,
                model?.GetType().Name ?? "null",
                link.IsVisible,
                IsLinkOnDiagram(link),
                qualifiedRelationship != null,
                DescribeObject3(qualifiedRelationship?.Object3),
                CanvasLinkControlViewModel.HasObject3Qualifiers(qualifiedRelationship),
                HasDefinedAssociations(link),
                link.HasAssociations,
                link.Object1?.TypedWrappedObject?.ModelObject?.Id,
                link.Object2?.TypedWrappedObject?.ModelObject?.Id);
        }

        private static string DescribeObject3(object object3)
            => CanvasQualifiedRelationship.DescribeObject3(object3);

        /// <summary>
        /// Returns null when the link's model is not a qualified relationship. Otherwise it returns
        /// the object left on the link, and enrichment always runs on that returned object.
        /// </summary>
        private IQualifiedRelationship CoerceQualifiedRelationshipOnLink(CanvasLinkControlViewModel targetLink)
        {
            var qualifiedRelationship = (targetLink?.TypedWrappedObject?.ModelObject) as IQualifiedRelationship;
            if (qualifiedRelationship == null)
            {
                return null;
            }

            var instance = CoerceModelObjectToViewModel(qualifiedRelationship);
            // The coercion returns the same instance when the type is not a ".Model." type or has
            // no concrete view model type. In that case the link keeps its model and only
            // enrichment runs.
            if (instance is IQualifiedRelationship coerced && !ReferenceEquals(instance, qualifiedRelationship))
            {
                // The Object3 helper gets both objects before the link's model is swapped, so the
                // original object is still at hand for it.
                CanvasQualifiedRelationship.PreserveObject3IfTargetEmpty(qualifiedRelationship, coerced);
                targetLink.TypedWrappedObject.ModelObject = instance;
                EnrichObject3FromProjectMetadata(coerced);
                return coerced;
            }

            EnrichObject3FromProjectMetadata(qualifiedRelationship);
            return qualifiedRelationship;
        }

        /// <summary>
        /// Builds an Id-to-metadata map from every project list, then walks the Object3 entries. An
        /// entry matching an item with a non-blank description is patched in one of three ways,
        /// tried in order: through the IMetadataItem interface, through a writable Description
        /// property, or by replacing the list element.
        /// </summary>
        private void EnrichObject3FromProjectMetadata(IQualifiedRelationship qualifiedRelationship)
        {
            // Object3 must be enumerable; a single non-collection value, or missing metadata
            // lists, leaves the relationship unchanged.
            var rawObject3 = (qualifiedRelationship?.Object3) as IEnumerable;
            if (rawObject3 == null || ProjectMetadata?.Lists == null)
            {
                return;
            }

            var metadataById = new Dictionary<Guid, IMetadataItem>();
            foreach (var list in ProjectMetadata.Lists)
            {
                if (list?.Items == null)
                {
                    continue;
                }

                foreach (var item in list.Items)
                {
                    if (item == null || item.Id == Guid.Empty)
                    {
                        continue;
                    }

                    // When an Id appears in several lists, the first item found wins and later
                    // duplicates are ignored.
                    if (!metadataById.ContainsKey(item.Id))
                    {
                        metadataById[item.Id] = item;
                    }
                }
            }

            // With no usable Ids there is nothing to match, so the entries are not copied or
            // walked.
            if (metadataById.Count == 0)
            {
                return;
            }

            var object3List = qualifiedRelationship.Object3 as IList;
            // The entries are copied to a list so that replacing an element of object3List below does
            // not break the enumeration, and so that index i stays aligned with object3List.
            var entries = rawObject3.Cast<object>().ToList();
            for (var i = 0; i < entries.Count; i++)
            {
                var entry = entries[i];
                if (!(entry is IKeyedObjectBase keyed) || keyed.Id == Guid.Empty ||
                    !metadataById.TryGetValue(keyed.Id, out var metadataItem) ||
                    string.IsNullOrWhiteSpace(metadataItem.Description))
                {
                    // Entries without an Id, without a matching metadata item, or whose match has
                    // a blank description are left as they are.
                    continue;
                }

                if (entry is IMetadataItem mutable)
                {
                    // An existing non-blank description is never overwritten. Such an entry is
                    // then skipped, not replaced.
                    if (string.IsNullOrWhiteSpace(mutable.Description))
                    {
                        mutable.Description = metadataItem.Description;
                    }

                    continue;
                }

                // The property is looked up by name on the runtime type, so any entry class with a
                // public Description property can be filled without implementing IMetadataItem.
                var property = entry.GetType().GetProperty("Description");
                if (property != null && property.CanWrite &&
                    string.IsNullOrWhiteSpace(property.GetValue(entry) as string))
                {
                    property.SetValue(entry, metadataItem.Description);
                    continue;
                }

                // This is reached when the entry has no writable Description or its Description is
                // already non-blank. The entry at the same index is then swapped for the metadata
                // item itself.
                if (object3List != null && i < object3List.Count)
                {
                    // A list that rejects an element of the metadata item's type throws here.
                    // Catching the exception leaves that entry unchanged and lets the loop go on
                    // to the next index.
                    try
                    {
                        object3List[i] = metadataItem;
                    }
                    catch (ArgumentException)
                    {
                    }
                    catch (InvalidCastException)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Fills in the model object of each card that lacks one but has a linked object Id. The
        /// catalog is checked first and the blackboard second, and the return value counts the
        /// cards that were filled.
        /// </summary>
        private int ApplyKnownModelObjects(IEnumerable<CanvasItemViewModel> cardItems)
        {
            var applied = 0;
            foreach (var cardItem in cardItems ?? Array.Empty<CanvasItemViewModel>())
            {
                // A card that already has a model object is skipped, as is one whose link yields
                // no Id.
                if (cardItem?.ModelObject != null || !TryGetLinkedObjectId(cardItem.ModelObjectLink, out var modelObjectId))
                {
                    continue;
                }

                IKeyedObjectBase known = null;
                // "!= true" covers both a missing catalog and a catalog miss, and either one falls
                // through to the blackboard.
                if (chooserObjectCatalog?.TryGet(modelObjectId, out known) != true)
                {
                    // The blackboard is keyed by the Guid's default string form, such as
                    // 1b4e28ba-2fa1-11d2-883f-0016d3cca427.
                    known = blackboard?.Get(modelObjectId.ToString());
                }

                if (known == null)
                {
                    continue;
                }

                cardItem.ModelObject = known;
                applied++;
            }

            return applied;
        }

        private static bool TryGetLinkedObjectId(Link link, out Guid objectId)
            => CanvasPersistedLinkWiring.TryGetLinkedObjectId(link, out objectId);

        /// <summary>
        /// Registers the project before publishing when the pane's container has a project Id. It
        /// publishes only chooser-list items, then starts the catalog's background fill, and does
        /// nothing when no catalog exists.
        /// </summary>
        private void PublishWorkspaceObjectsToCatalog(IEnumerable<object> modelObjects)
        {
            if (chooserObjectCatalog == null)
            {
                return;
            }

            var projectId = (WrappedObject as CanvasPaneViewModel)?.UIContainer?.Project?.Id;
            if (projectId.HasValue)
            {
                chooserObjectCatalog.EnsureProject(projectId.Value);
            }

            chooserObjectCatalog.PublishWorkspaceObjects(modelObjects.OfType<IKeyedObjectBase>().Where(ChooserObjectCatalog.IsChooserListItem));
            chooserObjectCatalog.StartBackgroundFill();
        }

        private void LogWorkspaceBlackboardProgress(string phase, IEnumerable<object> modelObjects, Stopwatch workspaceWave)
        {
            // Counts fall back to 0 when the objects, the catalog or the stopwatch are missing, so
            // this can be called at any stage.
            ChooserCatalogTracing.Verbose(
                "Workspace blackboard {0}. Items={1} CatalogItems={2} ElapsedMs={3}",
                phase,
                modelObjects != null ? modelObjects.OfType<IKeyedObjectBase>().Count() : 0,
                chooserObjectCatalog?.Items?.Count ?? 0,
                workspaceWave?.ElapsedMilliseconds ?? 0);
        }

        private void LogWorkspaceBlackboardFinished(
            IEnumerable<object> canvasItemModelObjects,
            ICollection<CanvasLinkViewModel> deferredLinks,
            ICollection<CanvasLinkToLinkViewModel> deferredLinksToLinks,
            Stopwatch workspaceWave)
        {
            // Only chooser-list items are published, while the Cards count below counts all keyed
            // objects, so the two numbers can differ.
            var baselineObjects = canvasItemModelObjects?.OfType<IKeyedObjectBase>().Where(ChooserObjectCatalog.IsChooserListItem)
                                  ?? Enumerable.Empty<IKeyedObjectBase>();
            // Publishing runs before the trace, so CatalogItems reflects the newly published
            // objects (background fill may still be adding more).
            PublishWorkspaceObjectsToCatalog(baselineObjects);

            ChooserCatalogTracing.Verbose(
                "Workspace blackboard finished adding all items. Cards={0} Links={1} LinkToLinks={2} CatalogItems={3} ElapsedMs={4}",
                canvasItemModelObjects?.OfType<IKeyedObjectBase>().Count() ?? 0,
                deferredLinks?.Count ?? 0,
                deferredLinksToLinks?.Count ?? 0,
                chooserObjectCatalog?.Items?.Count ?? 0,
                workspaceWave?.ElapsedMilliseconds ?? 0);
        }

        /// <summary>
        /// Maps objects of a model type to their view model type through AutoMapper.
        /// </summary>
        private IKeyedObjectBase CoerceModelObjectToViewModel(IKeyedObjectBase instance)
        {
            if (instance == null)
            {
                return null;
            }

            var sourceType = instance.GetType();
            // Only types whose full name contains ".Model." are mapped; all others pass through
            // unchanged, for example an object that is already a view model.
            if (!sourceType.FullName.Contains(".Model.", StringComparison.Ordinal))
            {
                return instance;
            }

            // The generic argument count is passed with the type, so an open generic arity is part
            // of the lookup.
            var viewModelType = sourceType.GetViewModelType(sourceType.GetGenericArguments().Length);
            // An interface or abstract target cannot be created by the mapper, so the model object
            // is returned unmapped.
            if (viewModelType == null || viewModelType.IsInterface || viewModelType.IsAbstract)
            {
                return instance;
            }

            // A mapper is created from the provider on each call and maps using the runtime source
            // type, not the static type.
            return (IKeyedObjectBase)mapperGenericProvider.Create().Map(instance, sourceType, viewModelType);
        }

        /// <summary>
        /// Returns the coerced local object once either endpoint resolves, with no service call.
        /// Otherwise it fetches the object by Id and returns the fetched copy, or the local object
        /// when the fetch returns nothing.
        /// </summary>
        private async Task<IKeyedObjectBase> HydrateRelationshipAsync(IKeyedObjectBase relationship)
        {
            if (relationship == null)
            {
                return null;
            }

            relationship = CoerceModelObjectToViewModel(relationship);

            if (relationship is IRelationship)
            {
                EnsureRelationshipEndpointLinks(relationship);
                // Endpoint links are ensured first, so the loader has links to resolve for this
                // single relationship.
                await viewModelLoader.LoadRelationshipEndpointsAsync(new[] { relationship });

                // A single resolved endpoint is enough to skip the fetch; true asks for the first
                // endpoint and false for the second.
                if (relationship is IRelationship workspaceRelationship &&
                    (TryGetRelationshipEndpointId(workspaceRelationship, true, out _) ||
                     TryGetRelationshipEndpointId(workspaceRelationship, false, out _)))
                {
                    return relationship;
                }
            }

            GetObjectResponse response = null;
            // The service call is synchronous and runs inside AsyncHelper.RunAsync, and the
            // response comes back through the captured local.
            await AsyncHelper.RunAsync(() =>
            {
                response = projectService.GetObject(new GetObjectRequest()
                {
                    ObjectId = relationship.Id.ToString("B"),
                });
            });

            if (response?.KeyedObject == null)
            {
                return relationship;
            }

            // The fetched payload goes through the same model-to-view-model coercion as the local
            // object, so callers get view model types.
            var hydratedRelationship = CoerceModelObjectToViewModel(MapAnyToKeyedObjectBase(response.KeyedObject));
            if (hydratedRelationship is IRelationship)
            {
                EnsureRelationshipEndpointLinks(hydratedRelationship);
                await viewModelLoader.LoadRelationshipEndpointsAsync(new[] { hydratedRelationship });
            }

            // The fetched object is returned even when it is not an IRelationship, in which case
            // its endpoints are not loaded.
            return hydratedRelationship;
        }

        private IKeyedObjectBase MapAnyToKeyedObjectBase(object keyedObjectAny)
        {
            return viewModelLoader.MapKeyedObject(keyedObjectAny);
        }

        /// <summary>
        /// Returns true only after the link is added between two canvas items. endpointsResolved
        /// tells callers whether a false result came from unresolved endpoints or from items
        /// missing on the canvas.
        /// </summary>
        private bool TryWireCanvasLink(CanvasLinkViewModel canvasLink, out bool endpointsResolved)
        {
            endpointsResolved = false;

            var relationship = canvasLink.ModelObject as IRelationship;
            if (relationship == null)
            {
                return false;
            }

            if (!TryGetRelationshipEndpointId(relationship, true, out var object1Id) ||
                !TryGetRelationshipEndpointId(relationship, false, out var object2Id))
            {
                endpointsResolved = false;
                return false;
            }

            // Both endpoint Ids are known from this point, so a later false means only that no
            // matching card was found.
            endpointsResolved = true;

            var item1 = FindCanvasItemByObject(object1Id);
            var item2 = FindCanvasItemByObject(object2Id);
            if (item1 == null || item2 == null)
            {
                // A warning, not a verbose trace, is used because resolved endpoints without
                // matching cards leave the link off the diagram.
                CanvasTracing.Warning(
                    "Canvas link {0} endpoints resolved but canvas items were not found (Object1={1}, Object2={2}, FoundObject1={3}, FoundObject2={4}).",
                    canvasLink.ModelObject?.Id,
                    object1Id,
                    object2Id,
                    item1 != null,
                    item2 != null);
                return false;
            }

            AddLink(item1, item2, canvasLink);
            return true;
        }

        private CanvasItemControlViewModel FindCanvasItemByObject(Guid objectId)
        {
            // Unlike the logging code, this dereferences canvasGraphSource directly, so the graph
            // source must be set before lookups.
            var canvasItem = canvasGraphSource.CanvasItems.OfType<CanvasItemControlViewModel>()
                .FirstOrDefault(item => item.TypedWrappedObject?.ModelObject?.Id == objectId);
            if (canvasItem != null)
            {
                return canvasItem;
            }

            // The ViewModels collection is the fallback, used only when the graph source has no
            // matching card; in each source the first match wins.
            return ViewModels.OfType<CanvasItemControlViewModel>()
                .FirstOrDefault(item => item.TypedWrappedObject?.ModelObject?.Id == objectId);
        }

        private CanvasLinkControlViewModel FindCanvasLinkByObject(Guid objectId)
        {
            // Links are matched by the Id of their own model object, not by their end objects.
            var canvasLink = canvasGraphSource.CanvasLinks
                .FirstOrDefault(item => item.TypedWrappedObject?.ModelObject?.Id == objectId);
            if (canvasLink != null)
            {
                return canvasLink;
            }

            return ViewModels.OfType<CanvasLinkControlViewModel>()
                .FirstOrDefault(item => item.TypedWrappedObject?.ModelObject?.Id == objectId);
        }

        private CanvasLinkControlViewModel FindCanvasLinkByEndObjects(IKeyedObjectBase item1, IKeyedObjectBase item2)
        {
            // A missing end object cannot match, so null is returned before either collection is
            // searched.
            if (item1 == null || item2 == null)
            {
                return null;
            }

            var match = canvasGraphSource.CanvasLinks.FirstOrDefault(item => IsSameEndObjects(item, item1, item2));
            if (match != null)
            {
                return match;
            }

            return ViewModels.OfType<CanvasLinkControlViewModel>()
                .FirstOrDefault(item => IsSameEndObjects(item, item1, item2));
        }

        private CanvasItemControlViewModelBase GetCanvasItemFromModelItem(IKeyedObjectBase modelItem)
        {
            // Unlike the other lookups, which return null, this throws for a null model item.
            if (modelItem == null)
            {
                throw new ArgumentNullException(nameof(modelItem));
            }

            return FindCanvasItem(modelItem.Id);
        }

        private CanvasItemControlViewModelBase FindCanvasItem(Guid objectId)
        {
            // Cards are searched first and links second, so a link is returned only when no card
            // has the Id. This works because link view models share the
            // CanvasItemControlViewModelBase base type.
            CanvasItemControlViewModelBase canvasItem = FindCanvasItemByObject(objectId);
            if (canvasItem == null)
            {
                canvasItem = FindCanvasLinkByObject(objectId);
            }

            return canvasItem;
        }
    }
}
