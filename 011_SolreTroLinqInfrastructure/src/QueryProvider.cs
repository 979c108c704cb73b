/*
 * Base for providers that turn expression trees into Query<T> objects and leave running them to
 * subclasses. Both CreateQuery paths wrap the expression together with this provider. Both Execute
 * paths call the abstract Execute, and the generic one casts its result to T.
 */
using System.Linq.Expressions;
using System.Linq;
using System.Reflection;

using SolreTro.DataTypes;

namespace SolreTro.Linq.Infrastructure;

public abstract class QueryProvider : IQueryProvider
{
    protected QueryProvider()
    {
    }

    IQueryable<T> IQueryProvider.CreateQuery<T>(Expression expression)
    {
        return new Query<T>(this, expression);
    }

    IQueryable IQueryProvider.CreateQuery(Expression expression)
    {
        Type elementType          = TypeSystem.GetElementType(expression.Type);

        try
        {
            return (IQueryable)Activator.CreateInstance(typeof(Query<>).MakeGenericType(elementType), new object[] { this, expression })!;
        }
        catch (TargetInvocationException ex)
        {
            // Reflection wraps a constructor's throw, such as Query's argument checks, in
            // TargetInvocationException, so the inner exception is rethrown instead.
            throw ex.InnerException!;
        }
    }

    T IQueryProvider.Execute<T>(Expression expression)
    {
        return (T)this.Execute(expression);
    }

    object? IQueryProvider.Execute(Expression expression)
    {
        return this.Execute(expression);
    }

    public abstract string GetQueryText(Expression expression);
    public abstract object Execute(Expression expression);
}
