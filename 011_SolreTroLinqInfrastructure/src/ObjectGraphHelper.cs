using System.Diagnostics;
using System.Reflection;

using SolreTro.DataTypes;

namespace SolreTro.Linq.Infrastructure;

/// <summary>
/// This class is used for building and navigating networks of objects.
/// </summary>
public class ObjectGraphHelper
{
    /// <summary>
    /// Declared before SourceName but still safe, because a const is a compile-time value and never
    /// depends on static field initialisation order.
    /// </summary>
    public static readonly TraceSource TraceSource = new TraceSource(SourceName);
    public const string SourceName = "SolreTro.Linq";
    private readonly Object rootObject;
    private readonly IExtendedObjectVisitor extendedVisitor;

    /// <summary>
    /// The constructor to be used when working with object graphs
    /// </summary>
    /// <param name="rootObject"></param>
    public ObjectGraphHelper(Object rootObject)
    {
        if (rootObject == null)
        {
            // The root is required because every traversal starts by adding it to the object cache
            // and reading its properties.
            throw new ArgumentNullException("rootObject");
        }

        this.rootObject             = rootObject;
    }

    /// <summary>
    /// Allows the use of an extended visitor which can be used to decorate the object/relationship structure from the object graph.
    /// </summary>
    /// <param name="rootObject">The root of the object graph to work with.</param>
    /// <param name="extendedVisitor">The visitor to be used whilst navigating the object graph.</param>
    public ObjectGraphHelper(Object rootObject, IExtendedObjectVisitor extendedVisitor)
        : this(rootObject)
    {
        // May be null, in which case the traversal runs without calling any extended visitor.
        this.extendedVisitor        = extendedVisitor;
    }

    /// <summary>
    /// This provides a mechanism for the safe addition of child objects to an instance with an appropratiate collection property.
    /// </summary>
    /// <param name="container">The object to add to an appropriate collection on.</param>
    /// <param name="itemToAdd">The data to add to a collection property on the target item.</param>
    /// <param name="collectionConstraint">Constrains which collections on the instance to add to.</param>
    /// <returns>The relationship created between the container item and the item added to it.</returns>
    public static ObjectRelationship AddToTypedCollection(Object container, Object itemToAdd, CollectionConstraint collectionConstraint)
    {
        if (container == null)
        {
            throw new ArgumentNullException("container");
        }

        // itemToAdd is not checked for null, so a null item fails here with a
        // NullReferenceException rather than an ArgumentNullException.
        Type itemToAddType              = itemToAdd.GetType();
        Type collectionType             = typeof(System.Collections.IEnumerable);

        // Find any collection properties on the container object which are able to store this instance
        PropertyInfo[] matchingProperties   = TypeSystem.GetCollectionProperties(container.GetType()).Where(item => item.GetGetMethod() != null &&
                                                                                                                    collectionType.IsAssignableFrom(item.PropertyType) &&
                                                                                                                    (TypeSystem.GetElementType(item.PropertyType).IsAssignableFrom(itemToAddType) ||
                                                                                                                        itemToAddType.IsSubclassOf(TypeSystem.GetElementType(item.PropertyType)) ||
                                                                                                                        itemToAddType == TypeSystem.GetElementType(item.PropertyType))).ToArray();
        // Add to the exact matching property
        ObjectRelationship createdRelationship   = null;
        // MostSpecific is the only constraint handled, so any other value returns null without
        // adding anything.
        if (collectionConstraint == CollectionConstraint.MostSpecific)
        {
            Type currentType            = itemToAddType;
            // Walks from the item's own type up through its base types, so a Dog goes into a
            // Collection<Dog> before a Collection<Animal>, and into a Collection<Animal> before a
            // Collection<object>.
            while (currentType != null)
            {
                PropertyInfo[] exactMatchingCollections = matchingProperties.Where(item =>
                                                            TypeSystem.GetElementType(item.PropertyType) == currentType).ToArray();

                // A single exact match that is not an IList, or is null with no setter, yields
                // null, and the search then continues with the base type.
                if (exactMatchingCollections.Length == 1)
                {
                    createdRelationship         = TryAddItemToCollectionProperty(container, itemToAdd, exactMatchingCollections[0]);

                    if (createdRelationship != null)
                    {
                        break;
                    }
                }
                else if (exactMatchingCollections.Length > 1)
                {
                    // Two collections with the same element type leave the target ambiguous, so
                    // this throws instead of picking one.
                    throw new InvalidOperationException("The target instance contained more than one, matching specific collection of type " + itemToAddType.Name);
                }

                // Try again with the base type
                currentType = currentType.BaseType;
            }

            // We don't want to use a interface collections over concrete collections
            if (createdRelationship == null)
            {
                // Interface-typed collections are tried only when no concrete type in the
                // hierarchy matched.
                PropertyInfo[] interfaceCollections = matchingProperties.Where(item => 
                    {
                        Type elementType        = TypeSystem.GetElementType(item.PropertyType);
                        return elementType.IsInterface && elementType.IsAssignableFrom(itemToAddType);
                    }).ToArray();
                if (interfaceCollections.Length == 1)
                {
                    createdRelationship = TryAddItemToCollectionProperty(container, itemToAdd, interfaceCollections[0]);
                }
                else if (interfaceCollections.Length > 1)
                {
                    throw new InvalidOperationException("The target instance contained more than one, matching interface collection for type " + itemToAddType.Name);
                }
            }
        }

        return createdRelationship;
    }

