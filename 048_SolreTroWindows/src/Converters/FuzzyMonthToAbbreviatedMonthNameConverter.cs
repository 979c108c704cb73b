/*
 * Maps a month string such as "03" to the current culture's abbreviated month name, and maps such
 * a name back to a two-digit month string. Both directions use DateTimeFormatInfo.CurrentInfo and
 * ignore the culture argument.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using SolreTro.DataTypes;

namespace SolreTro.Windows.Converters
{
    public class FuzzyMonthToAbbreviatedMonthNameConverter : IValueConverter
    {
        public object Convert(object? value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == DependencyProperty.UnsetValue)
            {
                return value;
            }

            string? month = value as string;

            if (string.IsNullOrWhiteSpace(month))
            {
                return Properties.WindowsResources.Unknown;
            }
            
            int monthInt = 0;
            bool isValidMonth = int.TryParse(month.Trim(), out monthInt);

            // Unparsable or out-of-range text, such as "13" or "ab", shows three unknown
            // characters rather than the Unknown resource used for blank input.
            if (!isValidMonth || monthInt < 1 || monthInt > 12)
            {
                return new string(FuzzyDateTimeOffsetCharacters.UnknownCharacter, 3);
            }
            
            return DateTimeFormatInfo.CurrentInfo.AbbreviatedMonthNames[monthInt - 1];
        }

        public object ConvertBack(object? value, Type targetType, object parameter, CultureInfo culture)
        {
            string? month = value as string;

            // AbbreviatedMonthNames has a thirteenth entry that is empty, so this check also keeps
            // an empty string from matching it.
            if (string.IsNullOrEmpty(month))
            {
                return FuzzyDateTimeOffsetCharacters.UnknownMonth;
            }

            // The match is exact and case-sensitive against the current culture's names.
            int monthIndex = Array.IndexOf<string>(DateTimeFormatInfo.CurrentInfo.AbbreviatedMonthNames, month);
            if (monthIndex == -1)
            {
                return FuzzyDateTimeOffsetCharacters.UnknownMonth;
            }

            // The index is zero-based, so for example the third name gives index 2 and returns
            // "03".
            return string.Format(CultureInfo.InvariantCulture, "{0:D2}", (monthIndex + 1));
        }
    }
}
