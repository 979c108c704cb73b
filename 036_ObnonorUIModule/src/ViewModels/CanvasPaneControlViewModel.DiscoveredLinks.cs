/*
 * Finds relationships between canvas items and puts the matching link and association-line view
 * models onto the canvas graph. HandleLinks reacts to a drop by choosing resolvers according to
 * what was dropped and what it landed on, then passes the candidates to AddLinksToCanvas. The two
 * async loaders use reflection over model objects: the first asks viewModelLoader to load the
 * relationship-bearing collection properties, the second reads those collections' current values
 * and asks it to load the endpoints of each distinct relationship found. The discovery methods
 * send their candidates through AddDiscoveredLinkToGraph, which drops user-hidden links and links
 * without two visible card endpoints, persists a placement when none exists, and marks the link as
 * shown. WirePersistedLinkToLinks reconnects saved association lines whose parent link and
 * qualifier card are both already on the graph.
 */
using Obnonor.UIModule.Diagnostics;
using SolreTro;
using SolreTro.DataTypes;
using SolreTro.Project.UI.ViewModel;
using SolreTro.Windows;
using SolreTro.Windows.Controls;
using SolreTro.Windows.Controls.ViewModels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace Obnonor.UIModule.ViewModels
{
    public partial class CanvasPaneControlViewModel : WrappedUIViewModel, ICanvas, ICanvasDefineLinkHost, ICanvasVisibilityHost
    {
        /// <summary>
        /// Runs once per element of the dropped data, always resolving from resolvedItem; the
        /// element only decides between a single resolved link (when it is a card) and a full set
        /// of resolved links (anything else).
        /// </summary>
        private void HandleLinks(UIDragDropSourceContext context, CanvasItemControlViewModel resolvedItem)
        {
            if (context == null) { throw new ArgumentNullException(nameof(context)); }
            if (context.Data == null) { throw new ArgumentNullException(nameof(context.Data)); }
            if (resolvedItem == null) { throw new ArgumentNullException(nameof(resolvedItem)); }

            // A string is IEnumerable of chars, so it is excluded explicitly; any other
            // non-enumerable payload ends the method without adding anything.
            if (!(context.Data is IEnumerable) || context.Data is string) { return; }

            foreach (var data in context.Data as IEnumerable)
            {
                // A fresh list is made for each element, and some branches replace it with the
                // list the resolver returns.
                IList<CanvasLinkControlViewModel> newLinks = new List<CanvasLinkControlViewModel>();
                // Dropped onto a card: a card element yields at most one resolvedItem-to-target
                // link, and any other element yields every link found between the two.
                if (context.TargetObject is CanvasItemControlViewModel targetItem)
                {
                    if (data is CanvasItemControlViewModel)
                    {
                        var newLink = ResolveLink(resolvedItem, targetItem);
                        if (newLink != null) { newLinks.Add(newLink); }
                    }
                    else { newLinks = ResolveAllLinks(resolvedItem, targetItem); }
                }
                else if (context.TargetObject is CanvasLinkControlViewModel targetLink)
                {
                    // Dropped onto a link: a card element yields at most one association line from
                    // resolvedItem to that link, and any other element yields all of
                    // resolvedItem's links plus all its link-to-link lines onto the target.
                    if (data is CanvasItemControlViewModel)
                    {
                        var newLink = ResolveLinkToLink(resolvedItem, targetLink);
                        if (newLink != null) { newLinks.Add(newLink); }
                    }
                    else
                    {
                        newLinks = ResolveAllLinks(resolvedItem);
                        foreach (var link in ResolveAllLinksToLinks(resolvedItem, targetLink)) { newLinks.Add(link); }
                    }
                }
                else
                {
                    // Dropped onto neither a card nor a link: resolvedItem's links, then the links
                    // resolved from each of those links, then resolvedItem's link-to-link lines.
                    newLinks = ResolveAllLinks(resolvedItem);
                    // The links-from-links are gathered in a separate list so that newLinks is not
                    // changed while the loop above is enumerating it.
                    IList<CanvasLinkControlViewModel> linksFromLinks = new List<CanvasLinkControlViewModel>();
                    foreach (var link in newLinks)
                    {
                        foreach (var linkFromLink in ResolveAllLinksFromLink(link)) { linksFromLinks.Add(linkFromLink); }
                    }
                    foreach (var link in linksFromLinks) { newLinks.Add(link); }
                    foreach (var link in ResolveAllLinksToLinks(resolvedItem)) { newLinks.Add(link); }
                }
                AddLinksToCanvas(newLinks);
            }
        }

        /// <summary>
        /// Unlike AddDiscoveredLinkToGraph, this only skips nulls and does no visibility,
        /// hidden-state or persistence checks before adding.
        /// </summary>
        private void AddLinksToCanvas(IList<CanvasLinkControlViewModel> newLinks)
        {
            foreach (var link in newLinks)
            {
                if (link != null)
                {
                    AddCanvasLinkToGraph(link);
                }
            }
        }

        /// <summary>
        /// A null sequence is treated as empty and null entries are skipped, so only non-null
        /// objects with at least one qualifying property reach the single batched loader call.
        /// </summary>
        private async Task LoadRelationshipCollectionsAsync(IEnumerable<object> modelObjects, IProgress<RelatedLoadProgress>? progress = default)
        {
            var propertyMap = new List<(object ModelObject, (PropertyInfo Property, PropertyInfo LinkProperty)[] Properties)>();

            foreach (var modelObject in modelObjects ?? Array.Empty<object>())
            {
                if (modelObject == null) { continue; }

                var modelCollectionPropertyNames = GetModelPersistableCollectionPropertyNames(modelObject);

                // A property qualifies when it has a public setter, its name is in the business
                // type's persistable collection names, it has a link property, and its element
                // type is a relationship or one of the named element interfaces.
                var collectionProperties =
                    (from property in TypeSystem.GetCollectionProperties(modelObject.GetType())
                     where property.GetSetMethod() != null
                     where modelCollectionPropertyNames.Contains(property.Name)
                     select (Property: property, LinkProperty: TypeSystem.GetLinkProperty(property)))
                    .Where(pair => pair.LinkProperty != null && IsCanvasLinkRelationshipCollection(pair.Property))
                    .ToArray();

                // Objects without qualifying properties are left out of propertyMap, so they cost
                // nothing in the batch load.
                if (collectionProperties.Length == 0)
                {
                    continue;
                }

                foreach (var pair in collectionProperties)
                {
                    // Each property's link is ensured before the batch load is started for any
                    // object.
                    ViewModelLoader.EnsurePropertyLink(modelObject, pair.Property);
                }

                propertyMap.Add((modelObject, collectionProperties));
            }

            // When no object qualifies, the loader is not called at all.
            if (propertyMap.Count == 0)
            {
                CanvasTracing.Verbose("No relationship collections to load for canvas items.");
                return;
            }

            CanvasTracing.Verbose(
                "Loading relationship collections for {0} canvas item model object(s).",
                propertyMap.Count);

            await viewModelLoader.LoadRelatedAsync(propertyMap, progress);
        }

        /// <summary>
        /// Maps the runtime type to its business type: a full name containing ".ViewModel." goes
        /// through GetModelType, and any other type through GetRealType. It returns the names of
        /// persistable related properties whose type is enumerable but not string, compared
        /// ordinally.
        /// </summary>
        private static HashSet<string> GetModelPersistableCollectionPropertyNames(object modelObject)
        {
            var modelType = modelObject.GetType();
            var businessType = modelType.FullName.Contains(".ViewModel.", StringComparison.Ordinal)
                ? modelType.GetModelType()
                : TypeSystem.GetRealType(modelType);

            // An empty set makes the callers' name filter reject every property of this object.
            if (businessType == null)
            {
                return new HashSet<string>(StringComparer.Ordinal);
            }

            return TypeSystem.GetPersistableRelatedProperties(businessType)
                .Where(property => property.PropertyType != typeof(string) && typeof(IEnumerable).IsAssignableFrom(property.PropertyType))
                .Select(property => property.Name)
                .ToHashSet(StringComparer.Ordinal);
        }

        /// <summary>
        /// Unlike the collection loader, this does not require a link property, and it reads the
        /// collections' current values rather than loading them.
        /// </summary>
        private async Task HydrateLoadedRelationshipEndpointsAsync(
            IEnumerable<object> modelObjects,
            IProgress<RelatedLoadProgress>? progress = default)
        {
            var relationshipsToHydrate = new List<object>();
            // Ids already queued, so a relationship that appears in the collections of two
            // objects, for example one held by both of its endpoint cards, is hydrated once.
            var processedRelationships = new HashSet<Guid>();

            foreach (var modelObject in modelObjects ?? Array.Empty<object>())
            {
                if (modelObject == null)
                {
                    continue;
                }

                var modelCollectionPropertyNames = GetModelPersistableCollectionPropertyNames(modelObject);

                var loadedRelationshipCollections =
                    from property in TypeSystem.GetCollectionProperties(modelObject.GetType())
                    where property.GetSetMethod() != null
                    where modelCollectionPropertyNames.Contains(property.Name)
                    where IsCanvasLinkRelationshipCollection(property)
                    select property;

                foreach (var property in loadedRelationshipCollections)
                {
                    object? relationshipsObject;
                    // A getter that throws only skips that property, and the remaining properties
                    // and objects are still scanned.
                    try
                    {
                        relationshipsObject = property.GetValue(modelObject);
                    }
                    catch (Exception)
                    {
                        continue;
                    }

                    // A null value or a non-enumerable value is skipped the same way.
                    if (relationshipsObject is not IEnumerable relationships)
                    {
                        continue;
                    }

                    foreach (var relationship in relationships)
                    {
                        if (relationship is not IRelationship)
                        {
                            continue;
                        }

                        // Relationships that are not IKeyedObjectBase are never queued.
                        // HashSet.Add returns false for an Id that was already seen, which filters
                        // out duplicates.
                        var keyedObject = relationship as IKeyedObjectBase;
                        if (keyedObject != null && processedRelationships.Add(keyedObject.Id))
                        {
                            relationshipsToHydrate.Add(relationship);
                        }
                    }
                }
            }

            // Nothing was found, so neither endpoint links nor the loader call are needed.
            if (relationshipsToHydrate.Count == 0)
            {
                return;
            }

            // Endpoint links are ensured for every queued relationship before the single batched
            // endpoint load.
            foreach (var relationship in relationshipsToHydrate)
            {
                EnsureRelationshipEndpointLinks(relationship);
            }

            CanvasTracing.Verbose(
                "Loading endpoint objects for {0} relationship(s) from loaded canvas item collections.",
                relationshipsToHydrate.Count);

            await viewModelLoader.LoadRelationshipEndpointsAsync(relationshipsToHydrate, progress);
        }

        /// <summary>
        /// A null element type, meaning the property is not treated as a collection, gives false.
        /// Any IRelationship-derived element type gives true, and otherwise only the simple type
        /// name is compared, so any interface with one of those four names matches whatever its
        /// namespace.
        /// </summary>
        private static bool IsCanvasLinkRelationshipCollection(PropertyInfo propertyInfo)
        {
            var elementType = TypeSystem.GetElementType(propertyInfo.PropertyType);
            if (elementType == null)
            {
                return false;
            }

            if (typeof(IRelationship).IsAssignableFrom(elementType))
            {
                return true;
            }

            return elementType.Name is "IFact" or "IEntity" or "IEvidence" or "IActionItem";
        }

        /// <summary>
        /// A null item is a no-op. The first trace names the item by its DisplayDescription when
        /// its model is a view model, or by its Id otherwise, and counts only the non-null
        /// candidates.
        /// </summary>
        private void ResolveAndAddDiscoveredCardLinks(CanvasItemControlViewModel canvasItem)
        {
            if (canvasItem == null)
            {
                return;
            }

            var newLinks = ResolveAllLinks(canvasItem);
            var itemModel = canvasItem.TypedWrappedObject?.ModelObject;
            CanvasTracing.Verbose(
                "Drop ResolveAllLinks for {0} ({1}) returned {2} candidate card-to-card link(s).",
                itemModel is IViewModelBase itemViewModel ? itemViewModel.DisplayDescription : itemModel?.Id.ToString(),
                itemModel?.GetType().Name,
                newLinks.Count(item => item != null));
            // Candidates already on the diagram are not counted, so the second trace's number can
            // be lower than the first.
            var addedCount = AddDiscoveredCardLinksToGraph(newLinks);
            CanvasTracing.Information(
                "Added {0} discovered card-to-card link(s) after drop.",
                addedCount);
        }

        /// <summary>
        /// Draws a missing association line from each visible qualifier card to each visible
        /// non-association link whose qualified relationship lists that card's object among the
        /// qualifiers in Object3.
        /// </summary>
        private void ResolveAndAddDiscoveredAssociationLines()
        {
            var addedCount = 0;

            // The links are copied with ToList, so association lines added during the loop are not
            // enumerated as parents.
            foreach (var parentLink in GetAllCanvasLinks()
                .Where(item => item != null && !item.IsAssociationLine && item.IsVisible)
                .ToList())
            {
                // The link's model is used when it is already a qualified relationship; otherwise
                // CoerceQualifiedRelationshipOnLink is tried.
                var qualifiedRelationship = (parentLink.TypedWrappedObject?.ModelObject as IQualifiedRelationship)
                    ?? CoerceQualifiedRelationshipOnLink(parentLink);
                if (qualifiedRelationship?.Object3 is not IEnumerable qualifiers)
                {
                    continue;
                }

                foreach (var qualifierObject in qualifiers)
                {
                    if (qualifierObject is not IKeyedObjectBase qualifierKeyedObject)
                    {
                        continue;
                    }

                    var qualifierCard = FindCanvasItemByObject(qualifierKeyedObject.Id);
                    // Qualifiers without a card, with a hidden card, or that already have a
                    // visible line to this parent are skipped, which keeps repeated calls from
                    // drawing duplicate lines.
                    if (qualifierCard == null || !qualifierCard.IsVisible || HasVisibleAssociationLine(parentLink, qualifierCard))
                    {
                        continue;
                    }

                    // The line is created at the bottom link layer. The parent's association state
                    // is refreshed only after a line was actually created and passed on.
                    var associationLine = CreateNewUILinkToLink(this, qualifierCard, parentLink, LinkLayerBottomZOrder);
                    if (associationLine != null)
                    {
                        AddDiscoveredLinkToGraph(associationLine);
                        parentLink.RefreshHasAssociations();
                        addedCount++;
                    }
                }
            }

            CanvasTracing.Information(
                "Added {0} discovered qualified-relationship association line(s).",
                addedCount);
        }

        /// <summary>
        /// A line counts as existing when it is a visible association line touching the qualifier
        /// card and also touching either the parent link itself or, when there is one, the parent's
        /// center anchor.
        /// </summary>
        private bool HasVisibleAssociationLine(CanvasLinkControlViewModel parentLink, CanvasItemControlViewModel qualifierCard)
        {
            return GetAllCanvasLinks().Any(link =>
                link != null
                && link.IsAssociationLine
                && link.IsVisible
                && link.ConnectsTo(qualifierCard)
                && (link.ConnectsTo(parentLink) || (parentLink.CenterAnchor != null && link.ConnectsTo(parentLink.CenterAnchor))));
        }

        /// <summary>
        /// A null list is treated as empty. The count covers the links that were not yet in the
        /// graph source and were handed to AddDiscoveredLinkToGraph.
        /// </summary>
        private int AddDiscoveredCardLinksToGraph(IList<CanvasLinkControlViewModel> newLinks)
        {
            var addedCount = 0;

            foreach (var link in (newLinks ?? Array.Empty<CanvasLinkControlViewModel>()).Where(item => item != null))
            {
                if (!IsLinkOnDiagram(link))
                {
                    AddDiscoveredLinkToGraph(link);
                    addedCount++;
                }
            }

            return addedCount;
        }

        /// <summary>
        /// Gives false when the link, the graph source or its link collection is null.
        /// </summary>
        private bool IsLinkOnDiagram(CanvasLinkControlViewModel link)
        {
            return link != null && canvasGraphSource?.CanvasLinks?.Contains(link) == true;
        }

        private void AddDiscoveredLinkToGraph(CanvasLinkControlViewModel linkViewModel)
        {
            // The hidden-state check runs first, so a link the user hid is never re-shown by
            // discovery.
            if (linkViewModel == null || IsUserHiddenRelationship(linkViewModel))
            {
                return;
            }

            // Association lines are exempt from the endpoint check because one of their ends is a
            // link, not a card.
            if (!linkViewModel.IsAssociationLine && !CanvasVisibilityService.HasTwoVisibleCardEndpoints(linkViewModel))
            {
                CanvasTracing.Information(
                    "Skip discovered link {0}: both endpoints are not visible cards.",
                    linkViewModel.TypedWrappedObject?.ModelObject?.Id);
                return;
            }

            PrepareLinkForCanvas(linkViewModel);
            // A new view model is added only when neither this placement nor an equivalent one
            // exists in Items and it is not already in ViewModels. In every case that gets past
            // the checks above, the link is then marked as on the diagram through the
            // ICanvasVisibilityHost implementation.
            if (!HasPersistedLinkPlacement(linkViewModel))
            {
                if (!ViewModels.Contains(linkViewModel))
                {
                    AddViewModel(linkViewModel);
                    CanvasTracing.Information(
                        "Persisting shown canvas link {0} Type={1}.",
                        linkViewModel.TypedWrappedObject?.ModelObject?.Id,
                        linkViewModel.TypedWrappedObject?.GetType().Name);
                }
            }
            ((ICanvasVisibilityHost)this).SetLinkOnDiagram(linkViewModel, true);
        }

        /// <summary>
        /// A link without a wrapped object or with an empty relationship id is never considered
        /// hidden. Items being null is treated as empty.
        /// </summary>
        private bool IsUserHiddenRelationship(CanvasLinkControlViewModel link)
        {
            var relationshipId = link?.TypedWrappedObject?.ModelObject?.Id ?? Guid.Empty;
            if (relationshipId == Guid.Empty || link?.TypedWrappedObject == null)
            {
                return false;
            }

            if (link.IsAssociationLine)
            {
                // For association lines, an invisible link-to-link with the same relationship id
                // counts as hidden; when this line's qualifier id is empty, any qualifier matches.
                var qualifierId = (link.TypedWrappedObject as CanvasLinkToLinkViewModel)?.QualifiedObject?.Id ?? Guid.Empty;
                return ((IEnumerable)Items ?? Array.Empty<CanvasItemBaseViewModel>()).OfType<CanvasLinkToLinkViewModel>().Any(item =>
                    item != null
                    && !item.IsVisible
                    && item.ModelObject?.Id == relationshipId
                    && (qualifierId == Guid.Empty || item.QualifiedObject?.Id == qualifierId));
            }

            // For card-to-card links, either an invisible link with the same relationship id or an
            // invisible persisted link joining the same two endpoints counts as hidden.
            return ((IEnumerable)Items ?? Array.Empty<CanvasItemBaseViewModel>()).OfType<CanvasLinkViewModel>().Any(item =>
                item != null
                && !item.IsVisible
                && item.ModelObject?.Id == relationshipId)
                || HasHiddenPersistedLinkBetweenEndpoints(link.TypedWrappedObject.ModelObject as IRelationship);
        }

        private bool HasHiddenPersistedLinkBetweenEndpoints(IRelationship? relationship)
        {
            var persistedLink = FindPersistedLinkByEndpoints(relationship);
            return persistedLink != null && !persistedLink.IsVisible;
        }

        /// <summary>
        /// The true and false calls read the relationship's two endpoint ids; if either is
        /// unavailable or empty, no match is attempted and null is returned.
        /// </summary>
        private CanvasLinkViewModel? FindPersistedLinkByEndpoints(IRelationship? relationship)
        {
            if (!TryGetRelationshipEndpointId(relationship, true, out var object1Id)
                || !TryGetRelationshipEndpointId(relationship, false, out var object2Id)
                || object1Id == Guid.Empty
                || object2Id == Guid.Empty)
            {
                return null;
            }

            return ((IEnumerable)Items ?? Array.Empty<CanvasItemBaseViewModel>()).OfType<CanvasLinkViewModel>().FirstOrDefault(item =>
            {
                if (item?.ModelObject is not IRelationship existing
                    || !TryGetRelationshipEndpointId(existing, true, out var existingObject1Id)
                    || !TryGetRelationshipEndpointId(existing, false, out var existingObject2Id))
                {
                    return false;
                }

                // The match ignores direction, so a saved link from A to B is found for a
                // relationship from B to A.
                return (existingObject1Id == object1Id && existingObject2Id == object2Id)
                    || (existingObject1Id == object2Id && existingObject2Id == object1Id);
            });
        }

        /// <summary>
        /// A placement counts as persisted when the same instance is in Items, or when some
        /// CanvasLinkViewModel of exactly the same runtime type wraps a model with the same
        /// non-empty id.
        /// </summary>
        private bool HasPersistedLinkPlacement(CanvasLinkControlViewModel link)
        {
            var placement = link?.TypedWrappedObject;
            if (placement == null)
            {
                return false;
            }

            if (Items.Contains(placement))
            {
                return true;
            }

            var modelId = placement.ModelObject?.Id ?? Guid.Empty;
            return modelId != Guid.Empty
                && Items.OfType<CanvasLinkViewModel>().Any(item => item != null && item.GetType() == placement.GetType() && item.ModelObject?.Id == modelId);
        }

        /// <summary>
        /// Skips link-to-links already wrapped by a canvas link, matched by reference, and those
        /// whose relationship or qualified object is missing or not yet on the graph. Skips are
        /// traced only when logSkips is set.
        /// </summary>
        private int WirePersistedLinkToLinks(IEnumerable<CanvasLinkToLinkViewModel> linkToLinks, bool logSkips)
        {
            var addedCount = 0;

            foreach (var canvasLinkToLink in linkToLinks ?? Array.Empty<CanvasLinkToLinkViewModel>())
            {
                if (GetAllCanvasLinks().Any(link => link != null && link.TypedWrappedObject == canvasLinkToLink))
                {
                    continue;
                }

                if (canvasLinkToLink.ModelObject == null || canvasLinkToLink.QualifiedObject == null)
                {
                    if (logSkips)
                    {
                        CanvasTracing.Verbose(
                            "Skip persisted link-to-link {0}: ModelObject={1}, QualifiedObject={2}.",
                            canvasLinkToLink.Id,
                            canvasLinkToLink.ModelObject?.Id,
                            canvasLinkToLink.QualifiedObject?.Id);
                    }
                    continue;
                }

                // The parent is looked up among canvas links and the qualifier among canvas items,
                // each by its model object id.
                var linkViewModel = FindCanvasLinkByObject(canvasLinkToLink.ModelObject.Id);
                var qualifiedViewModel = FindCanvasItemByObject(canvasLinkToLink.QualifiedObject.Id);

                if (linkViewModel == null || qualifiedViewModel == null)
                {
                    if (logSkips)
                    {
                        CanvasTracing.Verbose(
                            "Skip persisted link-to-link {0}: parentOnGraph={1}, qualifierOnGraph={2}, parent={3}, qualifier={4}.",
                            canvasLinkToLink.Id,
                            linkViewModel != null,
                            qualifiedViewModel != null,
                            canvasLinkToLink.ModelObject.Id,
                            canvasLinkToLink.QualifiedObject.Id);
                    }
                    continue;
                }

                AddLinkToLink(linkViewModel, qualifiedViewModel, canvasLinkToLink);
                addedCount++;
            }

            // The information trace is written only when at least one line was wired; the count is
            // returned either way.
            if (addedCount > 0)
            {
                CanvasTracing.Information("Wired {0} persisted association line(s).", addedCount);
            }

            return addedCount;
        }
    }
}
