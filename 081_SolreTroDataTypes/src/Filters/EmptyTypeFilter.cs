/*
 * Type filter that includes every type and reports an empty display name.
 */
using System;

namespace SolreTro.DataTypes.Filters
{
    public class EmptyTypeFilter : ITypeFilter
    {
        public string TypeDisplayName
        {
            get { return string.Empty; }
        }

        public bool ShouldInclude(Type type)
        {
            return true;
        }
    }
}
