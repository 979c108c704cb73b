using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Obnonor.UIModule.ViewModels;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Mapping;
using SolreTro.Project.UI.Dto;
using SolreTro.Project.UI.ViewModel;

namespace Obnonor.UIModule
{
    /// <summary>
    /// Resolves persisted relationship wiring between project canvas card items and link shapes.
    /// Canvas item rows store <c>object_id_1</c>/<c>object_id_2</c> on the relationship, while
    /// newly-created relationship instances may also arrive as root-first Object1/Object2 links.
    /// </summary>
    public static class CanvasPersistedLinkWiring
    {
        /// <summary>
        /// Whether <paramref name="canvasLink"/> still needs an <see cref="IRelationship"/> for
        /// hydration or endpoint preservation.
        /// </summary>
        public static bool NeedsModelObject(CanvasLinkViewModel canvasLink)
        {
            // True for a null link, a link with no model object, or one whose model object is not
            // a relationship.
            return canvasLink is not { ModelObject: IRelationship };
        }

        /// <summary>
        /// True for a relationship stub created before <c>GET /ModelObjects/{id}</c> materialized a
        /// full profile-backed relationship instance.
        /// </summary>
        public static bool IsPersistedStub(IKeyedObjectBase model)
        {
            return model is PersistedCanvasRelationshipStub;
        }

        /// <summary>
        /// Whether persisted load or Invert must resolve endpoints from the full modelObject graph
        /// (stub Link id, incomplete endpoint collection, or endpoint objects without
        /// <see cref="IRelationshipEntity.RelationshipId"/>).
        /// </summary>
        public static bool NeedsHydratedRelationship(CanvasLinkViewModel canvasLink)
        {
            // Any link needing an Invert upgrade also needs hydration; otherwise only a
            // relationship missing an endpoint id does.
            if (NeedsInvertUpgrade(canvasLink))
            {
                return true;
            }

            return canvasLink?.ModelObject is IRelationship relationship && !HasBothEndpointIds(relationship);
        }

        /// <summary>
        /// Whether this link needs an Invert upgrade before the user edits the relationship under the
        /// card root (missing relationship, stub relationship, or stub endpoints).
        /// </summary>
        public static bool NeedsInvertUpgrade(CanvasLinkViewModel canvasLink)
        {
            if (NeedsModelObject(canvasLink))
            {
                return true;
            }

            return IsPersistedStub(canvasLink?.ModelObject);
        }

        /// <summary>
        /// True when the canvas link carries its own relationship id and can call
        /// <c>GET /ModelObjects/{id}</c>.
        /// </summary>
        public static bool CanLoadRelationshipByIdentity(CanvasLinkViewModel canvasLink)
        {
            // The last href segment must parse as a non-empty Guid; "/ModelObjects/" followed by
            // an all-zero Guid fails here.
            return TryGetLinkedObjectId(canvasLink?.ModelObjectLink, out var linkedId)
                && linkedId != Guid.Empty;
        }

        /// <summary>
        /// Whether Invert on a canvas card focuses the relationship for editing under the card.
        /// </summary>
        public static bool NeedsCardRelationshipInvert(CanvasLinkViewModel canvasLink)
        {
            // Card-level Invert applies only when an upgrade is needed and no relationship id is
            // available to fetch it directly.
            return NeedsInvertUpgrade(canvasLink) && !CanLoadRelationshipByIdentity(canvasLink);
        }

        /// <summary>
        /// Copies resolved endpoint ids onto a hydrated relationship instance when the source
        /// carries them but the destination still uses <see cref="Link"/> collections only.
        /// </summary>
        public static void PreserveEndpoints(IRelationship source, IRelationship destination)
        {
            // Same-instance calls are a no-op, since copying onto itself would change nothing.
            if (source == null || destination == null || ReferenceEquals(source, destination))
            {
                return;
            }

            // Only fills endpoints the destination cannot already resolve, so existing destination
            // endpoints are never overwritten.
            if (!TryGetRelationshipEndpointId(destination, isObject1: true, out _)
                && TryGetRelationshipEndpointId(source, isObject1: true, out _)
                && source.Object1 != null)
            {
                TrySetEndpoint(destination, isObject1: true, source.Object1);
            }

            if (!TryGetRelationshipEndpointId(destination, isObject1: false, out _)
                && TryGetRelationshipEndpointId(source, isObject1: false, out _)
                && source.Object2 != null)
            {
                TrySetEndpoint(destination, isObject1: false, source.Object2);
            }
        }

