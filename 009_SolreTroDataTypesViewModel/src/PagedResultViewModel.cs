using System.Collections.Generic;

namespace SolreTro.DataTypes.ViewModel
{
    /// <summary>
    /// Represents the results of a paged query.     
    /// </summary>
    public class PagedResultViewModel : IPagedResult
    {
        /// <summary>
        /// Gets the number of results returned in <see cref="Results"/>.
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// Gets the current one-based page index.
        /// </summary>
        public int PageIndex { get; set; }

        /// <summary>
        /// Gets the returned results.
        /// </summary>
        public IEnumerable<object> Results { get; set; }

        /// <summary>
        /// Gets the total number of results for the query.
        /// </summary>
        public int TotalCount { get; set; }
    }
}
