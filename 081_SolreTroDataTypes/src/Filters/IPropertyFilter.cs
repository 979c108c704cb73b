/*
 * Contract that decides, for each reflected property, whether it is kept.
 */
using System.Reflection;

namespace SolreTro.DataTypes.Filters
{
    public interface IPropertyFilter
    {
        bool ShouldInclude(PropertyInfo propertyInfo);
    }
}