        /// <summary>
        /// Applies persisted profile-instance ids from a canvas item DTO onto the in-memory view model.
        /// </summary>
        public static void ApplyPersistedIds(object dto, CanvasItemBaseViewModel viewModel)
        {
            if (dto == null || viewModel == null)
            {
                return;
            }

            switch (dto)
            {
                case CanvasLink canvasLink:
                    ApplyIdentityLink(viewModel, canvasLink.ModelObjectId);
                    // The stub is only created when the view model is a link and has no model
                    // object yet, so a loaded relationship is kept.
                    ApplyRelationshipStub(viewModel as CanvasLinkViewModel, canvasLink.ModelObjectId,
                        canvasLink.Object1Id, canvasLink.Object2Id);
                    break;
                case CanvasLinkToLink linkToLink:
                    ApplyIdentityLink(viewModel, linkToLink.ModelObjectId);
                    ApplyRelationshipStub(viewModel as CanvasLinkViewModel, linkToLink.ModelObjectId,
                        linkToLink.Object1Id, linkToLink.Object2Id);
                    // ModelObject is the relationship (F1:ID_P1:P2); QualifiedObject is providerInstance2 (F1/ID).
                    if (viewModel is CanvasLinkToLinkViewModel qualifiedLink
                        && TryParseId(linkToLink.QualifiedObjectId, out var qualifiedId))
                    {
                        // Only a non-empty parsable qualified id replaces the existing qualified
                        // link.
                        qualifiedLink.QualifiedObjectLink = IdentityLink(qualifiedId);
                    }

                    break;
                // This case must stay after the link cases if the link DTOs derive from
                // CanvasItem, or they would never reach their own branches.
                case CanvasItem canvasItem:
                    ApplyIdentityLink(viewModel, canvasItem.ModelObjectId);
                    break;
            }
        }

        private static void ApplyIdentityLink(CanvasItemBaseViewModel viewModel, string modelObjectId)
        {
            if (TryParseId(modelObjectId, out var objectId))
            {
                viewModel.ModelObjectLink = IdentityLink(objectId);
            }
        }

        private static void ApplyRelationshipStub(CanvasLinkViewModel canvasLink, string modelObjectId,
            string object1Id, string object2Id)
        {
            // A missing or empty relationship id leaves the link without a stub, so
            // NeedsModelObject stays true for it.
            if (canvasLink == null || canvasLink.ModelObject != null || !TryParseId(modelObjectId, out var relationshipId))
            {
                return;
            }

            // Failed parses leave Guid.Empty, which the stub turns into a null endpoint.
            TryParseId(object1Id, out var object1EndpointId);
            TryParseId(object2Id, out var object2EndpointId);
            canvasLink.ModelObject = new PersistedCanvasRelationshipStub(relationshipId, object1EndpointId, object2EndpointId);
        }

        private static Link IdentityLink(Guid objectId)
        {
            // The href shape matches what TryGetLinkedObjectId parses back, e.g.
            // "/ModelObjects/{guid}" gives segments ["ModelObjects", "{guid}"].
            return new Link
            {
                Relationship = "self",
                Href = $"/ModelObjects/{objectId:D}"
            };
        }

        private static bool TryParseId(string value, out Guid objectId)
        {
            // An all-zero Guid counts as unparsed, so it never becomes an id or link.
            return Guid.TryParse(value, out objectId) && objectId != Guid.Empty;
        }

        /// <summary>
        /// Whether Invert should resolve <c>LinkToLink.QualifiedObject</c> from
        /// <c>providerInstance2</c> via <c>GET /ModelObjects/{id}</c>.
        /// </summary>
        public static bool NeedsQualifiedObject(CanvasLinkToLinkViewModel linkToLink)
        {
            return linkToLink?.QualifiedObject == null;
        }

        /// <summary>
        /// Extracts a ModelObject id from a REST self link (for example
        /// <c>/ModelObjects/{guid}</c>).
        /// </summary>
        public static bool TryGetLinkedObjectId(Link link, out Guid objectId)
        {
            objectId = Guid.Empty;
            if (string.IsNullOrWhiteSpace(link?.Href))
            {
                return false;
            }

            var segments = link.Href.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (segments.Length == 0)
            {
                return false;
            }

            // Unlike TryParseId, this accepts Guid.Empty; callers that need a real id check it
            // themselves.
            return Guid.TryParse(segments[^1], out objectId);
        }