    /// <summary>
    /// Adds an item to an appropriate collection on the root object.
    /// </summary>
    /// <param name="itemToAdd">The data to add to a collection property on the root object.</param>
    /// <param name="collectionConstraint">Constrains which collections on the instance to add to.</param>
    /// <returns>The relationship created between the root object and the item added to it.</returns>
    public ObjectRelationship AddToTypedCollection(Object itemToAdd, CollectionConstraint collectionConstraint)
    {
        return AddToTypedCollection(rootObject, itemToAdd, collectionConstraint);
    }

    /// <summary>
    /// Add to the more specific collection without throwing an exception if any property is not writable
    /// </summary>
    /// <param name="container">The container to add to.</param>
    /// <param name="itemToAdd">The item to be added to a property collection on the container.</param>
    /// <param name="matchingProperty">The property (collection) to add the item to.</param>
    /// <returns>The relationship created if possible, else null.</returns>
    static ObjectRelationship TryAddItemToCollectionProperty(Object container, Object itemToAdd, PropertyInfo matchingProperty)
    {
        // Get the property value
        Type elementType            = TypeSystem.GetElementType(matchingProperty.PropertyType);
        // Read before the null check so an existing collection is reused and is never replaced.
        Object collection           = matchingProperty.GetValue(container);

        // Check if there is any collection, if not and the property is read/write create one
        if (collection == null && matchingProperty.GetSetMethod() != null)
        {
            // A null read/write property gets a Collection<T> of the element type, which
            // implements IList and can take the Add below.
            collection              = Activator.CreateInstance(typeof(System.Collections.ObjectModel.Collection<>).MakeGenericType(elementType));
            matchingProperty.SetValue(container, collection);
        }

        // Collections that are not a non-generic IList, such as HashSet<T>, are skipped, and null
        // is returned.
        System.Collections.IList typedCollection   = collection as System.Collections.IList;
        if (typedCollection != null)
        {
            typedCollection.Add(itemToAdd);

            // We only want to capture a relationship for primitives - it gets complicated interpreting a collection relationship
            if (TypeSystem.IsLogicalPrimitive(elementType))
            {
                // When the container has no object key this stays Guid.Empty, so ParentId becomes
                // the all-zero GUID in "B" (braced) format.
                Guid getObjectKeyResult = default;
                TypeSystem.TryGetObjectKey(container, out getObjectKeyResult);

                return new ObjectRelationship { ParentId                = getObjectKeyResult.ToString("B"),
                                                ChildId                 = null,
                                                RelationshipName        = null,
                                                Direction               = RelationshipDirection.None};
            }
            return ObjectRelationship.FromProperty(container, itemToAdd, matchingProperty.Name);
        }

        return null;
    }

