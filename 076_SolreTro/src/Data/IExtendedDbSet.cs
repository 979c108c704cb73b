using System.Data.Entity;

namespace SolreTro.Data
{
    /// <summary>
    /// Entity set of a context: the set operations with a queryable that can name related paths
    /// to load with its results.
    /// </summary>
    public interface IExtendedDbSet<TEntity> : IDbSet<TEntity>, IExtendedQueryable<TEntity>
        where TEntity : class
    {
    }
}