        /// <summary>
        /// Resolves Object1/Object2 on a persisted relationship from loaded model or href materialization.
        /// </summary>
        public static bool TryGetRelationshipEndpointId(IRelationship relationship, bool isObject1, out Guid endpointId)
        {
            var endpointPropertyName = isObject1 ? "Object1" : "Object2";
            // The endpoint is found by property name through TypeSystem, so a relationship type
            // without an Object1/Object2 property yields false.
            var endpointProperty = TypeSystem.GetProperties(relationship)
                .FirstOrDefault(item => item.Name == endpointPropertyName);

            // A loaded endpoint object wins over any href, including the stub's PersistedIdHolder.
            if (endpointProperty?.GetValue(relationship) is IKeyedObjectBase endpointObject)
            {
                endpointId = endpointObject.Id;
                return true;
            }

            // Falls back to the companion Link property that ViewModelLoader resolves for the
            // endpoint, reading its id from the href.
            if ((endpointProperty != null ? ViewModelLoader.ResolveLinkPropertyInfo(relationship, endpointProperty) : null)
                ?.GetValue(relationship) is Link endpointLink && TryGetLinkedObjectId(endpointLink, out endpointId))
            {
                return true;
            }

            endpointId = Guid.Empty;
            return false;
        }

        /// <summary>
        /// Whether the relationship has both endpoint identifiers needed for Invert wiring.
        /// </summary>
        public static bool HasBothEndpointIds(IRelationship relationship)
        {
            return TryGetRelationshipEndpointId(relationship, isObject1: true, out _)
                && TryGetRelationshipEndpointId(relationship, isObject1: false, out _);
        }

        /// <summary>
        /// Assigns Object1/Object2 from the card root (object_id_1) and remaining panel pick
        /// (object_id_2), preferring objects whose runtime types match relationship endpoint types.
        /// </summary>
        public static bool TryAssignRelationshipEndpoints(
            IRelationship relationship,
            IReadOnlyDictionary<Guid, IKeyedObjectBase> canvasCardsById,
            IEnumerable<Guid> incidentCardIds)
        {
            if (relationship == null || canvasCardsById == null)
            {
                return false;
            }

            // With both ids known, only href-only endpoints are swapped for canvas card objects;
            // panel picks are skipped.
            if (HasBothEndpointIds(relationship))
            {
                TryMaterializeHrefEndpoints(relationship, canvasCardsById);
                return HasBothEndpointIds(relationship);
            }

            // Empty ids, the relationship's own id, duplicates and ids with no canvas card are
            // dropped before picking.
            var panelCandidates = (incidentCardIds ?? Array.Empty<Guid>())
                .Where(id => id != Guid.Empty && id != relationship.Id)
                .Distinct()
                .Select(id => canvasCardsById.TryGetValue(id, out var model) ? model : null)
                .Where(model => model != null)
                .ToList();

            // With more than two candidates, qualifier- or fact-like cards are dropped so the two
            // picks favour real endpoints.
            if (panelCandidates.Count > 2)
            {
                panelCandidates = panelCandidates
                    .Where(model => !IsLikelyObject3(model))
                    .ToList();
            }

            // Object1 is picked first and removed from the pool, so Object2 cannot reuse the same
            // card unless only one matches.
            if (!TryGetRelationshipEndpointId(relationship, isObject1: true, out _))
            {
                var object1 = PickMatchingEndpoint(relationship, isObject1: true, panelCandidates);
                if (object1 != null && TrySetEndpoint(relationship, isObject1: true, object1))
                {
                    // The pick is removed only if assignment succeeded, leaving a rejected card
                    // available for Object2.
                    panelCandidates.Remove(object1);
                }
            }

            if (!TryGetRelationshipEndpointId(relationship, isObject1: false, out _))
            {
                var object2 = PickMatchingEndpoint(relationship, isObject1: false, panelCandidates);
                if (object2 != null)
                {
                    TrySetEndpoint(relationship, isObject1: false, object2);
                }
            }

            // Run last so ids set from hrefs are upgraded to card objects where the card is
            // loaded.
            TryMaterializeHrefEndpoints(relationship, canvasCardsById);
            // Returns false when either endpoint is still unresolved; partial assignments are
            // kept.
            return HasBothEndpointIds(relationship);
        }

        /// <summary>
        /// Records a relationship-incident card so Invert can resolve endpoints when canvas hrefs
        /// only show the relationship node.
        /// </summary>
        public static void RememberIncidentCard(
            IDictionary<Guid, HashSet<Guid>> relationshipToCardIds,
            Guid relationshipId,
            Guid cardId)
        {
            if (relationshipToCardIds == null || relationshipId == Guid.Empty || cardId == Guid.Empty)
            {
                return;
            }

            // The map holds one set per relationship, so repeated calls for the same card add
            // nothing.
            if (!relationshipToCardIds.TryGetValue(relationshipId, out var cardIds))
            {
                cardIds = new HashSet<Guid>();
                relationshipToCardIds[relationshipId] = cardIds;
            }

            cardIds.Add(cardId);
        }

