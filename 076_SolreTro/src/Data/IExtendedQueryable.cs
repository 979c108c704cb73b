/*
 * A queryable that can also take an Include path for related data.
 */
using System.Linq;

namespace SolreTro.Data
{
    public interface IExtendedQueryable<out T> : IQueryable<T>
    {
        IExtendedQueryable<T> Include(string path);
    }
}
