/*
 * Decides whether a property gets an editable field. The property must carry In8UIVisibleAttribute
 * and be readable. It is rejected if it is read-only (no setter or In8ReadOnlyAttribute) unless
 * its type is enumerable. Whatever remains is kept only for primitive, string,
 * double/decimal/float or IMoney types, or when an editor type name is given.
 */
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Filters;
using SolreTro.Platform;
using SolreTro.Reflection;
using System;
using System.Collections;
using System.Reflection;

namespace Obnonor.UIModule.ViewModels.Filters
{
    /// <summary>
    /// Represents a ui editable property filter.
    /// </summary>
    public class UIEditablePropertyFilter : IPropertyFilter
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
                string.IsNullOrWhiteSpace(propertyInfo.GetMostDerivedCustomAttribute<In8UIEditorAttribute>()?.TypeName) ==
                false;

            // Double and Single already count as IsPrimitive. Decimal does not, so isNumeric is
            // what lets decimal properties through.
            var isString = propertyInfo.PropertyType == typeof(String);

            var isNumeric = propertyInfo.PropertyType == typeof(Double) ||
                            propertyInfo.PropertyType == typeof(Decimal) ||
                            propertyInfo.PropertyType == typeof(Single);

            var isPrimitive = propertyInfo.PropertyType.IsPrimitive || isString || isNumeric;

            // String implements IEnumerable, so it is excluded here. Otherwise a read-only string
            // would slip past the read-only check.
            var isEnumerable = typeof(IEnumerable).IsAssignableFrom(propertyInfo.PropertyType) && !isString;

            var isMoney = typeof(IMoney).IsAssignableFrom(propertyInfo.PropertyType);

            var isReadonly = propertyInfo.CanWrite == false ||
                             propertyInfo.GetMostDerivedCustomAttribute<In8ReadOnlyAttribute>() != null;

            // A read-only enumerable passes this step but still needs an editor attribute or a
            // primitive or IMoney type below. For example, a get-only List<int> with no editor
            // attribute returns false.
            if (isEnumerable == false && isReadonly)
            {
                return false; // Not valid.
            }

            return isPrimitive || hasEditorAttribute || isMoney;
        }
    }
}
