/*
 * Presents an expression tree and the provider that runs it as a queryable sequence of T. The
 * one-argument constructor makes a root query, whose expression is a constant holding the query
 * itself. The two-argument constructor keeps an expression built by the provider, and that
 * expression must type as IQueryable<T>. Enumerating passes the expression to the provider's
 * Execute and turns whatever comes back into an enumerator. ToString asks the same provider for
 * query text.
 */
using System.Collections;
using System.Linq.Expressions;

namespace SolreTro.Linq.Infrastructure;

public class Query<T> : IQueryable<T>, IQueryable, IEnumerable<T>, IEnumerable, IOrderedQueryable<T>, IOrderedQueryable
{
    private readonly QueryProvider provider;
    private readonly Expression expression;

    public Query(QueryProvider provider)
    {
        if (provider == null)
        {
            throw new ArgumentNullException("provider");
        }

        this.provider = provider;
        // The root tree is only a constant wrapping this instance, so operators composed on it
        // nest this constant inside their call expressions.
        this.expression = Expression.Constant(this);
    }

    public Query(QueryProvider provider, Expression expression)
    {
        if (provider == null)
        {
            throw new ArgumentNullException("provider");
        }

        if (expression == null)
        {
            throw new ArgumentNullException("expression");
        }

        // Rejects trees whose static type can't be viewed as IQueryable<T>, for example an
        // expression of type int.
        if (!typeof(IQueryable<T>).IsAssignableFrom(expression.Type))
        {
            throw new ArgumentOutOfRangeException("expression");
        }

        this.provider             = provider;
        this.expression           = expression;
        
    }

    Expression IQueryable.Expression
    {
        get { return this.expression; }
    }

    Type IQueryable.ElementType
    {
        get { return typeof(T); }
    }

    IQueryProvider IQueryable.Provider
    {
        get { return this.provider; }
    }

    public System.Collections.Generic.IEnumerator<T> GetEnumerator()
    {
        var result = this.provider.Execute(this.expression);

        if (result is System.Collections.Generic.IEnumerable<T>)
        {
            return ((System.Collections.Generic.IEnumerable<T>)result).GetEnumerator();
        }
        else if (result is T)
        {
            // A lone T result is wrapped in a one-element array, so it enumerates as a single
            // item.
            return ((System.Collections.Generic.IEnumerable<T>)new T[] { (T)result }).GetEnumerator();
        }
        else
        {
            // Any other result, including null, gives an empty sequence instead of an exception.
            return Enumerable.Empty<T>().GetEnumerator();
        }
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
        return this.GetEnumerator();
    }

    public override string ToString()
    {
        return this.provider.GetQueryText(this.expression);
    }
}
