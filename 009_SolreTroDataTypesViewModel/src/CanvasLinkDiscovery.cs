/*
 * Uses reflection to find out how two keyed objects can be linked on a canvas, by scanning the
 * collection properties of an owner's runtime type. Each element type is sorted into one of three
 * kinds: a qualified relationship (three generic arguments), a plain relationship (two), or a
 * simple collection of keyed peers. FindBindingsOn yields the candidate bindings, and
 * IsCanvasCapable filters them: relationship collections always pass, while simple peer
 * collections pass only when the peer side has an inverse collection or the property carries
 * AssociationAttribute. The enumeration methods read the live collection values and wrap
 * qualifying simple peers in an adapter, so callers see every link as an IRelationship.
 * RequiresDefineLink checks the static metadata service before falling back to the type of
 * Object3.
 */
using System.Collections;
using System.Reflection;
using SolreTro.Annotations.Attributes;

namespace SolreTro.DataTypes.ViewModel;

public static class CanvasLinkDiscovery
{
    /// <summary>
    /// Presents an owner/peer pair, or a relationship/qualifier-item pair, as an IRelationship.
    /// Each instance gets a new Guid, a CreatedDate of DateTimeOffset.MinValue and is never marked
    /// deleted, so the same link gets a different Id on every enumeration.
    /// </summary>
    private sealed class RelationshipViewModelAdapter(IKeyedObjectBase object1, IKeyedObjectBase object2)
        : IRelationship
    {
        public System.Guid Id { get; set; } = System.Guid.NewGuid();

        public System.DateTimeOffset CreatedDate { get; } = System.DateTimeOffset.MinValue;

        public bool IsDeleted => false;

        public string? CustomIconUri { get; set; }

        public IKeyedObjectBase Object1 { get; set; } = object1;

        public IKeyedObjectBase Object2 { get; set; } = object2;
    }

    public static bool CanLink(IKeyedObjectBase? source, IKeyedObjectBase? target) => FindBinding(source, target) is not null;

    public static bool HasCanvasLinkCapability(IKeyedObjectBase? owner)
    {
        if (owner is null)
        {
            return false;
        }

        foreach (var property in TypeSystem.GetCollectionProperties(owner.GetType()))
        {
            var elementType = TypeSystem.GetElementType(property.PropertyType);
            if (elementType is null)
            {
                continue;
            }

            // Any collection of relationship types makes the owner capable at once, whatever its
            // generic arguments are.
            if (GetGenericInterface(elementType, typeof(IQualifiedRelationship<,,>)) is not null ||
                GetGenericInterface(elementType, typeof(IRelationship<,>)) is not null)
            {
                return true;
            }

            // Collections typed as the bare IKeyedObjectBase, or holding non-keyed elements such
            // as strings, are never treated as simple peer links.
            if (elementType == typeof(IKeyedObjectBase) ||
                !typeof(IKeyedObjectBase).IsAssignableFrom(elementType))
            {
                continue;
            }

            // A simple peer collection counts only if the element type declares a collection back
            // to the owner's type, or the property carries AssociationAttribute.
            if (TypeHasInverseSimpleCollection(owner.GetType(), elementType) || IsGeneratedAssociation(property))
            {
                return true;
            }
        }

        return false;
    }

    public static bool IsCanvasCapable(CanvasLinkBinding? binding)
    {
        if (binding is null)
        {
            return false;
        }

        // Unlike HasCanvasLinkCapability, the inverse check here uses the runtime types of the
        // actual peer and owner instances, through FindBindingsOn in the reverse direction.
        if (!binding.IsSimplePeerCollection || HasInverseSimpleCollection(binding))
        {
            return true;
        }

        return IsGeneratedAssociation(binding.CollectionProperty);
    }

    public static CanvasLinkBinding? FindBinding(IKeyedObjectBase? source, IKeyedObjectBase? target)
    {
        // Objects that share an Id are refused as a self-link, even when they are distinct
        // instances.
        if (source is null || target is null || source.Id == target.Id)
        {
            return null;
        }

        // Bindings owned by the source come first. Because the sequence is lazy, the target's
        // properties are scanned only when the source yields no capable binding.
        return FindCanvasBindingsOn(source, target)
            .Concat(FindCanvasBindingsOn(target, source))
            .FirstOrDefault();
    }

    public static IEnumerable<CanvasLinkBinding> FindCanvasBindingsOn(IKeyedObjectBase owner, IKeyedObjectBase peer)
        => FindBindingsOn(owner, peer)
            .Where(IsCanvasCapable);

