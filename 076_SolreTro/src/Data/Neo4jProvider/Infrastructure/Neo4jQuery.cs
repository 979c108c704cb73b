/*
 * The LINQ-queryable counterpart to Neo4jCypherQuery. Instead of holding a fixed statement, it is
 * a Query<TResult> over a Neo4jQueryProvider, so operators compose on it and execution is left to
 * that provider. Records are materialized by ContextObjectReader<TResult> for the owning context.
 * The async enumeration and IListSource members are not supported and throw.
 */
using SolreTro.Linq.Infrastructure;
using SolreTro.Linq.Neo4jProvider;
using SolreTro.Linq.Neo4jProvider.Infrastructure;
using Neo4j.Driver;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;

namespace SolreTro.Data.Neo4jProvider.Infrastructure
{
    public class Neo4jQuery<TResult> : Query<TResult>, IExtendedQueryable<TResult>, IListSource, System.Data.Entity.Infrastructure.IDbAsyncEnumerable<TResult>, System.Data.Entity.Infrastructure.IDbAsyncEnumerable
        where TResult : class
    {
        /// <summary>
        /// The provider must be built inside the base-constructor call. The lambda captures the
        /// context parameter itself, so it does not depend on the Context property, which is
        /// assigned afterwards.
        /// </summary>
        public Neo4jQuery(Neo4jContext context)
            : base(
                new Neo4jQueryProvider(
                    context.Driver,
                    new Func<Type, IEnumerable<IRecord>, IEnumerable>(
                        (elementType, result) =>
                        {
                            return
                                ContextObjectReader<TResult>.CreateContextObjectReader(context, elementType, result);
                        })))
        {
            this.Context = context;
        }

        public Neo4jContext Context
        {
            get;
            private set;
        }

        bool IListSource.ContainsListCollection => throw new NotSupportedException();

        /// <summary>
        /// Reaches the provider through IQueryable.Provider and casts it to Neo4jQueryProvider. The
        /// include is recorded on that provider in place, and the same query object is returned.
        /// </summary>
        public IExtendedQueryable<TResult> Include(string path)
        {
            ((Neo4jQueryProvider)((IQueryable)this).Provider).Include(path);
            return this;
        }

        System.Data.Entity.Infrastructure.IDbAsyncEnumerator<TResult> System.Data.Entity.Infrastructure.IDbAsyncEnumerable<TResult>.GetAsyncEnumerator()
        {
            throw new NotSupportedException();
        }

        System.Data.Entity.Infrastructure.IDbAsyncEnumerator System.Data.Entity.Infrastructure.IDbAsyncEnumerable.GetAsyncEnumerator()
        {
            throw new NotSupportedException();
        }

        IList IListSource.GetList()
        {
            throw new NotSupportedException();
        }
    }
}