        private static void TryMaterializeHrefEndpoints(
            IRelationship relationship,
            IReadOnlyDictionary<Guid, IKeyedObjectBase> canvasCardsById)
        {
            // Only null endpoints are filled, so an object endpoint is never replaced by its
            // canvas card.
            if (relationship.Object1 is null
                && TryGetRelationshipEndpointId(relationship, isObject1: true, out var id1)
                && canvasCardsById.TryGetValue(id1, out var canvasCard1))
            {
                TrySetEndpoint(relationship, isObject1: true, canvasCard1);
            }

            if (relationship.Object2 is null
                && TryGetRelationshipEndpointId(relationship, isObject1: false, out var id2)
                && canvasCardsById.TryGetValue(id2, out var canvasCard2))
            {
                TrySetEndpoint(relationship, isObject1: false, canvasCard2);
            }
        }

        private static IKeyedObjectBase PickMatchingEndpoint(
            IRelationship relationship,
            bool isObject1,
            IList<IKeyedObjectBase> unused)
        {
            var endpointPropertyName = isObject1 ? "Object1" : "Object2";
            var endpointProperty = TypeSystem.GetProperties(relationship)
                .FirstOrDefault(item => item.Name == endpointPropertyName);
            var requiredType = endpointProperty?.PropertyType ?? typeof(IKeyedObjectBase);

            // Prefers a candidate assignable to the endpoint property type, else takes the first
            // candidate regardless of type.
            return unused.FirstOrDefault(candidate => requiredType.IsInstanceOfType(candidate))
                ?? unused.FirstOrDefault();
        }

        private static bool TrySetEndpoint(IRelationship relationship, bool isObject1, IKeyedObjectBase value)
        {
            if (relationship == null || value == null)
            {
                return false;
            }

            var endpointPropertyName = isObject1 ? "Object1" : "Object2";
            var endpointProperty = TypeSystem.GetProperties(relationship)
                .FirstOrDefault(item => item.Name == endpointPropertyName);
            var valueType = endpointProperty?.PropertyType;
            // A type mismatch returns false instead of letting the setter throw; a missing
            // property skips the check.
            if (valueType != null && !valueType.IsInstanceOfType(value))
            {
                return false;
            }

            // Setter exceptions are swallowed and reported as false so endpoint wiring continues
            // with other candidates.
            try
            {
                if (isObject1)
                {
                    relationship.Object1 = value;
                }
                else
                {
                    relationship.Object2 = value;
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A name-based check: any type whose name contains "Fact" or "Qualifier" is treated as a
        /// third object.
        /// </summary>
        private static bool IsLikelyObject3(IKeyedObjectBase model)
        {
            return model is IQualifier
                   || model.GetType().Name.Contains("Fact", StringComparison.Ordinal)
                   || model.GetType().Name.Contains("Qualifier", StringComparison.Ordinal);
        }

        /// <summary>
        /// Lightweight stand-in for a persisted relationship until the full instance loads.
        /// </summary>
        private sealed class PersistedCanvasRelationshipStub : IRelationship
        {
            /// <summary>
            /// Empty endpoint ids become null endpoints, so HasBothEndpointIds is false until they
            /// are assigned.
            /// </summary>
            public PersistedCanvasRelationshipStub(Guid relationshipId, Guid object1Id, Guid object2Id)
            {
                Id = relationshipId;
                Object1 = object1Id == Guid.Empty ? null : new PersistedIdHolder(object1Id);
                Object2 = object2Id == Guid.Empty ? null : new PersistedIdHolder(object2Id);
            }

            public Guid Id { get; }

            public DateTimeOffset CreatedDate { get; } = DateTimeOffset.MinValue;

            public bool IsDeleted => false;

            public string CustomIconUri { get; set; }

            public IKeyedObjectBase Object1 { get; set; }

            public IKeyedObjectBase Object2 { get; set; }
        }

        /// <summary>
        /// Carries only an endpoint id so the stub can report it through
        /// TryGetRelationshipEndpointId.
        /// </summary>
        private sealed class PersistedIdHolder : IKeyedObjectBase
        {
            public PersistedIdHolder(Guid id)
            {
                Id = id;
            }

            public Guid Id { get; }

            public DateTimeOffset CreatedDate { get; } = DateTimeOffset.MinValue;

            public bool IsDeleted => false;

            public string CustomIconUri { get; set; }
        }
    }
}
