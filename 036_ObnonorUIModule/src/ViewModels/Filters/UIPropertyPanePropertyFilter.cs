/*
 * Decides which properties appear in the property pane. It uses the same visibility and
 * readability gate and the same editor and IMoney checks as the editable filter, but has no
 * writability check, so read-only properties are shown.
 */
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Filters;
using SolreTro.Platform;
using SolreTro.Reflection;
using System;
using System.Reflection;

namespace Obnonor.UIModule.ViewModels.Filters
{
    /// <summary>
    /// Represents a ui property pane property filter.
    /// </summary>
    public class UIPropertyPanePropertyFilter : IPropertyFilter
    {
        public bool ShouldInclude(PropertyInfo propertyInfo)
        {
            if (propertyInfo == null)
            {
                throw new ArgumentNullException(nameof(propertyInfo));
            }

            if (propertyInfo.GetMostDerivedCustomAttribute<In8UIVisibleAttribute>() == null)
            {
                return false; // Not visible.
            }

            if (propertyInfo.CanRead == false)
            {
                return false; // No get.
            }

            // Support editors.
            var hasEditorAttribute =
                string.IsNullOrWhiteSpace(propertyInfo.GetMostDerivedCustomAttribute<In8UIEditorAttribute>()?.TypeName) == false;

            var isString = propertyInfo.PropertyType == typeof(String);

            // Without the editable filter's numeric check, a decimal property is shown only if it
            // has an editor attribute.
            var isPrimitive = propertyInfo.PropertyType.IsPrimitive || isString;

            var isMoney = typeof(IMoney).IsAssignableFrom(propertyInfo.PropertyType);

            return isPrimitive || hasEditorAttribute || isMoney;
        }
    }
}
