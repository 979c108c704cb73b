/*
 * Keeps the qualifier payload stored in a qualified relationship's Object3 from being lost, and
 * resolves which relationship a canvas link between two cards stands for. Qualifiers are copied
 * from one relationship instance into another only when the receiving one has none, creating a
 * typed collection on it first when needed. Endpoint lookups reduce a link to its card ids,
 * compare endpoint pairs regardless of direction, and intersect the relationship lists found for
 * each endpoint. Candidate selection then prefers relationships that carry qualifiers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SolreTro.DataTypes;
using SolreTro.Windows.Controls.ViewModels;

namespace SolreTro.Windows.Controls;

public static class CanvasQualifiedRelationship
{
    /// <summary>
    /// Collections report their full Count but list ids only for IKeyedObjectBase items, each in
    /// braced "B" Guid format. A list holding one keyed item and one string therefore prints
    /// count=2 with a single id.
    /// </summary>
    public static string DescribeObject3(object object3)
    {
        if (object3 is null)
        {
            return "null";
        }

        if (object3 is ICollection qualifierCollection)
        {
            var ids = qualifierCollection.Cast<object>()
                .OfType<IKeyedObjectBase>()
                .Select(item => item.Id.ToString("B"))
                .ToList();
            return $"{object3.GetType().Name} count={qualifierCollection.Count} ids=[{string.Join(",", ids)}]";
        }

        if (object3 is IKeyedObjectBase keyed)
        {
            return $"{object3.GetType().Name} id={keyed.Id.ToString("B")}";
        }

        return object3.GetType().Name;
    }

    /// <summary>
    /// Acts only when Object3 is null and the runtime type's Object3 property is a non-string
    /// enumerable. It then assigns a new ObservableCollection of the element type reported by
    /// TypeSystem.GetElementType, or leaves Object3 null when none is reported.
    /// </summary>
    public static void EnsureObject3Collection(IQualifiedRelationship? qualifiedRelationship)
    {
        if (qualifiedRelationship is null || qualifiedRelationship.Object3 is not null)
        {
            return;
        }

        var concreteType = qualifiedRelationship.GetType();
        var property = concreteType.GetProperty(nameof(IQualifiedRelationship.Object3));
        var propertyType = property?.PropertyType;
        if (propertyType is null
            || propertyType == typeof(string)
            || !typeof(IEnumerable).IsAssignableFrom(propertyType))
        {
            return;
        }

        var elementType = TypeSystem.GetElementType(propertyType);
        if (elementType is null)
        {
            return;
        }

        qualifiedRelationship.Object3 = Activator.CreateInstance(
            typeof(System.Collections.ObjectModel.ObservableCollection<>).MakeGenericType(elementType));
    }

    /// <summary>
    /// Copies in one direction only: when the target has no qualifiers and the source has some, and
    /// never when both are the same object.
    /// </summary>
    public static void PreserveObject3IfTargetEmpty(IQualifiedRelationship? source, IQualifiedRelationship? target)
    {
        if (source is null || target is null || ReferenceEquals(source, target))
        {
            return;
        }

        if (CanvasLinkControlViewModel.HasObject3Qualifiers(target) || !CanvasLinkControlViewModel.HasObject3Qualifiers(source))
        {
            return;
        }

        if (source.Object3 is not IEnumerable sourceQualifiers)
        {
            return;
        }

        // The target gets an empty collection first so items can be added one by one; if it still
        // isn't an IList, the source's Object3 object itself is assigned.
        EnsureObject3Collection(target);
        if (target.Object3 is not IList targetList)
        {
            target.Object3 = source.Object3;
            return;
        }

        // Null items and items already present are skipped, so running this twice adds nothing
        // new.
        foreach (var item in sourceQualifiers)
        {
            if (item is null || targetList.Contains(item))
            {
                continue;
            }

            // A list that refuses an item throws ArgumentException or InvalidCastException; that
            // item is skipped and the loop continues.
            try
            {
                targetList.Add(item);
            }
            catch (ArgumentException)
            {
                // Fixed-size or incompatible target — fall back to assignment below.
            }
            catch (InvalidCastException)
            {
                // Cannot coerce item; skip and rely on assignment fallback.
            }
        }

        // If none of the adds took, the target ends up sharing the source's Object3 instance
        // rather than a copy.
        if (!CanvasLinkControlViewModel.HasObject3Qualifiers(target))
        {
            target.Object3 = source.Object3;
        }
    }

    /// <summary>
    /// Lazily yields zero, one or two cards, Object1 first; ends that aren't cards are left out.
    /// </summary>
    public static IEnumerable<CanvasItemControlViewModel> GetEndpointCards(CanvasLinkControlViewModel? canvasLink)
    {
        if (canvasLink?.Object1 is CanvasItemControlViewModel first)
        {
            yield return first;
        }

        if (canvasLink?.Object2 is CanvasItemControlViewModel second)
        {
            yield return second;
        }
    }

    /// <summary>
    /// Cards with no model object or an empty id drop out, and a link whose two ends are the same
    /// card gives a one-element set.
    /// </summary>
    public static HashSet<Guid> GetEndpointIds(CanvasLinkControlViewModel? canvasLink)
    {
        return GetEndpointCards(canvasLink)
            .Select(item => item.TypedWrappedObject?.ModelObject?.Id ?? Guid.Empty)
            .Where(item => item != Guid.Empty)
            .ToHashSet();
    }

    /// <summary>
    /// Direction doesn't matter: relationship (A,B) matches canvas (A,B) and (B,A). Any empty id
    /// makes the result false.
    /// </summary>
    public static bool EndpointsMatch(
        Guid relationshipObject1Id,
        Guid relationshipObject2Id,
        Guid canvasObject1Id,
        Guid canvasObject2Id)
    {
        if (relationshipObject1Id == Guid.Empty
            || relationshipObject2Id == Guid.Empty
            || canvasObject1Id == Guid.Empty
            || canvasObject2Id == Guid.Empty)
        {
            return false;
        }

        return (relationshipObject1Id == canvasObject1Id && relationshipObject2Id == canvasObject2Id)
            || (relationshipObject1Id == canvasObject2Id && relationshipObject2Id == canvasObject1Id);
    }

    /// <summary>
    /// Checks the flattened results of every endpoint in this priority order. First the
    /// relationship with relationshipId, if it has qualifiers. Then the first one with qualifiers
    /// whose endpoints match the canvas. Then, among ids found under every endpoint, one with
    /// qualifiers before any other. Then the first one whose endpoints match. Last comes the exact
    /// id match without qualifiers, or null. A null matchesCanvasEndpoints never counts as a match.
    /// </summary>
    public static IQualifiedRelationship? SelectFromEndpointResults(
        Guid relationshipId,
        IList<IList<IKeyedObjectBase>> relationshipsByEndpoint,
        Func<IRelationship, bool> matchesCanvasEndpoints)
    {
        var allEndpointResults = (relationshipsByEndpoint ?? Array.Empty<IList<IKeyedObjectBase>>())
            .SelectMany(item => item ?? Array.Empty<IKeyedObjectBase>())
            .OfType<IQualifiedRelationship>()
            .ToList();

        // Null outer or inner lists count as empty, and only IQualifiedRelationship items are
        // considered.
        if (allEndpointResults.Count == 0)
        {
            return null;
        }

        var exactMatch = allEndpointResults.FirstOrDefault(item => item?.Id == relationshipId);
        if (CanvasLinkControlViewModel.HasObject3Qualifiers(exactMatch))
        {
            return exactMatch;
        }

        var withQualifiers = allEndpointResults.FirstOrDefault(item =>
            CanvasLinkControlViewModel.HasObject3Qualifiers(item)
            && matchesCanvasEndpoints?.Invoke(item) == true);
        if (withQualifiers is not null)
        {
            return withQualifiers;
        }

        // Computed from the unflattened lists because an id must appear under every endpoint to
        // count.
        var sharedIds = IntersectQualifiedRelationshipIds(relationshipsByEndpoint);
        if (sharedIds.Count > 0)
        {
            var idMatchWithQualifiers = allEndpointResults.FirstOrDefault(item =>
                sharedIds.Contains(item?.Id ?? Guid.Empty)
                && CanvasLinkControlViewModel.HasObject3Qualifiers(item));
            if (idMatchWithQualifiers is not null)
            {
                return idMatchWithQualifiers;
            }

            var idMatch = allEndpointResults.FirstOrDefault(item => sharedIds.Contains(item?.Id ?? Guid.Empty));
            if (idMatch is not null)
            {
                return idMatch;
            }
        }

        return allEndpointResults.FirstOrDefault(item => matchesCanvasEndpoints?.Invoke(item) == true)
               ?? exactMatch;
    }

    /// <summary>
    /// The first endpoint's ids seed the set and each later list narrows it: [{A,B},{B,C}] gives
    /// {B}. No endpoints gives an empty set, and any null or empty endpoint list empties the
    /// result.
    /// </summary>
    public static HashSet<Guid> IntersectQualifiedRelationshipIds(IList<IList<IKeyedObjectBase>> relationshipsByEndpoint)
    {
        HashSet<Guid>? intersection = null;

        foreach (var endpointResults in relationshipsByEndpoint ?? Array.Empty<IList<IKeyedObjectBase>>())
        {
            var idsForEndpoint = (endpointResults ?? Array.Empty<IKeyedObjectBase>())
                .OfType<IQualifiedRelationship>()
                .Select(item => item.Id)
                .ToHashSet();
            intersection = intersection is null
                ? idsForEndpoint
                : new HashSet<Guid>(intersection.Intersect(idsForEndpoint));
        }

        return intersection ?? new HashSet<Guid>();
    }

    /// <summary>
    /// Same intersection as above, but it keeps ids of any keyed object rather than only qualified
    /// relationships, and ignores null items and Guid.Empty.
    /// </summary>
    public static HashSet<Guid> IntersectRelationshipIds(IEnumerable<IEnumerable<IKeyedObjectBase>> relationshipsByEndpoint)
    {
        HashSet<Guid>? intersection = null;

        foreach (var items in relationshipsByEndpoint ?? Array.Empty<IEnumerable<IKeyedObjectBase>>())
        {
            var idsForEndpoint = new HashSet<Guid>();
            foreach (var item in items ?? Array.Empty<IKeyedObjectBase>())
            {
                if (item?.Id is { } id && id != Guid.Empty)
                {
                    idsForEndpoint.Add(id);
                }
            }

            intersection = intersection is null
                ? idsForEndpoint
                : new HashSet<Guid>(intersection.Intersect(idsForEndpoint));
        }

        return intersection ?? new HashSet<Guid>();
    }

    /// <summary>
    /// Returns true at the first item that has the given id, appears in the shared-endpoint set, or
    /// is an IRelationship whose endpoints match; a null or empty list gives false.
    /// </summary>
    public static bool CardConnectsToRelationship(
        IEnumerable<IKeyedObjectBase> cardRelationships,
        Guid relationshipId,
        ISet<Guid>? sharedEndpointRelationshipIds,
        Func<IRelationship, bool> matchesCanvasEndpoints)
    {
        foreach (var item in cardRelationships ?? Array.Empty<IKeyedObjectBase>())
        {
            if (item.Id == relationshipId)
            {
                return true;
            }

            if (sharedEndpointRelationshipIds is not null && sharedEndpointRelationshipIds.Contains(item.Id))
            {
                return true;
            }

            if (item is IRelationship relationship && matchesCanvasEndpoints?.Invoke(relationship) == true)
            {
                return true;
            }
        }

        return false;
    }
}
