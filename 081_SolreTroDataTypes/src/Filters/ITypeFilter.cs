using System;

namespace SolreTro.DataTypes.Filters
{
    /// <summary>
    /// Decides which types are included in a filtered type list.
    /// </summary>
    public interface ITypeFilter
    {
        /// <summary>
        /// Display name of the set of types this filter selects.
        /// </summary>
        string TypeDisplayName { get; }

        /// <summary>
        /// Determines whether the given type definition should be included in the filtered list
        /// </summary>
        /// <param name="typeDefinition"></param>
        /// <returns></returns>
        bool ShouldInclude(Type typeDefinition);
    }
}