    public static bool Relates(IRelationship? relationship, IKeyedObjectBase? first, IKeyedObjectBase? second)
    {
        if (relationship is null || first is null || second is null)
        {
            return false;
        }

        // A null endpoint is replaced by Guid.Empty instead of throwing.
        var object1Id = relationship.Object1?.Id ?? System.Guid.Empty;
        var object2Id = relationship.Object2?.Id ?? System.Guid.Empty;

        // The match ignores order: a relationship with Object1 = B and Object2 = A relates (A, B).
        return object1Id == first.Id && object2Id == second.Id
            || object1Id == second.Id && object2Id == first.Id;
    }

    public static bool CanAssociate(IQualifiedRelationship? relationship, IKeyedObjectBase? associated)
    {
        // The element type comes from the declared type of Object3, so the associated object must
        // be assignable to that element type, not merely keyed.
        var elementType = GetAssociateElementType(relationship);
        return associated is not null
            && elementType is not null
            && elementType.IsAssignableFrom(associated.GetType());
    }

    public static bool IsAlreadyAssociated(IQualifiedRelationship? relationship, IKeyedObjectBase? associated)
    {
        // A single-valued or null Object3 never counts as already associated. Items are compared
        // by Id, not by reference.
        if (relationship?.Object3 is not System.Collections.IEnumerable values || associated is null)
        {
            return false;
        }

        return values.OfType<IKeyedObjectBase>().Any(item => item.Id == associated.Id);
    }

    public static Type? GetAssociateElementType(IQualifiedRelationship? relationship)
    {
        if (relationship is null)
        {
            return null;
        }

        // The declared property type is preferred, so the element type is still found when Object3
        // is null or empty. The runtime value's type is used only when reflection finds no
        // property named Object3.
        var object3Type = relationship.GetType().GetProperty("Object3")?.PropertyType
            ?? relationship.Object3?.GetType();

        return GetQualifierElementType(object3Type);
    }

    public static IQualifiedRelationship? FindQualifiedRelationship(
        IKeyedObjectBase? first,
        IKeyedObjectBase? second)
    {
        if (first is null || second is null)
        {
            return null;
        }

        // The relationships of first are searched before those of second, and only the first
        // qualified relationship that links the two is returned.
        return EnumerateRelationships(first)
            .Concat(EnumerateRelationships(second))
            .OfType<IQualifiedRelationship>()
            .FirstOrDefault(item => Relates(item, first, second));
    }

    public static IEnumerable<IRelationship> EnumerateCanvasLinks(IKeyedObjectBase? owner)
    {
        if (owner is null)
        {
            yield break;
        }

        foreach (var property in TypeSystem.GetCollectionProperties(owner.GetType()))
        {
            // GetSetMethod() with no arguments returns only a public setter, so read-only
            // collections are skipped, as are getters that throw or return non-enumerable values.
            if (property.GetSetMethod() is null || !TryGetEnumerable(property, owner, out var values) || values is null)
            {
                continue;
            }

            var elementType = TypeSystem.GetElementType(property.PropertyType);
            // Worked out once per property, using the same rules as HasCanvasLinkCapability. Items
            // that are already relationships do not need this flag.
            var wrapSimplePeers = elementType is not null
                                  && elementType != typeof(IKeyedObjectBase)
                                  && typeof(IKeyedObjectBase).IsAssignableFrom(elementType)
                                  && GetGenericInterface(elementType, typeof(IQualifiedRelationship<,,>)) is null
                                  && GetGenericInterface(elementType, typeof(IRelationship<,>)) is null
                                  && (TypeHasInverseSimpleCollection(owner.GetType(), elementType) || IsGeneratedAssociation(property));

            foreach (var candidate in values)
            {
                // Relationship items are passed through from any collection, even one whose simple
                // peers are not wrapped.
                if (candidate is IRelationship relationship)
                {
                    yield return relationship;
                    continue;
                }

                if (!wrapSimplePeers || candidate is not IKeyedObjectBase peer)
                {
                    continue;
                }

                yield return new RelationshipViewModelAdapter(owner, peer);
            }
        }
    }

