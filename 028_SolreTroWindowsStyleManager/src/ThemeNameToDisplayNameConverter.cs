using System;
using System.Globalization;
using System.Windows.Data;

namespace SolreTro.Windows.StyleManager;

/// <summary>
/// Converts ThemeName to the curated localized display name for binding in XAML.
/// Use this converter to display theme names with proper localization support.
/// </summary>
/// <example>
/// <code>
/// &lt;TextBlock Text="{Binding ThemeName, Converter={StaticResource ThemeNameToDisplayNameConverter}}"/&gt;
/// </code>
/// </example>
public class ThemeNameToDisplayNameConverter : IValueConverter
{
    /// <summary>
    /// Converts a ThemeName value to its localized display name.
    /// </summary>
    /// <param name="value">The ThemeName value to convert.</param>
    /// <param name="targetType">The target type (ignored).</param>
    /// <param name="parameter">An optional parameter (ignored).</param>
    /// <param name="culture">The culture information (ignored).</param>
    /// <returns>The localized display name from the localization resources, or the enum name as fallback.</returns>
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Non-ThemeName values pass through as text, and null becomes an empty string, so a
        // binding never shows a null.
        return value is ThemeName themeName ? themeName.GetDisplayName() : value?.ToString() ?? string.Empty;
    }

    /// <summary>
    /// Converts a display name back to ThemeName (not supported).
    /// </summary>
    /// <param name="value">The display name to convert back.</param>
    /// <param name="targetType">The target type.</param>
    /// <param name="parameter">An optional parameter.</param>
    /// <param name="culture">The culture information.</param>
    /// <returns>Never returns.</returns>
    /// <exception cref="NotImplementedException">ConvertBack is not supported for this converter.</exception>
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Bindings using this converter must be one-way; a two-way binding throws on every
        // write-back.
        throw new NotImplementedException("ConvertBack is not supported for ThemeNameToDisplayNameConverter.");
    }
}