    public IList<object> GetDistinctPersistableObjects()
    {
        return GetDistinctPersistableObjects(null, null);
    }

    public void VisitPersistable(Object[] objectsToExclude, Type[] typesToExclude)
    {
        // The caller's excluded objects seed the cache, so later Find calls treat them as already
        // seen.
        objectsToExclude            = objectsToExclude ?? Array.Empty<Object>();

        var objectCache             = new List<object>(objectsToExclude);

        // Exclusion by type is not applied to the root here, unlike GetDistinctPersistableObjects.
        if (!objectsToExclude.Contains(rootObject))
        {
            // Track the root
            objectCache.Add(rootObject);

            // Visit the graph iteratively
            VisitPersistableObjects(0, Int32.MaxValue, objectCache, objectsToExclude, typesToExclude, false, rootObject);
        }
    }

    public void VisitPersistableNonCollection(Object[] objectsToExclude, Type[] typesToExclude)
    {
        objectsToExclude            = objectsToExclude ?? Array.Empty<Object>();

        var objectCache             = new List<object>(objectsToExclude);

        if (!objectsToExclude.Contains(rootObject))
        {
            // Track the root
            objectCache.Add(rootObject);

            // Visit the graph iteratively
            VisitPersistableObjects(0, Int32.MaxValue, objectCache, objectsToExclude, typesToExclude, true, rootObject);
        }
    }

    public void VisitPersistable(int maxLevels, Object[] objectsToExclude, Type[] typesToExclude)
    {
        objectsToExclude            = objectsToExclude ?? Array.Empty<Object>();

        var objectCache             = new List<object>(objectsToExclude);

        if (!objectsToExclude.Contains(rootObject))
        {
            // Track the root
            objectCache.Add(rootObject);

            // Visit the graph iteratively
            VisitPersistableObjects(0, maxLevels, objectCache, objectsToExclude, typesToExclude, false, rootObject);
        }
    }

    public void VisitPersistableNonCollection(int maxLevels, Object[] objectsToExclude, Type[] typesToExclude)
    {
        objectsToExclude            = objectsToExclude ?? Array.Empty<Object>();

        var objectCache             = new List<object>(objectsToExclude);

        if (!objectsToExclude.Contains(rootObject))
        {
            // Track the root
            objectCache.Add(rootObject);

            // Visit the graph iteratively
            VisitPersistableObjects(0, maxLevels, objectCache, objectsToExclude, typesToExclude, true, rootObject);
        }
    }

    /// <summary>
    /// This will return all persitable objects in the instance graph associated with the current instance excluding any specified instance references.
    /// </summary>
    /// <param name="objectsToExclude">Any object instances that should be excluded.</param>
    /// <param name="typesToExclude">Any types that should be excluded.</param>
    /// <returns>A filtered list of objects connected directly or indirectly to the target object instance.</returns>
    public IList<object> GetDistinctPersistableObjects(Object[] objectsToExclude, Type[] typesToExclude)
    {
        objectsToExclude            = objectsToExclude ?? Array.Empty<Object>();
        typesToExclude              = typesToExclude ?? Array.Empty<Type>();

        // Unlike the visit methods, excluded objects are not placed in the result; they are
        // filtered out as they are met.
        var objectCache             = new List<object>();

        if (!objectsToExclude.Contains(rootObject) && 
            !ShouldExcludeByType(typesToExclude, rootObject))
        {
            // Track the root
            objectCache.Add(rootObject);

            // Visit the graph iteratively
            GetDistinctPersistableObjects(0, Int32.MaxValue, objectCache, objectsToExclude, typesToExclude, rootObject);
        }

        return objectCache;
    }