    public static IEnumerable<IRelationship> EnumerateObject3Links(IQualifiedRelationship? relationship)
    {
        if (relationship?.Object3 is not System.Collections.IEnumerable values)
        {
            yield break;
        }

        // The qualified relationship is itself the first endpoint of each adapter. Items in
        // Object3 that are not keyed are dropped.
        IKeyedObjectBase keyedRelationship = relationship;
        foreach (var candidate in values.OfType<IKeyedObjectBase>())
        {
            yield return new RelationshipViewModelAdapter(keyedRelationship, candidate);
        }
    }

    public static bool TypeHasInverseSimpleCollection(Type? ownerType, Type? peerElementType)
    {
        if (ownerType is null || peerElementType is null)
        {
            return false;
        }

        // Searches the peer type's collections for a simple keyed element type that the owner type
        // can be assigned to. For example, if the peer has a collection of an interface that the
        // owner implements, this returns true.
        foreach (var property in TypeSystem.GetCollectionProperties(peerElementType))
        {
            var elementType = TypeSystem.GetElementType(property.PropertyType);
            if (elementType is null || elementType == typeof(IKeyedObjectBase))
            {
                continue;
            }

            if (!typeof(IKeyedObjectBase).IsAssignableFrom(elementType) ||
                GetGenericInterface(elementType, typeof(IQualifiedRelationship<,,>)) is not null ||
                GetGenericInterface(elementType, typeof(IRelationship<,>)) is not null)
            {
                continue;
            }

            if (elementType.IsAssignableFrom(ownerType))
            {
                return true;
            }
        }

        return false;
    }

    private static bool HasInverseSimpleCollection(CanvasLinkBinding binding)
    {
        // This is the instance-level counterpart of TypeHasInverseSimpleCollection: it looks for
        // any simple peer binding from the peer back to the owner.
        return FindBindingsOn(binding.Peer, binding.Owner).Any(item => item.IsSimplePeerCollection);
    }

    private static bool IsGeneratedAssociation(PropertyInfo? property)
    {
        // inherit: true also finds the attribute when it is declared on an overridden base
        // property.
        return property?.GetCustomAttribute<AssociationAttribute>(inherit: true) is not null;
    }

    public static IEnumerable<CanvasLinkBinding> FindBindingsOn(IKeyedObjectBase owner, IKeyedObjectBase peer)
    {
        if (owner is null || peer is null)
        {
            yield break;
        }

        var peerType = peer.GetType();
        foreach (var property in TypeSystem.GetCollectionProperties(owner.GetType()))
        {
            var elementType = TypeSystem.GetElementType(property.PropertyType);
            if (elementType is null)
            {
                continue;
            }

            // The qualified check runs before the plain check, so a type implementing both
            // interfaces is bound only as qualified. Simple peer handling is reached only when
            // neither matches.
            if (TryGetQualifiedArguments(elementType, out var object1Type, out var object2Type, out var object3Type))
            {
                // The owner and peer may fill the two generic slots in either orientation.
                if (!TypesCanPair(object1Type, object2Type, owner.GetType(), peerType))
                {
                    continue;
                }

                yield return new CanvasLinkBinding
                {
                    Owner = owner,
                    Peer = peer,
                    CollectionProperty = property,
                    IsQualifiedRelationship = true,
                    QualifierElementType = GetQualifierElementType(object3Type)
                };
                continue;
            }

            var relationshipInterface = GetGenericInterface(elementType, typeof(IRelationship<,>));
            if (relationshipInterface is not null)
            {
                var arguments = relationshipInterface.GetGenericArguments();
                if (!TypesCanPair(arguments[0], arguments[1], owner.GetType(), peerType))
                {
                    continue;
                }

                yield return new CanvasLinkBinding
                {
                    Owner = owner,
                    Peer = peer,
                    CollectionProperty = property,
                    IsQualifiedRelationship = false
                };
                continue;
            }

            // A simple peer binding needs the element type to accept the peer's runtime type, not
            // just any keyed type.
            if (elementType != typeof(IKeyedObjectBase) &&
                typeof(IKeyedObjectBase).IsAssignableFrom(elementType) &&
                elementType.IsAssignableFrom(peerType))
            {
                yield return new CanvasLinkBinding
                {
                    Owner = owner,
                    Peer = peer,
                    CollectionProperty = property,
                    IsSimplePeerCollection = true
                };
            }
        }
    }

