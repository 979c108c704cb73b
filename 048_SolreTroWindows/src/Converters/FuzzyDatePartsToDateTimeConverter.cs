using System;
using System.Globalization;
using System.Windows.Data;

namespace SolreTro.Windows.Converters
{
    /// <summary>
    /// A multi-value converter that combines individual day, month, and year parts values (typically from
    /// separate combo boxes) into a single <see cref="DateTime"/> instance.
    /// </summary>
    public class FuzzyDatePartsToDateTimeConverter : IMultiValueConverter
    {
        /// <summary>
        /// Expects the values in month, day, year order, matching the array built by ConvertBack.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Given we only care about three parts, validate that three parts were indeed passed.
            if (values.Length != 3)
            {
                // Any unusable input yields the current UTC time, not a sentinel date.
                return DateTime.UtcNow;
            }

            // Given that we're binding to combo boxes and not true values initially, we need to protect against 0-length strings as new values.
            if (values[0] == null || values[1] == null || values[2] == null)
            {
                return DateTime.UtcNow;
            }

            string month = values[0].ToString();
            string day = values[1].ToString();
            string year = values[2].ToString();

            bool monthCanConvert = Int32.TryParse(month, out int outputMonth);
            bool dayCanConvert = Int32.TryParse(day, out int outputDay);
            bool yearCanConvert = Int32.TryParse(year, out int outputYear);

            // A part that fails to parse is left at its default of 1, so a partial date still
            // produces a value.
            if (monthCanConvert || dayCanConvert || yearCanConvert)
            {
                // Start the DateTime process by using combo box inputs.
                // Subtract one from each part because the default DateTime already is January 1 of year 1.
                DateTime result = new DateTime();
                // The year is applied first and the day last, so a day beyond the month's end
                // spills into the next month. For example, month 2 with day 31 in year 2001 gives
                // March 3.
                if (yearCanConvert)
                {
                    result = result.AddYears(outputYear - 1);
                }
                if (monthCanConvert)
                {
                    result = result.AddMonths(outputMonth - 1);
                }
                if (dayCanConvert)
                {
                    result = result.AddDays(outputDay - 1);
                }

                return result;
            }
            else
            {
                return DateTime.UtcNow;
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // Given a value, we need an array of day, month, and year values.
            DateTime dateValue = (DateTime)value;

            // The parts are formatted with the current culture and without zero-padding. For
            // example, March 5 gives "3".
            return new string[3] { dateValue.Month.ToString(), dateValue.Day.ToString(), dateValue.Year.ToString() };
        }
    }
}