    private static void GetDistinctPersistableObjects(int currentLevel, int maxLevel, IList<Object> objectCache, Object[] objectsToExclude, Type[] typesToExclude, Object instance)
    {
        if (objectCache == null)
        {
            throw new ArgumentNullException("objectCache");
        }

        if (instance == null)
        {
            throw new ArgumentNullException("instance");
        }

        // Levels are counted from 0 for the root's children, so maxLevel N allows recursion into
        // N+1 nested levels before returning.
        if (currentLevel > maxLevel)
        {
            return;
        }
        currentLevel++;

        objectsToExclude            = objectsToExclude ?? Array.Empty<Object>();
        typesToExclude              = typesToExclude ?? Array.Empty<Type>();

        // Visit all persitable children
        var relatedProperties       = TypeSystem.GetPersistableRelatedProperties(instance);

        foreach (var item in relatedProperties)
        {
            var value               = item.GetValue(instance);
            var enumerableValue     = value as System.Collections.IEnumerable;

            if (enumerableValue != null)
            {
                // A collection object that is itself excluded, by instance or by type, hides all
                // of its items.
                if (!objectsToExclude.Contains(enumerableValue) &&
                    !ShouldExcludeByType(typesToExclude, enumerableValue))
                {
                    // Flatten dictionary graphs
                    if (enumerableValue is System.Collections.IDictionary)
                    {
                        // Only a dictionary's values are walked, never its keys.
                        enumerableValue = ((System.Collections.IDictionary) enumerableValue).Values;
                    }

                    foreach (var innerItem in enumerableValue)
                    {
                        // Find compares by object key where one exists, so two distinct instances
                        // that share a key are collected once.
                        if (innerItem != null && 
                            !objectsToExclude.Contains(innerItem) &&
                            Find(objectCache, innerItem) == null &&
                            !ShouldExcludeByType(typesToExclude, innerItem))
                        {
                            objectCache.Add(innerItem);

                            GetDistinctPersistableObjects(currentLevel, maxLevel, objectCache, objectsToExclude, typesToExclude, innerItem);
                        }
                    }
                }
            }
            else if (value != null && 
                     !objectsToExclude.Contains(value) &&
                     Find(objectCache, value) == null &&
                     !ShouldExcludeByType(typesToExclude, value))
            {
                objectCache.Add(value);

                GetDistinctPersistableObjects(currentLevel, maxLevel, objectCache, objectsToExclude, typesToExclude, value);
            }
        }
    }

    public IList<ObjectRelationship> GetDistinctPersistableRelationships()
    {
        return GetDistinctPersistableRelationships(null, null, false);
    }

    public IList<ObjectRelationship> GetDistinctPersistableNonNullRelationships()
    {
        return GetDistinctPersistableRelationships(null, null, true);
    }

    public IList<ObjectRelationship> GetDistinctPersistableNonNullRelationships(Object[] objectsToExclude, Type[] typesToExclude)
    {
        return GetDistinctPersistableRelationships(objectsToExclude, typesToExclude, true);
    }

    /// <summary>
    /// This will return all the apparent relationships in the instance graph associated with the current instance.
    /// </summary>
    /// <returns>A list of logical object relationships.</returns>
    public IList<ObjectRelationship> GetDistinctPersistableRelationships(object[] objectsToExclude, Type[] typesToExclude, bool excludeNull)
    {
        // Relationships are gathered only from objects reachable under the same exclusions.
        var objectCache             = GetDistinctPersistableObjects(objectsToExclude, typesToExclude);
        var relationshipCache       = new List<ObjectRelationship>();

        GetDistinctPersistableRelationships(objectCache, relationshipCache, objectsToExclude, typesToExclude, excludeNull);

        return relationshipCache;
    }

