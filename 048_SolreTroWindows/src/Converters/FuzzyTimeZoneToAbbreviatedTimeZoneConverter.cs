using System;
using System.Globalization;
using System.Windows.Data;

namespace SolreTro.Windows.Converters
{
    /// <summary>
    /// A value converter that takes a <see cref="System.TimeZoneInfo.Id"/> and converts it to a short string representation
    /// that would be recognizable to users (e.g. UTC-08:00).
    /// </summary>
    public class FuzzyTimeZoneToAbbreviatedTimeZoneConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // We don't allow null strings, so return the empty string case so there's no exceptions.
            if (!(value is string timeZoneId) || string.IsNullOrWhiteSpace(timeZoneId))
            {
                return string.Empty;
            }

            // The result of the lookup is ignored, because a failed lookup leaves the time zone
            // null.
            TimeZoneInfo.TryFindSystemTimeZoneById(timeZoneId, out TimeZoneInfo? timeZone);

            // A null time zone happens when the time zone Id is malformed or when the time zone information stored in the
            // database was previously created with a platform that uses time zone information differently. That way, we have
            // some sort of feedback stored in the database.
            if (timeZone != null)
            {
                // The base offset ignores daylight saving, so the label stays the same all year.
                TimeSpan baseUtcOffset = timeZone.BaseUtcOffset;

                // The sign is added by hand because the "hh" format drops it. For example, minus
                // eight hours gives "-08:00".
                string baseUtcOffsetString = String.Format("{0}{1}",
                    (baseUtcOffset.TotalSeconds < 0 ? "-" : "+"),
                    baseUtcOffset.ToString(@"hh\:mm", CultureInfo.InvariantCulture));

                return Properties.WindowsResources.UTC + baseUtcOffsetString;
            }
            else
            {
                // An unrecognised id still shows the UTC prefix, with question marks in place of
                // the offset.
                return Properties.WindowsResources.UTC + "???";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
