/*
 * Contract for a query that takes named parameters and returns a paged result.
 */
using System.Collections.Generic;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Model;

namespace SolreTro.Platform.Data.Query
{
    public interface IQueryStrategy
    {
        IPagedResult Execute(ICollection<INamedParameter> parameters);
    }
}
