using System;
using System.Globalization;
using System.Windows.Data;

namespace SolreTro.Windows.Converters
{
    /// <summary>
    /// Converts a Boolean value to a SelectionMode value.
    /// </summary>
    public class BooleanToSelectionModeConverter : IValueConverter
    {
        /// <summary>
        /// Converts the specified Boolean value from a Boolean value to display as its corresponding SelectionMode
        /// value.
        /// </summary>
        /// <param name="value">
        /// the input Boolean value
        /// </param>
        /// <param name="targetType">
        /// the <see cref="Type"/> of the output (SelectionMode)
        /// </param>
        /// <param name="parameter">
        /// an optional conversion parameter
        /// </param>
        /// <param name="culture">
        /// an optional conversion culture
        /// </param>
        /// <returns>
        /// <see cref="SelectionMode.Multiple"/> if the input value is <c>true</c>; otherwise,
        /// <see cref="SelectionMode.Single"/>
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Anything that is not a boxed true, including null or a non-Boolean value, falls
            // through to the single-selection result.
            if (value is bool && (bool)value)
            {
                // The mode is returned as its name string rather than as an enumeration value.
                return "Multiple";
            }
            return "Single";
        }

        /// <summary>
        /// Converts the specified SelectionMode value to display as its corresponding Boolean value.
        /// </summary>
        /// <param name="value">
        /// the input SelectionMode value
        /// </param>
        /// <param name="targetType">
        /// the <see cref="Type"/> of the output (Boolean)
        /// </param>
        /// <param name="parameter">
        /// an optional conversion parameter
        /// </param>
        /// <param name="culture">
        /// an optional conversion culture (not used)
        /// </param>
        /// <returns>
        /// <c>true</c> if the SelectionMode is <see cref="SelectionMode.Multiple"/>; otherwise, <c>false</c>.
        /// </returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The back conversion compares the mode by its name, so an enumeration value is read
            // through its string form.
            string selectionMode = value as string ?? (value != null ? value.ToString() : null);

            // The comparison is ordinal and case-sensitive, so only the exact text "Multiple" maps
            // to true.
            if (selectionMode != null && selectionMode == "Multiple")
            {
                return true;
            }
            return false;
        }
    }
}
