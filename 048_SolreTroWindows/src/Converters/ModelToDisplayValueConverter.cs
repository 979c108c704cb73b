using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Data;

namespace SolreTro.Windows.Converters
{
    /// <summary>
    /// A converter that converts object models that at first glance are not legible, such as a column collection of the type
    /// 'IReadOnlyCollection(of DataColumn)', to a printed value representing the column names, in this case 'Column1, Column2...'
    /// </summary>
    public class ModelToDisplayValueConverter : IValueConverter
    {
        public const string ResourceName = "ModelToDisplayColumnValueConverter";

        public object Convert(object? value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The parameter serves only as an on/off switch; its text is never used in the output.
            string? columnKey = parameter as string;

            // Without a non-blank parameter, the value passes through unconverted.
            if (value == null || columnKey == null || string.IsNullOrWhiteSpace(columnKey))
            {
                return value;
            }

            // NOTE: We have to test for string before other things because string is an IEnumerable...
            if (value.GetType() != typeof(string))
            {
                if (value is IEnumerable enumerableValue)
                {
                    IList<string> columnsList = new List<string>();
                    foreach (object? listItem in enumerableValue)
                    {
                        // A null item becomes an empty entry in the joined text. For example, A,
                        // null and B give "A, , B".
                        columnsList.Add(listItem != null ? listItem.ToString() : null);
                    }

                    // Items are joined with a comma and a space in enumeration order, so an empty
                    // collection gives an empty string.
                    return string.Join(", ", columnsList);
                }
            }

            // Have to give the caller SOMETHING besides a null value.
            return value.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
