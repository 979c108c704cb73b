/*
 * Null-object query strategy. It ignores its parameters and returns a new, empty PagedResult on
 * every call.
 */
using System.Collections.Generic;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Model;

namespace SolreTro.Platform.Data.Query
{
    public class EmptyQueryStrategy : IQueryStrategy
    {
        public IPagedResult Execute(ICollection<INamedParameter> parameters)
        {
            return new PagedResult();
        }
    }
}
