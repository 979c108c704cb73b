using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace SolreTro.Windows.Converters
{
    /// <summary>
    /// Maps true to Collapsed and anything else to Visible, the reverse of a boolean-to-visibility
    /// converter. Converting back gives true for any visibility other than Visible.
    /// </summary>
    public class InvertedBooleanToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is true ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is Visibility visibility && visibility == Visibility.Visible);
        }
    }
}
