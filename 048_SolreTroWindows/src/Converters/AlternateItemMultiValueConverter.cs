using System;
using System.Globalization;
using System.Windows;

using Telerik.Windows.Controls;

namespace SolreTro.Windows.Converters;

/// <summary>
/// Selects one of two values depending on a boolean condition.
/// </summary>
public class AlternateItemMultiValueConverter : System.Windows.Data.IMultiValueConverter
{
    /// <summary>
    /// Converts the specified values.
    /// </summary>
    /// <param name="values">The condition, the value used when it is true and, optionally, the value used when it is false.</param>
    /// <param name="targetType">Type of the target.</param>
    /// <param name="parameter">The parameter.</param>
    /// <param name="culture">The culture.</param>
    /// <returns></returns>
    public object? Convert(object?[]? values, Type? targetType, object? parameter, CultureInfo? culture)
    {
        // At least a condition and a true-value are required. An unset condition yields UnsetValue
        // so the binding falls back instead of guessing.
        if (values is not { Length: >= 2 } || values[0] == DependencyProperty.UnsetValue)
        {
            return DependencyProperty.UnsetValue;
        }

        // The false branch is optional: with only two values a false condition yields UnsetValue.
        // Convert.ToBoolean throws for values it cannot convert, such as non-boolean strings.
        return System.Convert.ToBoolean(values[0], CultureInfo.InvariantCulture) ? values[1] : values.Length > 2 ? values[2] : DependencyProperty.UnsetValue;
    }

    /// <summary>
    /// Converts the specified value.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="targetTypes">The target types.</param>
    /// <param name="parameter">The parameter.</param>
    /// <param name="culture">The culture.</param>
    /// <returns>Nothing; this method throws an exception.</returns>
    /// <exception cref="System.NotSupportedException">Alternating is a one way operation. Therefore a conversion back can not be performed.</exception>
    public object?[]? ConvertBack(object? value, Type?[]? targetTypes, object? parameter, CultureInfo? culture) =>
        throw new NotSupportedException();
}
