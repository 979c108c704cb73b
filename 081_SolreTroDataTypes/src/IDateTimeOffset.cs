using System;

namespace SolreTro.DataTypes
{
    /// <summary>
    /// Useful to allow SolreTro.Extensions functions 
    /// to be expressible via LINQ expressions when
    /// the class has a DateTimeOffset accessor that
    /// is not reserved for SolreTro.Entity.Core
    /// </summary>
    public interface IDateTimeOffset
    {
        /// <summary>
        /// A single DateTimeOffset value for LINQ-expressible extension functions to use.
        /// </summary>
        DateTimeOffset DateTimeOffset { get; }
    }
}
