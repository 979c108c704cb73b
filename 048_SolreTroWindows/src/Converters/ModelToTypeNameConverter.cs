using System;
using System.Globalization;
using System.Windows.Data;

using SolreTro.DataTypes;

namespace SolreTro.Windows.Converters
{
    /// <summary>
    /// Shows the type of a model object (a grid row item) by its display name from the type's
    /// metadata; a null value shows nothing.
    /// </summary>
    public class ModelToTypeNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null ? null : ModelTypeMetadata.FromType(value.GetType()).DisplayName;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
