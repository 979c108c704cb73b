using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using SolreTro.DataTypes;

namespace SolreTro.Windows.Converters
{
    /// <summary>
    /// A converter that converts a two-digit month to a full month name, and back.
    /// </summary>
    public class FuzzyMonthToMonthNameConverter : IValueConverter
    {
        /// <summary>
        /// UnsetValue passes through unchanged so that WPF can apply its fallback value.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == DependencyProperty.UnsetValue)
            {
                return value;
            }

            // Given we know the base course of the month, which is 2 digits, we know whether or not it is a valid month.
            if (!(value is string month) || string.IsNullOrWhiteSpace(month))
            {
                return Properties.WindowsResources.Unknown;
            }

            // The month text may have surrounding spaces, and "3" is accepted the same as "03".
            int monthInt = 0;
            bool isValidMonth = Int32.TryParse(month.Trim(), out monthInt);

            if (!isValidMonth || monthInt < 1 || monthInt > 12)
            {
                return Properties.WindowsResources.Unknown;
            }

            // The month names follow the current culture, not the culture argument.
            return DateTimeFormatInfo.CurrentInfo.MonthNames[monthInt - 1];
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!(value is string month) || string.IsNullOrEmpty(month))
            {
                return FuzzyDateTimeOffsetCharacters.UnknownMonth;
            }

            // Month names start at 0, but our month values start at 1. You can't very well return 00 for a month that doesn't exist.
            int monthIndex = Array.IndexOf<string>(DateTimeFormatInfo.CurrentInfo.MonthNames, month);

            if (monthIndex == -1)
            {
                return FuzzyDateTimeOffsetCharacters.UnknownMonth;
            }

            // The index is shifted back to 1-based and padded. For example, index 0 gives "01".
            return string.Format(CultureInfo.InvariantCulture, "{0:D2}", monthIndex + 1);
        }
    }
}
