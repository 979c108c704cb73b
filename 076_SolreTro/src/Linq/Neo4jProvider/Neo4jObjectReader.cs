/*
 * Turns Neo4j driver records into objects of type T, and the reader can be walked only once. Each
 * MoveNext reads the first column of the current record. If that column holds a graph entity,
 * MoveNext builds or reuses an instance for it and copies the entity's properties onto it. It then
 * takes every following record whose first column is the same entity and hands that run to
 * FillRelatedItems. FillRelatedItems reads related items either from collected relationship and
 * node lists or from dotted column names, recursing through LoadEntity. Instances are cached per
 * entity in graphEntityLoadMap, and ILoadable instances have IsLoading set while they are filled.
 */
namespace SolreTro.Linq.Neo4jProvider
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Reflection;
    using Collections;
    using Annotations.Attributes;
    using DataTypes;
    using Neo4j.Driver;
    using IRelationship = Neo4j.Driver.IRelationship;
    using Reflection;

    public class Neo4jObjectReader<T> : IEnumerable<T>
        where T : class
    {
        /// <summary>
        /// Column names for the collected layout: when a record has both RelationshipsKey and
        /// RelatedNodesKey columns, related items come from parallel lists rather than dotted
        /// columns. The three Child keys add a second level in which each child relationship is
        /// tagged with the id of its parent item.
        /// </summary>
        private const string RelationshipsKey = "_relationships";
        private const string RelatedNodesKey = "_relatedNodes";
        private const string ChildRelationshipsKey = "_childRelationships";
        private const string ChildRelatedNodesKey = "_childRelatedNodes";
        private const string ChildParentIdsKey = "_childParentIds";

        /// <summary>
        /// Holds the only Enumerator; GetEnumerator hands it out once and then clears it, so the
        /// underlying records are walked a single time.
        /// </summary>
        private Enumerator enumerator;

        /// <summary>
        /// Uses Activator to create instances and reflection to read properties, and passes
        /// OnRelatedItemLoaded as the hook run for each related item.
        /// </summary>
        internal Neo4jObjectReader(IEnumerable<IRecord> records)
        {
            enumerator = new Enumerator(
                records,
                defaultCreatorFunc,
                defaultGetPropertyValueFunc,
                OnRelatedItemLoaded);
        }

        /// <summary>
        /// creatorFunc builds every instance, root and related alike; getPropertyValueFunc is used
        /// only to read an existing collection property before related items are appended to it.
        /// </summary>
        internal Neo4jObjectReader(
            IEnumerable<IRecord> records,
            Func<Type, object> creatorFunc,
            Func<object, string, object> getPropertyValueFunc)
        {
            enumerator = new Enumerator(
                records,
                creatorFunc,
                getPropertyValueFunc,
                OnRelatedItemLoaded);
        }

        private static Func<Type, object> defaultCreatorFunc = type =>
            Activator.CreateInstance(type);

        private static Func<object, string, object> defaultGetPropertyValueFunc = (instance, propertyName) =>
            instance.GetType().GetProperty(propertyName).GetValue(instance);

        public virtual IEnumerator<T> GetEnumerator()
        {
            // A second call throws because the records were already handed out with the first
            // enumerator.
            var currentEnumerator = enumerator ?? throw new InvalidOperationException("Cannot enumerate more than once.");
            enumerator = null;

            return currentEnumerator;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// LoadEntity calls this for each related item after its own properties are set and before
        /// its related items are filled; the root instance never reaches it, and the returned value
        /// is not used.
        /// </summary>
        protected virtual object OnRelatedItemLoaded(Type type, object instance) => instance;

        private class Enumerator : IEnumerator<T>
        {
            /// <summary>
            /// Peeking lets MoveNext find where one entity's run of records ends without consuming
            /// the first record of the next run.
            /// </summary>
            private readonly PeekingEnumerator<IRecord> peekingResultEnumerator;
            private readonly Func<Type, object> creatorFunc;
            private readonly Func<object, string, object> getPropertyValueFunc;
            private readonly Func<Type, object, object> relatedItemLoadedFunc;
            private T current;
            /// <summary>
            /// Lives as long as the enumeration, so an entity seen again, in a later row or as a
            /// related item of several parents, maps to the same instance, and a cycle ends at the
            /// already built object.
            /// </summary>
            private readonly IDictionary<object, object> graphEntityLoadMap = new Dictionary<object, object>();

            public Enumerator(
                IEnumerable<IRecord> records,
                Func<Type, object> creatorFunc,
                Func<object, string, object> getPropertyValueFunc,
                Func<Type, object, object> relatedItemLoadedFunc)
            {
                peekingResultEnumerator = new PeekingEnumerator<IRecord>(records.GetEnumerator());
                this.creatorFunc = creatorFunc;
                this.getPropertyValueFunc = getPropertyValueFunc;
                this.relatedItemLoadedFunc = relatedItemLoadedFunc;
            }

            public T Current => current;

            object IEnumerator.Current => current;

            /// <summary>
            /// Each call consumes one run of consecutive records whose first column holds the same
            /// entity, and produces one item.
            /// </summary>
            public bool MoveNext()
            {
                if (!peekingResultEnumerator.MoveNext())
                {
                    return false;
                }

                var requestedType = typeof(T);
                var result = default(T);

                // Both class and interface types are built from graph entities, but string is left
                // to the conversion branch below.
                if ((requestedType.IsClass || requestedType.IsInterface) && (requestedType != typeof(string)))
                {
                    // If the first column is not an entity, result stays null, yet the call still
                    // returns true, so Current is null for that record.
                    if (peekingResultEnumerator.Current.Values[peekingResultEnumerator.Current.Keys.First()] is IEntity graphEntity)
                    {
                        // An entity that was already built returns the cached instance; its
                        // properties are not copied again, but its related items are filled again
                        // below.
                        if (graphEntityLoadMap.ContainsKey(graphEntity))
                        {
                            result = (T)graphEntityLoadMap[graphEntity];
                        }
                        else
                        {
                            result = CreateEmptyInstanceFromEntity(requestedType, graphEntity) as T
                                     ?? throw new InvalidOperationException("The result instance was not created.");

                            LoadPropertiesIntoInstance(result.GetType().GetProperties(), graphEntity, result);

                            graphEntityLoadMap.Add(graphEntity, result);
                        }

                        // Example: if records r1 and r2 hold node n1 in their first column and r3
                        // holds n2, the first call gathers r1 and r2 and the second call gathers
                        // r3.
                        var entityRecords = new List<IRecord>();

                        var firstRecord = peekingResultEnumerator.Current;
                        entityRecords.Add(firstRecord);

                        string primaryRecordKey = firstRecord.Keys.First();

                        // Stops at the first record whose primary column has a different
                        // ElementId; that record stays unconsumed for the next MoveNext.
                        while (peekingResultEnumerator.TryPeek(out IRecord rec) &&
                            IsRecordForEntity(rec, graphEntity, primaryRecordKey))
                        {
                            peekingResultEnumerator.MoveNext();
                            entityRecords.Add(peekingResultEnumerator.Current);
                        }

                        // An empty prefix selects top-level columns, meaning names with no dot
                        // after their first character, such as "Owner", but not "Owner.Address".
                        FillRelatedItems(result, graphEntity, entityRecords, string.Empty);
                    }
                }

                // T is constrained to reference types, so IsPrimitive is false here and only
                // string reaches this branch; the first column's value is converted with
                // Convert.ChangeType.
                if (requestedType.IsPrimitive || (requestedType == typeof(string)))
                {
                    result = (T)Convert.ChangeType(
                        peekingResultEnumerator.Current.Values[peekingResultEnumerator.Current.Keys.First()],
                        typeof(T));
                }

                current = result;

                return true;
            }

            /// <summary>
            /// Reset does nothing; a new pass needs a new reader.
            /// </summary>
            public void Reset()
            {
            }

            public void Dispose()
            {
            }

            /// <summary>
            /// Copies an entity's properties onto instance, considering only properties with a
            /// public setter. The object key is set first when the entity carries it. Each entity
            /// property then goes to the property whose ColumnAttribute name or, lacking one, whose
            /// own name matches case-insensitively. SingleOrDefault throws if two properties match
            /// one key. Unmatched keys go to the extended-properties dictionary, if there is one,
            /// and are dropped otherwise.
            /// </summary>
            private static void LoadPropertiesIntoInstance(PropertyInfo[] properties, IEntity entity, object instance)
            {
                if (entity == null)
                {
                    throw new ArgumentNullException("entity");
                }
                else if (instance == null)
                {
                    throw new ArgumentNullException("instance");
                }

                properties = properties
                    .Where(item => item.GetSetMethod() != null)
                    .ToArray();

                if (instance is ILoadable obj)
                {
                    // IsLoading stays true while values are set, and the finally block resets it
                    // even when a conversion throws.
                    obj.IsLoading = true;
                }

                try
                {
                    var extendedProperties = instance.AssureExtendedPropertiesDictionary();

                    string extendedPropertiesPrefix = null;
                    if (extendedProperties != null)
                    {
                        extendedPropertiesPrefix = instance.GetExtendedPropertiesPrefix()?.Trim();
                    }

                    if (instance.HasObjectKey())
                    {
                        string ownerKeyName = instance.GetObjectKeyName();
                        if (entity.Properties.ContainsKey(ownerKeyName))
                        {
                            PropertyInfo propInfo = instance.GetObjectKeyPropertyInfo();
                            propInfo.SetValue(
                                instance,
                                propInfo.PropertyType.ConvertFromNeo4jValue(entity[ownerKeyName]));
                        }
                    }

                    foreach (var pair in entity.Properties)
                    {
                        PropertyInfo propInfo = properties
                            .Where(item =>
                            {
                                // If the most derived PropertyAttribute is not a ColumnAttribute,
                                // attr is null and the property's own name is matched instead.
                                var attr = item.GetMostDerivedCustomAttribute(typeof(PropertyAttribute)) as ColumnAttribute;

                                return
                                    (attr == null && string.Compare(item.Name, pair.Key, StringComparison.OrdinalIgnoreCase) == 0) ||
                                    (attr != null && string.Compare(attr.Name, pair.Key, StringComparison.OrdinalIgnoreCase) == 0);
                            })
                            .SingleOrDefault();

                        if (!(propInfo == null))
                        {
                            propInfo.SetValue(instance, propInfo.PropertyType.ConvertFromNeo4jValue(pair.Value));
                        }
                        else
                        {
                            // Example: with prefix "ext_", key "ext_color" is stored as "color",
                            // while key "size" has no prefix and is stored as "size".
                            string extendedPropertyName = extendedPropertiesPrefix != null && pair.Key.StartsWith(extendedPropertiesPrefix)
                                ? pair.Key.Remove(0, extendedPropertiesPrefix?.Length ?? 0)
                                : pair.Key;

                            if (extendedProperties != null)
                            {
                                extendedProperties.Add(extendedPropertyName, pair.Value);
                            }
                        }
                    }
                }
                finally
                {
                    if (instance is ILoadable)
                    {
                        (instance as ILoadable).IsLoading = false;
                    }
                }
            }

            /// <summary>
            /// A "Metadata.FullTypeName" property on the entity replaces requestedType, so a stored
            /// derived type can be built. If Type.GetType cannot resolve that name it returns null,
            /// and the method throws.
            /// </summary>
            private object CreateEmptyInstanceFromEntity(Type requestedType, IEntity entity)
            {
                if (requestedType == null)
                {
                    throw new ArgumentNullException("requestedType");
                }
                else if (entity == null)
                {
                    throw new ArgumentNullException("entity");
                }

                var requestedRuntimeType = requestedType;
                if (entity.Properties.ContainsKey($"Metadata.FullTypeName"))
                {
                    requestedRuntimeType = Type.GetType((string)entity.Properties["Metadata.FullTypeName"]);
                }
                if (requestedRuntimeType == null)
                {
                    throw new InvalidOperationException();
                }

                return creatorFunc.Invoke(requestedRuntimeType);
            }

            /// <summary>
            /// Matches by the ElementId of the value in the primary column; a null record counts as
            /// no match.
            /// </summary>
            private static bool IsRecordForEntity(IRecord record, IEntity entity, string recordKey)
            {
                if (record == null)
                {
                    return false;
                }

                return (record.Values[recordKey] as IEntity).ElementId == entity.ElementId;
            }

            /// <summary>
            /// The first column is skipped because it holds the parent entity itself, so nothing is
            /// done when there is only one column or no records. The first record's columns decide
            /// the layout for the whole run.
            /// </summary>
            private void FillRelatedItems(object instance, IEntity parentEntity, IList<IRecord> records, string pathPrefix)
            {
                if (records == null ||
                    records.Count == 0 ||
                    records[0].Keys.Count <= 1)
                {
                    return;
                }

                string[] columnNames = records[0].Keys.Skip(1).ToArray();

                if (instance is ILoadable obj)
                {
                    obj.IsLoading = true;
                }

                try
                {
                    if (columnNames.Contains(RelationshipsKey) && columnNames.Contains(RelatedNodesKey))
                    {
                        LoadPropertiesAsCollectedRelationshipsAndNodes(instance, records);
                        return;
                    }

                    LoadPropertiesAsNamedColumns(instance, records, pathPrefix, columnNames);
                }
                finally
                {
                    if (instance is ILoadable)
                    {
                        (instance as ILoadable).IsLoading = false;
                    }
                }
            }

            /// <summary>
            /// In each record, relationship i leads to node i. The top-level lists are applied
            /// first, and the instances they load are returned keyed by normalized id. The child
            /// lists are then bucketed by parent id and applied to the matching instance. Example:
            /// child parent ids "7", "7", "9" give two buckets, and a bucket whose parent was not
            /// loaded from this record is skipped.
            /// </summary>
            private void LoadPropertiesAsCollectedRelationshipsAndNodes(object instance, IList<IRecord> records)
            {
                foreach (var record in records)
                {
                    var currentRelationships = record[RelationshipsKey].As<List<IRelationship>>();
                    var currentRelatedNodes = record[RelatedNodesKey].As<List<INode>>();
                    var loadedByIdInCurrentScope = ApplyCollectedRelationships(
                        instance,
                        currentRelationships,
                        currentRelatedNodes);

                    if (!record.Keys.Contains(ChildRelationshipsKey) ||
                        !record.Keys.Contains(ChildRelatedNodesKey) ||
                        !record.Keys.Contains(ChildParentIdsKey))
                    {
                        continue;
                    }

                    var childRelationships = record[ChildRelationshipsKey].As<List<IRelationship>>();
                    var childRelatedNodes = record[ChildRelatedNodesKey].As<List<INode>>();
                    var childParentIds = record[ChildParentIdsKey].As<List<object>>();
                    var childRelationshipsByParentId = new Dictionary<string, IList<IRelationship>>(StringComparer.OrdinalIgnoreCase);
                    var childNodesByParentId = new Dictionary<string, IList<INode>>(StringComparer.OrdinalIgnoreCase);

                    // childRelatedNodes and childParentIds are read with the same index as
                    // childRelationships, so the three lists must be parallel.
                    for (int i = 0; i < childRelationships.Count; i++)
                    {
                        if (childRelationships[i] == null)
                        {
                            continue;
                        }

                        string childParentId = NormalizeGraphId(childParentIds[i]);
                        if (string.IsNullOrEmpty(childParentId))
                        {
                            continue;
                        }

                        if (!childRelationshipsByParentId.ContainsKey(childParentId))
                        {
                            childRelationshipsByParentId[childParentId] = new List<IRelationship>();
                            childNodesByParentId[childParentId] = new List<INode>();
                        }

                        childRelationshipsByParentId[childParentId].Add(childRelationships[i]);
                        childNodesByParentId[childParentId].Add(childRelatedNodes[i]);
                    }

                    foreach (var childSet in childRelationshipsByParentId)
                    {
                        if (!loadedByIdInCurrentScope.TryGetValue(childSet.Key, out var parentInstance) || parentInstance == null)
                        {
                            continue;
                        }

                        ApplyCollectedRelationships(parentInstance, childSet.Value, childNodesByParentId[childSet.Key]);
                    }
                }
            }

            /// <summary>
            /// Groups the related nodes by relationship type and assigns each group to the property
            /// whose relationship name equals that type exactly. A type with no such property
            /// throws. Only single-ended properties are handled: more than one node throws, a
            /// single null node is skipped, and a collection property throws NotSupportedException.
            /// The returned map lists the keyed instances assigned here, for use as child parents.
            /// </summary>
            private IDictionary<string, object> ApplyCollectedRelationships(
                object instance,
                IList<IRelationship> relationships,
                IList<INode> relatedNodes)
            {
                var loadedById = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

                if (relationships == null || relatedNodes == null)
                {
                    return loadedById;
                }

                var relationshipNodes = new Dictionary<string, IList<INode>>();

                for (int i = 0; i < relationships.Count; i++)
                {
                    if (relationships[i] == null)
                    {
                        continue;
                    }

                    string currentRelationshipName = relationships[i].Type;

                    if (!relationshipNodes.ContainsKey(currentRelationshipName))
                    {
                        relationshipNodes[currentRelationshipName] = new List<INode>();
                    }

                    relationshipNodes[currentRelationshipName].Add(relatedNodes[i]);
                }

                foreach (var node in relationshipNodes)
                {
                    string relationshipName = node.Key;
                    var relatedEntitiesInRelationship = node.Value;

                    PropertyInfo relatedPropertyInfo = TypeSystem
                        .GetProperties(instance.GetType())
                        .FirstOrDefault(item => relationshipName == TypeSystem.GetRelationshipName(item));

                    if (relatedPropertyInfo == null)
                    {
                        throw new InvalidOperationException($"The relationship {relationshipName} does not exist.");
                    }

                    if (!TypeSystem.IsMultipleRelationshipEnd(relatedPropertyInfo.PropertyType))
                    {
                        if (relatedEntitiesInRelationship.Count > 1)
                        {
                            throw new InvalidOperationException();
                        }
                        else if (relatedEntitiesInRelationship.Count == 1)
                        {
                            var entity = relatedEntitiesInRelationship[0];
                            if (entity == null)
                            {
                                continue;
                            }

                            // The empty record list makes FillRelatedItems return at once, so this
                            // related item's own relations come only from the child lists.
                            var loadedEntity = LoadEntity(
                                    Array.Empty<IRecord>(),
                                    relatedPropertyInfo.Name,
                                    relatedPropertyInfo.PropertyType,
                                    entity);

                            relatedPropertyInfo
                                .SetValue(
                                    instance,
                                    loadedEntity);

                            RegisterLoadedById(loadedById, loadedEntity);
                        }
                    }
                    else
                    {
                        throw new NotSupportedException();
                    }
                }

                return loadedById;
            }

            /// <summary>
            /// Only keyed objects with a non-empty normalized id are registered; a later object
            /// with the same id replaces the earlier one.
            /// </summary>
            private static void RegisterLoadedById(IDictionary<string, object> loadedById, object relatedInstance)
            {
                if (relatedInstance is not IKeyedObjectBase keyedObject)
                {
                    return;
                }

                string normalizedId = NormalizeGraphId(keyedObject.Id);
                if (string.IsNullOrEmpty(normalizedId))
                {
                    return;
                }

                loadedById[normalizedId] = relatedInstance;
            }

            /// <summary>
            /// Passes the value through the same raw Neo4j conversion before ToString, so ids read
            /// from records and ids read from keyed objects compare as strings; the dictionaries
            /// using them ignore case.
            /// </summary>
            private static string NormalizeGraphId(object value)
            {
                if (value == null)
                {
                    return null;
                }

                return TypeSystem.ConvertToNeo4jValue_Raw(value)?.ToString();
            }

            /// <summary>
            /// Handles the columns one level below pathPrefix and uses the last dotted segment as
            /// the property name, looked up case-sensitively. A missing property throws. A
            /// single-ended property takes its entity from the first record only and is left
            /// untouched when that value is not an entity. A collection property gets one item per
            /// distinct related entity, appended to any existing collection.
            /// </summary>
            private void LoadPropertiesAsNamedColumns(object instance, IList<IRecord> records, string pathPrefix, string[] columnNames)
            {
                // With prefix "Owner", "Owner.Address" passes, while "Owner" itself and
                // "Owner.Address.City" do not.
                foreach (string columnName in columnNames
                    .Where(item => item != pathPrefix && item.StartsWith(pathPrefix) && !item.Remove(0, pathPrefix.Length + 1).Contains('.')))
                {
                    string propertyName = columnName.Split('.').Last();

                    PropertyInfo propInfo = instance.GetType().GetProperty(propertyName);
                    if (propInfo == null)
                    {
                        throw new InvalidOperationException($"The property {propertyName} of {columnName} does not exist.");
                    }

                    if (!TypeSystem.IsMultipleRelationshipEnd(propInfo.PropertyType))
                    {
                        if (records[0].Values[columnName] is IEntity entity)
                        {
                            var relatedInstance = LoadEntity(records, columnName, propInfo.PropertyType, entity);

                            propInfo.SetValue(instance, relatedInstance);
                        }
                    }
                    else
                    {
                        var elementType = TypeSystem.GetElementType(propInfo.PropertyType);
                        var relatedCollection = (IList)getPropertyValueFunc(instance, propInfo.Name);
                        if (relatedCollection == null)
                        {
                            // A collection property that reads as null is given a new
                            // ObservableCollection of the element type before items are added.
                            relatedCollection = (IList)Activator.CreateInstance(typeof(ObservableCollection<>).MakeGenericType(elementType));

                            propInfo.SetValue(instance, relatedCollection);
                        }

                        // Grouping by ElementId keeps the first record of each related entity, so
                        // the rows produced by other joins add it only once; rows whose column is
                        // null group under a null key and are skipped below.
                        foreach (IRecord record in records
                            .Where(item => item.Values != null)
                            .GroupBy(item => ((IEntity)item.Values[columnName])?.ElementId)
                            .Select(item => item.First()))
                        {
                            var relatedEntity = record?.Values[columnName] as IEntity;
                            if (relatedEntity == null)
                            {
                                continue;
                            }

                            var relatedInstance = LoadEntity(records, columnName, elementType, relatedEntity);

                            relatedCollection.Add(relatedInstance);
                        }
                    }
                }
            }

            /// <summary>
            /// A cached entity is returned as is, without its related items being filled again. A
            /// new instance is cached before its related items are filled, so a cycle back to it
            /// resolves to this same object. The records are then narrowed to those whose
            /// columnName value is this entity, and columnName becomes the prefix, so "Owner" leads
            /// on to "Owner.Address".
            /// </summary>
            private object LoadEntity(IList<IRecord> records, string columnName, Type requestedType, IEntity graphEntity)
            {
                if (graphEntityLoadMap.ContainsKey(graphEntity))
                {
                    return graphEntityLoadMap[graphEntity];
                }

                var result = CreateEmptyInstanceFromEntity(requestedType, graphEntity);

                var resultType = result.GetType();
                LoadPropertiesIntoInstance(
                        resultType.GetProperties(),
                        graphEntity,
                        result);
                graphEntityLoadMap.Add(graphEntity, result);

                relatedItemLoadedFunc.Invoke(resultType, result);

                FillRelatedItems(
                    result,
                    graphEntity,
                    records
                        .Where(item => ((IEntity)item.Values[columnName]).ElementId == graphEntity.ElementId)
                        .ToList(),
                    columnName);

                return result;
            }
        }
    }
}
