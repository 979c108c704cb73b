/*
 * Exposes a prepared Cypher statement as an enumerable of entities bound to a Neo4jContext. Each
 * enumeration runs the statement again through a private Neo4jQueryProvider, whose record
 * materializer is ContextObjectReader<TResult> for that context. Include paths are forwarded to
 * the same provider, so they must be added before enumerating. The async enumeration and
 * IListSource members throw NotSupportedException.
 */
using SolreTro.Data.Neo4jProvider;
using SolreTro.Linq.Neo4jProvider.Infrastructure;
using Neo4j.Driver;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace SolreTro.Data.Neo4jProvider.Infrastructure
{
    public class Neo4jCypherQuery<TResult> : IEnumerable<TResult>, IEnumerable, IListSource, System.Data.Entity.Infrastructure.IDbAsyncEnumerable<TResult>, System.Data.Entity.Infrastructure.IDbAsyncEnumerable
        where TResult : class
    {
        private readonly CypherStatement statement;
        private readonly Neo4jQueryProvider provider;

        public Neo4jCypherQuery(
            Neo4jContext context,
            CypherStatement statement)
        {
            // Create the query provider
            this.provider = new Neo4jQueryProvider(
                context.Driver,
                new Func<Type, IEnumerable<IRecord>, IEnumerable>(
                    (elementType, records) =>
                    {
                        // The lambda captures the context, so records are turned into objects by a
                        // reader for this context. The provider supplies elementType on each call.
                        return
                            ContextObjectReader<TResult>.CreateContextObjectReader(context, elementType, records);
                    }));

            // Save props
            this.Context = context;
            this.statement = statement;
        }

        public Neo4jContext Context
        {
            get;
            private set;
        }

        public IEnumerator<TResult> GetEnumerator()
        {
            // Execute query
            var enumerateObject = this.provider.ExecuteEnumerable(this.statement, typeof(IEnumerable<TResult>));

            // IEnumerable, use the enumerator
            var enumerable = enumerateObject as IEnumerable<TResult>;

            // The provider's result is handled in three shapes. A typed sequence is enumerated
            // directly, a lone TResult is wrapped in a one-element array, and anything else, null
            // included, yields an empty sequence.
            if (enumerable != null)
            {
                return enumerable.GetEnumerator();
            }

            // Return one value
            if (enumerateObject is TResult)
            {
                return ((IEnumerable<TResult>)new TResult[] { (TResult)enumerateObject }).GetEnumerator();
            }

            // Return nothing
            return Enumerable.Empty<TResult>().GetEnumerator();
        }

        bool IListSource.ContainsListCollection => throw new NotSupportedException();

        /// <summary>
        /// This changes the shared provider in place and returns the same instance, so includes
        /// accumulate across calls instead of producing a new query.
        /// </summary>
        public Neo4jCypherQuery<TResult> Include(string path)
        {
            this.provider.Include(path);
            return this;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        public override string ToString()
        {
            // Returns the Cypher text, or null when no statement was given.
            return this.statement?.Statement;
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
