/*
 * Settable holder for a sequence of results, a page index and two counts; nothing keeps them
 * consistent with each other.
 */
using System.Collections.Generic;

namespace SolreTro.DataTypes.Model;

public class PagedResult : IPagedResult
{
    #region Implementation of IPagedResult

    public int Count { get; set; }

    public int PageIndex { get; set; }

    public IEnumerable<object> Results { get; set; }

    public int TotalCount { get; set; }

    #endregion
}
