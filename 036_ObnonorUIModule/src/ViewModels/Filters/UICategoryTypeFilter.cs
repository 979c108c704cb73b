/*
 * Decides whether a type is offered in a category-filtered list. A type passes only if it is
 * concrete, carries In8UIUserCreateAttribute (including inherited), and has at least one
 * SearchCategoryAttribute whose CategoryName appears in CategoryIds. TypeDisplayName is only
 * stored.
 */
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.Filters;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Obnonor.UIModule.ViewModels.Filters
{
    /// <summary>
    /// Represents a ui category type filter.
    /// </summary>
    public class UICategoryTypeFilter : ITypeFilter
    {
        public IList<string> CategoryIds { get; private set; } = new List<string>();

        public UICategoryTypeFilter(string typeDisplayName, string[] categoryIds)
        {
            TypeDisplayName = typeDisplayName;
            // The passed array replaces the default empty list, so a null argument leaves
            // CategoryIds null, and ShouldInclude then excludes every type.
            CategoryIds = categoryIds;
        }

        public string TypeDisplayName { get; private set; }

        public bool ShouldInclude(Type typeDefinition)
        {
            if (typeDefinition == null || CategoryIds == null || CategoryIds.Count == 0)
            {
                return false; // Exclude the item.
            }

            // Passing true also collects attributes declared on base types.
            var searchCategories = typeDefinition.GetCustomAttributes(typeof(SearchCategoryAttribute),
                                                                      true)
                                                 .Select(item => item as SearchCategoryAttribute)
                                                 .ToList();

            if (typeDefinition.IsAbstract == false &&
                typeDefinition.IsDefined(typeof(In8UIUserCreateAttribute),
                                         true) &&
                searchCategories != null)
            {
                // Names are matched case-sensitively. For example, CategoryIds {"A","B"} and type
                // categories {"b","B"} share "B", so the count is 1 and the type is included.
                return CategoryIds.Intersect(searchCategories.Select(item => item.CategoryName)
                                                             .ToList())
                                .Count() != 0;
            }

            return false; // Exclude the item.
        }
    }
}