    private static void GetDistinctPersistableRelationships(IList<Object> objectCache, IList<ObjectRelationship> relationshipCache, Object[] objectsToExclude, Type[] typesToExclude, Boolean excludeNull)
    {
        // A null value still yields a relationship from the property name alone, unless
        // excludeNull filters it out first.
        ObjectRelationship createRelationship(Object sourceItem, Object value, string relatedPropertyName)
        {
            if (value != null)
            {
                return ObjectRelationship.FromProperty(sourceItem, value, relatedPropertyName);
            }

            return ObjectRelationship.FromProperty(sourceItem, relatedPropertyName);
        }

        objectsToExclude            = objectsToExclude ?? Array.Empty<Object>();
        typesToExclude              = typesToExclude ?? Array.Empty<Type>();

        foreach (var sourceItem in objectCache)
        {
            // Unlike the object walk, dictionaries are not flattened here, so a dictionary
            // property is enumerated as key/value entries.
            if (Find(objectsToExclude, sourceItem) == null && 
                !ShouldExcludeByType(typesToExclude, sourceItem))
            {
                var relatedProperties       = TypeSystem.GetPersistableRelatedProperties(sourceItem);

                foreach (var item in relatedProperties)
                {
                    var value               = item.GetValue(sourceItem);
                    var enumerableValue     = value as System.Collections.IEnumerable;

                    if (enumerableValue != null)
                    {
                        // Every item produces a relationship, and no duplicate check is made; the
                        // relationship Find overload is never called.
                        foreach (var innerItem in enumerableValue)
                        {
                            if (!excludeNull || innerItem != null)
                            {
                                relationshipCache.Add(createRelationship(sourceItem, innerItem, item.Name));
                            }
                        }
                    }
                    else
                    {
                        if (!excludeNull || value != null)
                        {
                            relationshipCache.Add(createRelationship(sourceItem, value, item.Name));
                        }
                    }
                }
            }
        }
    }

    private static Object Find(IEnumerable<object> sourceItems, Object instance)
    {
        // Check by object key if possible
        Guid instanceObjectKey      = default;
        // Key equality takes precedence over reference identity for keyed objects.
        if (TypeSystem.TryGetObjectKey(instance, out instanceObjectKey))
        {
            return sourceItems.Where(sourceItem => {
                Guid sourceObjectKey    = default;
                // SingleOrDefault throws if the list already holds two items with the same key.
                return TypeSystem.TryGetObjectKey(sourceItem, out sourceObjectKey) &&
                        instanceObjectKey == sourceObjectKey;
                }).SingleOrDefault();
        }
        else
        {
            // Check object identity
            if (sourceItems.Contains(instance))
            {
                return instance;
            }
        }

        return null;
    }

    private static Boolean Find(IEnumerable<ObjectRelationship> sourceItems, ObjectRelationship instance)
    {
        return sourceItems.Where(item => 
                item.RelationshipName == instance.RelationshipName &&
                item.ParentId == instance.ParentId &&
                item.ChildId == instance.ChildId).Any();
    }

    private static Boolean ShouldExcludeByType(Type[] typesToExclude, Object instance)
    {
        // Check if this type should be excluded...
        Type instanceType           = instance.GetType();

        // Uses IsAssignableFrom, so excluding a base type or an interface also excludes every
        // derived or implementing type.
        return typesToExclude.Any(item => item.IsAssignableFrom(instanceType));
    }

