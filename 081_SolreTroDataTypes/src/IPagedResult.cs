/*
 * One page of untyped results with its index, its count and the overall total.
 */
using System.Collections.Generic;

namespace SolreTro.DataTypes
{
    public interface IPagedResult
    {
        int Count { get; }
        int PageIndex { get; }
        IEnumerable<object> Results { get; }
        int TotalCount { get; }
    }
}
