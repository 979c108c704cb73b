/*
 * Filters layout items for arranging by checking each item's runtime type against a configured
 * type list, with subclasses and interface implementations included.
 */
using System;
using System.Linq;
using SolreTro.Windows.Controls;

namespace Obnonor.UIModule.Controls.Arrangers
{
    public class IncludedTypesArrangeFilter : IArrangeFilter
    {
        private readonly Type[] includedTypes;

        public IncludedTypesArrangeFilter(Type[] includedTypes)
        {
            this.includedTypes = includedTypes;
        }

        public bool ShouldInclude(ILayoutItem item)
        {
            // A null or empty list excludes every item rather than including them all.
            if (includedTypes == null || includedTypes.Length == 0)
            {
                return false;
            }

            return includedTypes.Any((includedType) => includedType.IsAssignableFrom(item.GetType()));
        }
    }
}
