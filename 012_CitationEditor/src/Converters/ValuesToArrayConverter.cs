using System;
using System.Globalization;
using System.Windows.Data;

namespace CitationEditor.Converters
{
    /// <summary>
    /// Hands the bound values on as one object array, in binding order: the command parameter that
    /// WordEnvironmentManagerStorage.ManageStyleDefinition takes (a style name, then the rich text box).
    /// </summary>
    public class ValuesToArrayConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // A copy, because WPF may reuse the array it passes in.
            return values.Clone();
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