    private void VisitPersistableObjects(int currentLevel, int maxLevel, IList<Object> objectCache, Object[] objectsToExclude, Type[] typesToExclude, bool excludeCollections, Object instance)
    {
        if (objectCache == null)
        {
            throw new ArgumentNullException("objectCache");
        }

        if (instance == null)
        {
            throw new ArgumentNullException("instance");
        }

        if (currentLevel > maxLevel)
        {
            return;
        }

        objectsToExclude            = objectsToExclude ?? Array.Empty<Object>();
        typesToExclude              = typesToExclude ?? Array.Empty<Type>();

        currentLevel++;
        // One tab per depth level, so the trace output shows the nesting of the walk.
        string indent               = new string('\t', currentLevel);

        TraceSource.TraceInformation("{0}Visiting object {1}", indent, instance);
        ILoadable iLoadable = instance as ILoadable;
        try
        {
            if (iLoadable != null)
            {
                // Flagged as loading for the whole visit, including nested children and the
                // extended visitor, and cleared in the finally block even when an exception is
                // thrown.
                iLoadable.IsLoading = true;
            }

            // Visit all persitable children
            var relatedProperties   = TypeSystem.GetPersistableRelatedProperties(instance);

            foreach (var item in relatedProperties)
            {
                // Check if this instance should exclude...
                if (typesToExclude.Any(excludedType => excludedType.IsAssignableFrom(item.PropertyType)))
                {
                    TraceSource.TraceInformation("{0}Skipping property {1} - excluded by type", indent, item.Name);
                    continue;
                }

                if (excludeCollections && typeof(System.Collections.IEnumerable).IsAssignableFrom(item.PropertyType))
                {
                    TraceSource.TraceInformation("{0}Skipping property {1} - excluding collections", indent, item.Name);
                    continue;
                }

                var value               = item.GetValue(instance);

                // Contains with a null value is false unless null is itself in the exclusion list,
                // so null properties reach Find.
                if (objectsToExclude.Contains(value) || (value != null && ShouldExcludeByType(typesToExclude, value)))
                {
                    TraceSource.TraceInformation("{0}Skipping property {1} - excluded instance", indent, item.Name);
                    continue;
                }

                // Replaces a duplicate that has the same key with the instance already cached, so
                // the graph ends up sharing one object per key.
                var cachedValue         = Find(objectCache, value);
                if (cachedValue != null)
                {
                    TraceSource.TraceInformation("{0}Using cached value for property {1}", indent, item.Name);
                    // Writing back requires a setter, so a read-only property that holds a
                    // duplicate throws here.
                    item.SetValue(instance, cachedValue);
                    continue;
                }

                TraceSource.TraceInformation("{0}Visiting property {1}", indent, item.Name);

                var enumerableValue     = value as System.Collections.IEnumerable;
                if (enumerableValue != null)
                {
                    // Flatten dictionary graphs: the values are copied into a list in the order of
                    // the keys, so an item replaced below is written back under its key.
                    System.Collections.IDictionary? dictionaryValue = enumerableValue as System.Collections.IDictionary;
                    System.Collections.IList? dictionaryKeys        = null;
                    if (dictionaryValue != null)
                    {
                        dictionaryKeys  = new System.Collections.ArrayList(dictionaryValue.Keys);
                        enumerableValue = new System.Collections.ArrayList(dictionaryValue.Values);
                    }

                    System.Collections.IList? valueCollection   = enumerableValue as System.Collections.IList;
                    if (valueCollection == null)
                    {
                        // Items are written back by index, so collections that cannot be indexed
                        // are rejected.
                        throw new InvalidOperationException("The visit graph method expects collections of IList.");
                    }

                    for (int index = 0; index < valueCollection.Count; index++)
                    {
                        var innerValue          = valueCollection[index];

                        if (innerValue != null)
                        {
                            if (objectsToExclude.Contains(innerValue) || ShouldExcludeByType(typesToExclude, innerValue))
                            {
                                TraceSource.TraceInformation("{0}Skipping collection item {1} - excluded instance", indent, item.Name);
                                continue;
                            }

                            var cachedCollectionValue   = Find(objectCache, innerValue);
                            if (cachedCollectionValue == null)
                            {
                                objectCache.Add(innerValue);

                                VisitPersistableObjects(currentLevel, maxLevel, objectCache, objectsToExclude, typesToExclude, excludeCollections, innerValue);
                            }
                            else
                            {
                                TraceSource.TraceInformation("{0}Using cached value for collection item {1}", indent, item.Name);
                                // Changes the collection in place, which fails for read-only
                                // lists.
                                valueCollection[index] = cachedCollectionValue;
                                if (dictionaryValue != null)
                                {
                                    dictionaryValue[dictionaryKeys[index]] = cachedCollectionValue;
                                }
                            }
                        }
                    }
                }
                else if (value != null)
                {
                    // Objects are added to the cache before their children are visited, so cycles
                    // end at the cached copy rather than recursing forever.
                    objectCache.Add(value);

                    VisitPersistableObjects(currentLevel, maxLevel, objectCache, objectsToExclude, typesToExclude, excludeCollections, value);
                }
            }

            // Runs after all of the children, so the visitor sees an instance whose subgraph has
            // already been deduplicated.
            this.extendedVisitor?.VisitPersistable(instance);
        }
        finally
        {
            if (iLoadable != null)
            {
                iLoadable.IsLoading = false;
            }
        }
    }
}
