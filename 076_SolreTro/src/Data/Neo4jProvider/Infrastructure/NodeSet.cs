/*
 * Provides a set of entities of one type over a Neo4j context, querying through the base query
 * class and registering entities with the context's object state manager. Adding walks the
 * entity's graph of related objects so each reachable untracked object gets an entry in the same
 * state. Find runs a single-key where query and Remove records a removed entry; the untyped
 * IDbSetItemCreator members cast and forward to the typed ones.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections;
using Neo4j.Driver;
using SolreTro.Data.Core;
using SolreTro.DataTypes;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace SolreTro.Data.Neo4jProvider.Infrastructure
{
    public class NodeSet<TEntity> : Neo4jQuery<TEntity>, IExtendedDbSet<TEntity>, IDbSet<TEntity>, IDbSetItemCreator
        where TEntity : class
    {
        public NodeSet(Neo4jContext context)
            : base(context)
        {
        }

        public ObservableCollection<TEntity> Local
        {
            get { throw new NotSupportedException(); }
        }

        public TEntity Add(TEntity entity)
        {
            return (TEntity)Add((object)entity);
        }

        public TEntity AddUnmodified(TEntity entity)
        {
            return (TEntity)AddUnmodified((object)entity);
        }

        public TEntity Attach(TEntity entity)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// With lazy loading enabled, returns a proxy from the lazy-load proxy factory for this
        /// context; otherwise a plain instance from the parameterless constructor.
        /// </summary>
        public TEntity Create()
        {
            if (Context.Configuration.IsLazyLoadingEnabled)
            {
                var proxyFactory = new LazyLoadProxyFactory();

                return (TEntity)proxyFactory.Create(typeof(TEntity), Context);
            }
            return (TEntity)Activator.CreateInstance(typeof(TEntity));
        }

        /// <summary>
        /// Only a single key value is supported. Returns null when no node matches and throws when
        /// the key matches more than one, which is why the enumerator is advanced a second time.
        /// </summary>
        public TEntity Find(params object[] keyValues)
        {
            if (keyValues == null)
                throw new ArgumentNullException("keyValues");
            if (keyValues.Length != 1)
                throw new NotSupportedException();

            var keyPropName = TypeSystem.GetObjectKeyName(typeof(TEntity));

            var keyValue = keyValues[0];
            var keyExpression = TypeSystem.BuildWhereExpression<TEntity>(keyPropName, keyValue);

            var result = this.Where(keyExpression).GetEnumerator();
            if (!result.MoveNext())
                return default(TEntity);

            var entity = result.Current;
            if (result.MoveNext())
                throw new InvalidOperationException("More than one element existed for that key");

            return entity;
        }

        /// <summary>
        /// Records a removed entry unless one already exists for the entity's key; entries the
        /// entity already has in other sets are left in place.
        /// </summary>
        public TEntity Remove(TEntity entity)
        {
            if (!Context.ObjectStateManager.RemovedObjects.ContainsKey(entity))
                Context.ObjectStateManager.RemovedObjects.Add(entity, new ObjectStateEntry(entity, ObjectState.Removed));
            return entity;
        }

        TDerivedEntity IDbSet<TEntity>.Create<TDerivedEntity>()
        {
            throw new NotSupportedException();
        }

        object IDbSetItemCreator.Create()
        {
            return Create();
        }

        /// <summary>
        /// The explicit members cast to TEntity, so an instance of another type throws an invalid
        /// cast.
        /// </summary>
        object IDbSetItemCreator.Add(object instance)
        {
            return Add((TEntity)instance);
        }

        object IDbSetItemCreator.AddUnmodified(object instance)
        {
            return AddUnmodified((TEntity)instance);
        }

        object IDbSetItemCreator.Remove(object instance)
        {
            return Remove((TEntity)instance);
        }

        object IDbSetItemCreator.Find(object[] keyValues)
        {
            return Find(keyValues);
        }

        private object Add(object entity)
        {
            return Add(entity, Context.ObjectStateManager.AddedObjects, ObjectState.Added);
        }

        private object AddUnmodified(object entity)
        {
            return Add(entity, Context.ObjectStateManager.UnmodifiedObjects, ObjectState.Unmodified);
        }

        /// <summary>
        /// Walks the object graph depth-first with an explicit stack, visiting each object once, by
        /// key where it has one, so cycles end. An untracked object gets a new entry in
        /// targetCollection with the given state.
        /// </summary>
        private object Add(object entity, IDictionary<object, ObjectStateEntry> targetCollection,
            ObjectState state)
        {
            if (entity == null)
                throw new ArgumentNullException("entity");

            // Collections are rejected at the root; only their elements are walked, as related
            // objects.
            if (typeof(IEnumerable).IsAssignableFrom(entity.GetType()))
                throw new ArgumentException("The entity may not be of an enumerable type.");

            var stack = new Stack<object>();
            var processed = new HashSet<object>(KeyedObjectWithFallbackComparer<object>.Default);

            stack.Push(entity);

            while (stack.Count > 0)
            {
                var instance = stack.Pop();

                if (instance == null)
                    continue;

                if (processed.Contains(instance))
                    continue;

                processed.Add(instance);

                var instanceEntry = Context.ObjectStateManager.Find(instance);
                // For a tracked object only Entry is replaced, so a different instance with the
                // same key becomes the one compared later; its state and cached originals stay as
                // they were.
                if (instanceEntry == null)
                    targetCollection.Add(instance, new ObjectStateEntry(instance, state));
                else
                    instanceEntry.Entry = instance;

                foreach (var item in instance.GetPersistableRelatedProperties())
                {
                    var relInstance = ProxyTypeHelper.GetBaseValue(instance, item.Name);
                    if (relInstance == null)
                        continue;

                    if (typeof(IEnumerable).IsAssignableFrom(item.PropertyType))
                    {
                        if (item.PropertyType.IsDictionary())
                            throw new NotSupportedException("\tDictionary type properties (" + item.Name
                        + ") are not supported.");

                        TypeSystem.GetElementType(item.PropertyType);
                        foreach (var relInstanceItem in (IEnumerable)relInstance)
                        {
                            // Related objects already tracked are not pushed, so the walk stops
                            // there; for an order with an untracked customer and two untracked
                            // lines, Add creates four Added entries.
                            if (Context.ObjectStateManager.Find(relInstanceItem) == null)
                                stack.Push(relInstanceItem);
                        }
                    }
                    else
                    {
                        if (Context.ObjectStateManager.Find(relInstance) == null)
                            stack.Push(relInstance);
                    }
                }
            }

            return entity;
        }
    }
}