    public static IEnumerable<IRelationship> EnumerateRelationships(IKeyedObjectBase owner)
    {
        if (owner is null)
        {
            yield break;
        }

        foreach (var property in TypeSystem.GetCollectionProperties(owner.GetType()))
        {
            // Applies the same property filter as EnumerateCanvasLinks but yields only real
            // relationship items, with no adapters.
            if (property.GetSetMethod() is null || !TryGetEnumerable(property, owner, out var values) || values is null)
            {
                continue;
            }

            foreach (var candidate in values)
            {
                if (candidate is IRelationship relationship)
                {
                    yield return relationship;
                }
            }
        }
    }

    public static bool RequiresDefineLink(IRelationship? relationship)
    {
        if (relationship is not IQualifiedRelationship qualifiedRelationship)
        {
            return false;
        }

        var metadataService = CanvasLinkMetadataService.Current;
        // A configured service with both endpoints set and a matching metadata entry decides the
        // answer. Otherwise the qualifier type decides.
        if (metadataService is { IsConfigured: true }
            && qualifiedRelationship.Object1 is not null
            && qualifiedRelationship.Object2 is not null)
        {
            var metadata = metadataService.Resolve(qualifiedRelationship.Object1, qualifiedRelationship.Object2);
            if (metadata is not null)
            {
                return metadata.RequiresDefineLinkWorkflow;
            }
        }

        var object3Type = qualifiedRelationship.GetType().GetProperty("Object3")?.PropertyType
            ?? qualifiedRelationship.Object3?.GetType();

        return CanvasLinkUiMetadata.IsDefineLinkQualifier(GetQualifierElementType(object3Type));
    }

    public static Type? GetQualifierElementType(Type? object3Type)
    {
        // string is excluded because it is IEnumerable of char, not a qualifier collection.
        if (object3Type is null || object3Type == typeof(string))
        {
            return null;
        }

        // For a collection the element type is returned; for a single keyed type, the type itself;
        // for anything else, null.
        if (typeof(System.Collections.IEnumerable).IsAssignableFrom(object3Type))
        {
            return TypeSystem.GetElementType(object3Type);
        }

        return typeof(IKeyedObjectBase).IsAssignableFrom(object3Type) ? object3Type : null;
    }

    private static bool TryGetEnumerable(PropertyInfo property, object owner, out IEnumerable? enumerable)
    {
        enumerable = null;
        if (property is null || owner is null)
        {
            return false;
        }

        try
        {
            // A throwing getter surfaces as TargetInvocationException and is treated as "no
            // value". Any other exception type propagates.
            enumerable = property.GetValue(owner) as System.Collections.IEnumerable;
            return enumerable is not null;
        }
        catch (TargetInvocationException)
        {
            return false;
        }
        catch (ArgumentNullException)
        {
            return false;
        }
    }

    private static bool TryGetQualifiedArguments(
        Type elementType,
        out Type? object1Type,
        out Type? object2Type,
        out Type? object3Type)
    {
        object1Type = null;
        object2Type = null;
        object3Type = null;

        if (GetGenericInterface(elementType, typeof(IQualifiedRelationship<,,>)) is not { } interfaceType)
        {
            return false;
        }

        var arguments = interfaceType.GetGenericArguments();
        object1Type = arguments[0];
        object2Type = arguments[1];
        object3Type = arguments[2];
        return true;
    }

    private static bool TypesCanPair(Type? object1Type, Type? object2Type, Type ownerType, Type peerType)
    {
        if (object1Type is null || object2Type is null)
        {
            return false;
        }

        var ownerMatchesObject1 = object1Type.IsAssignableFrom(ownerType);
        var ownerMatchesObject2 = object2Type.IsAssignableFrom(ownerType);
        var peerMatchesObject1 = object1Type.IsAssignableFrom(peerType);
        var peerMatchesObject2 = object2Type.IsAssignableFrom(peerType);

        // For example, with Object1 = A and Object2 = B, an owner of type B and a peer of type A
        // pass through the second clause.
        return ownerMatchesObject1 && peerMatchesObject2 || ownerMatchesObject2 && peerMatchesObject1;
    }

    private static Type? GetGenericInterface(Type? type, Type genericDefinition)
    {
        if (type is null)
        {
            return null;
        }

        // The element type may itself be the constructed generic interface, such as
        // IRelationship<X, Y>. GetInterfaces on an interface does not return the interface itself,
        // so this case is checked first.
        if (type.IsGenericType && type.GetGenericTypeDefinition() == genericDefinition)
        {
            return type;
        }

        return type.GetInterfaces()
            .FirstOrDefault(item => item.IsGenericType && item.GetGenericTypeDefinition() == genericDefinition);
    }
}
