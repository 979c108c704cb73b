/*
 * Loads the value of a relationship property on a proxied entity on first read, by running a
 * Cypher query for the nodes adjacent to that instance. The proxy getters emitted by
 * LazyLoadProxyFactory call LoadRelatedValue with the property type as T. Collection-typed
 * properties are filled into a new ObservableCollection, and single-valued ones resolve to at most
 * one entity. In both cases the result is stashed with the context's object state manager.
 */
using SolreTro.Data.Core;
using SolreTro.DataTypes;
using SolreTro.Linq.Neo4jProvider.Infrastructure;
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;

namespace SolreTro.Data.Neo4jProvider.Infrastructure
{
    public class LazyLoadImplementor
    {
        public static T LoadRelatedValue<T>(object instance, string propertyName)

            where T : class
        {
            if (instance == null)
            {
                throw new System.ArgumentNullException(nameof(instance));
            }

            IContextProxy contextProxy = instance as IContextProxy;

            // With no context, or a disposed one, there is nothing to query, so the property reads
            // as null instead of throwing.
            if (contextProxy == null || contextProxy.Context == null || contextProxy.Context.IsDisposed)
            {
                return default(T);
            }

            Neo4jContext context = contextProxy.Context;

            PropertyInfo propertyInfo = instance.GetType().GetProperty(propertyName);
            // Unknown property names and persistable primitives are not relationships, so the
            // stored base value is returned without querying.
            if (propertyInfo == null || propertyInfo.IsPersistableLogicalPrimitive())
            {
                return (T)ProxyTypeHelper.GetBaseValue(instance, propertyName);
            }

            ContextCypherGenerator generator = new ContextCypherGenerator(context?.Configuration.LabelsToExclude);

            CypherStatement adjacentStatement = generator.AdjacentStatement(instance, propertyName);
            if (typeof(T).IsMultipleRelationshipEnd())
            {
                Type singleType = TypeSystem.GetElementType(typeof(T));
                // The element type is only known at run time, so both the typed query and the list
                // are created by reflection. The list is filled by enumerating the query, which
                // runs the adjacent statement once.
                IEnumerable query = (IEnumerable)Activator.CreateInstance(typeof(Neo4jCypherQuery<>).MakeGenericType(new Type[] { singleType }), context, adjacentStatement);

                IList listObject = (IList)Activator.CreateInstance(typeof(ObservableCollection<>).MakeGenericType(singleType));

                foreach (var item in query)
                {
                    listObject.Add(item);
                }

                context.ObjectStateManager.StashLazyLoadedProperty(instance, propertyName, listObject);

                return (T)(object)listObject;
            }
            else
            {
                // SingleOrDefault throws if the adjacent statement yields more than one node, and
                // returns null if it yields none.
                var instanceToReturn = new Neo4jCypherQuery<T>(context, adjacentStatement)
                    .SingleOrDefault();

                // Replace proxy with repository instance if it is already loaded per context manager.
                if (instanceToReturn != null)
                {
                    ObjectStateEntry entry = context.ObjectStateManager.Find(instanceToReturn);
                    if (entry != null)
                    {
                        instanceToReturn = (T)entry.Entry;
                    }
                    else
                    {
                        // Adding as unmodified puts the newly loaded entity under tracking without
                        // marking it as a change to save.
                        context.Set<T>().AddUnmodified(instanceToReturn);
                    }
                }
                
                // The result is stashed even when it is null.
                context.ObjectStateManager.StashLazyLoadedProperty(instance, propertyName, instanceToReturn);

                return instanceToReturn;
            }
        }
    }
}
