/*
 * Tests of SolreTro.Linq.Infrastructure. ObjectGraphHelper walks an object graph, visits each
 * object once, and replaces any later object with the same Id by the first instance it met.
 * Query<T> hands LINQ expressions to a QueryProvider. ListProvider is a test provider that runs
 * queries over an in-memory list by swapping the root Query constant for that list.
 * RecordingVisitor records the order of visits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SolreTro.DataTypes;
using SolreTro.Linq.Infrastructure;
using Xunit;
using Model = SolreTro.DataTypes.Model;

namespace Program.Tests
{
    /// <summary>
    /// 011 Linq.Infrastructure: the object graph walk used when canvas items are loaded, and the
    /// query plumbing under the database provider.
    /// </summary>
    public class LinqInfrastructureTests
    {
        // ---- Jobs ----

        [Fact]
        public void CanvasLoad_GraphWalkSharesOneObjectPerKeyAndVisitsEachOnce()
        {
            var id = Guid.NewGuid();
            var money = Model.Money.CreateWithDefaults();
            // Three separate Currency objects share one Id and sit at three places in the graph.
            money.Currency = Currency(id);
            money.ConvertedCurrencies.CurrencyVisible = Currency(id);
            money.ConvertedCurrencies.ConvertedCurrencyList.Add(new Model.ConvertedCurrency { Id = Guid.NewGuid(), Currency = Currency(id) });
            var visitor = new RecordingVisitor();

            new ObjectGraphHelper(money, visitor).VisitPersistable(null, null);

            Assert.Same(money.Currency, money.ConvertedCurrencies.CurrencyVisible);
            Assert.Same(money.Currency, money.ConvertedCurrencies.ConvertedCurrencyList.Single().Currency);
            // The shared currency, the converted entry, ConvertedCurrencies and money make four
            // visits. Children are visited before the root.
            Assert.Equal(4, visitor.Visited.Count);
            Assert.Equal(visitor.Visited.Count, visitor.Visited.Distinct().Count());
            Assert.Same(money, visitor.Visited.Last());
        }

        // ---- Rules ----

        [Fact]
        public void Query_RunsThroughTheProviderAndWrapsAScalarResult()
        {
            var provider = new ListProvider(new[] { 3, 1, 2 });
            IQueryable<int> query = new Query<int>(provider);

            // Where, OrderBy and Max all run through Execute over the list.
            Assert.Equal(new[] { 1, 2 }, query.Where(item => item < 3).OrderBy(item => item).ToArray());
            Assert.Equal(3, query.Max());
            provider.ScalarResult = 7;
            // With a scalar set, Execute returns 7, and enumerating the query yields it as a
            // one-item sequence.
            Assert.Equal(new[] { 7 }, query.ToArray());
            // An expression whose type is an array, not a query, is refused with
            // ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => ((IQueryProvider)provider).CreateQuery(Expression.Constant(new[] { 1 })));
        }

        // A dictionary property is walked through its values, and a duplicate value is replaced
        // under its key by the instance already cached.
        [Fact]
        public void GraphWalk_FlattensADictionaryAndWritesBackUnderItsKey()
        {
            var id = Guid.NewGuid();
            var holder = new CurrencyHolder { Currency = Currency(id), Currencies = new() { ["converted"] = Currency(id) } };

            // No visitor is given; only the write-back of the cached instance is checked.
            new ObjectGraphHelper(holder).VisitPersistable(null, null);

            Assert.Same(holder.Currency, holder.Currencies["converted"]);
        }

        // Excluded types are skipped by the instance's own type, in a collection or behind an
        // interface-typed property.
        [Fact]
        public void GraphWalk_SkipsInstancesOfAnExcludedType()
        {
            var money = Model.Money.CreateWithDefaults();
            money.Currency = Currency(Guid.NewGuid());
            money.ConvertedCurrencies.ConvertedCurrencyList.Add(new Model.ConvertedCurrency { Id = Guid.NewGuid(), Currency = Currency(Guid.NewGuid()) });
            var visitor = new RecordingVisitor();

            // Excluding Currency and ConvertedCurrency leaves only ConvertedCurrencies, then
            // money.
            new ObjectGraphHelper(money, visitor).VisitPersistable(null, new[] { typeof(Model.Currency), typeof(Model.ConvertedCurrency) });

            Assert.Equal(new object[] { money.ConvertedCurrencies, money }, visitor.Visited);
        }

        /// <summary>
        /// Only Id varies between calls; Code and ProgrammaticId are fixed.
        /// </summary>
        private static Model.Currency Currency(Guid id) => new() { Id = id, Code = "EUR", ProgrammaticId = "EUR" };

        private sealed class CurrencyHolder
        {
            public Model.Currency Currency { get; set; }

            public Dictionary<string, Model.Currency> Currencies { get; set; }
        }

        private sealed class RecordingVisitor : IExtendedObjectVisitor
        {
            public List<object> Visited { get; } = new();

            public void VisitPersistable(object instance) => Visited.Add(instance);
        }

        /// <summary>
        /// Runs the query over a list by putting the list in place of the root query.
        /// </summary>
        private sealed class ListProvider(IEnumerable<int> items) : QueryProvider
        {
            /// <summary>
            /// When set, this value is returned unchanged for any expression.
            /// </summary>
            public object ScalarResult { get; set; }

            public override string GetQueryText(Expression expression) => expression.ToString();

            public override object Execute(Expression expression)
            {
                if (ScalarResult != null)
                {
                    return ScalarResult;
                }

                // The root is swapped for the list, then the expression is wrapped in a
                // parameterless lambda, compiled and invoked.
                var body = new RootReplacer(items.AsQueryable()).Visit(expression);
                return Expression.Lambda(body).Compile().DynamicInvoke();
            }

            private sealed class RootReplacer(IQueryable<int> root) : ExpressionVisitor
            {
                /// <summary>
                /// Any constant holding a Query&lt;int&gt; counts as the root.
                /// </summary>
                protected override Expression VisitConstant(ConstantExpression node) =>
                    node.Value is Query<int> ? Expression.Constant(root) : node;
            }
        }
    }
}
