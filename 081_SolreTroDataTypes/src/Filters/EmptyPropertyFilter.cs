/*
 * Property filter that includes every property it is asked about.
 */
using System.Reflection;

namespace SolreTro.DataTypes.Filters
{
    public class EmptyPropertyFilter : IPropertyFilter
    {
        public bool ShouldInclude(PropertyInfo propertyInfo)
        {
            return true;
        }
    }
}
