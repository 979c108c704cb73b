/*
 * Fills the string fields of an IFuzzyDateTimeOffset from a DateTime, a DateTimeOffset or a text
 * date. Text and DateTime input go through Parse. Parse filters the text to digits, spaces and the
 * unknown character, then moves the month-day-year order into the year, month, day, hour, minute
 * and second fields, leaving absent positions unknown. DateTimeOffset input goes through
 * SetFuzzyDateFields, which also sets the qualifiers, meridiem and time zone id.
 * DateStringWithQualifier sets the date qualifier itself before parsing, because Parse never
 * touches qualifiers.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace SolreTro.DataTypes.Extensions
{
    public static class FuzzyDateOffestExtension
    {
        public static void SetDateTime(this IFuzzyDateTimeOffset fuzzyDateTimeOffset, DateTime dateTime)
        {
            // The invariant MM/dd/yyyy HH:mm:ss pattern gives exactly the positional layout that
            // Parse expects, with the time in 24-hour form.
            Parse(fuzzyDateTimeOffset, dateTime.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture), true);
        }

        public static void SetDateTimeOffset(this IFuzzyDateTimeOffset fuzzyDateTimeOffset, DateTimeOffset dateTimeOffset)
        {
            SetDateTimeOffset(fuzzyDateTimeOffset, dateTimeOffset, false);
        }

        public static void SetDateTimeOffset(this IFuzzyDateTimeOffset fuzzyDateTimeOffset, DateTimeOffset dateTimeOffset, bool removeTimeFromDate)
        {
            SetFuzzyDateFields(fuzzyDateTimeOffset, dateTimeOffset);

            if (removeTimeFromDate)
            {
                // Only the time fields are blanked; TimeQualifier stays On and Meridiem keeps the
                // value set from the offset.
                fuzzyDateTimeOffset.Hour = "??";
                fuzzyDateTimeOffset.Minute = "??";
                fuzzyDateTimeOffset.Second = "??";
            }
        }

        public static void DateTimeString(this IFuzzyDateTimeOffset fuzzyDateTimeOffset, string value)
        {
            Parse(fuzzyDateTimeOffset, value, true);
        }

        public static void DateString(this IFuzzyDateTimeOffset fuzzyDateTimeOffset, string value)
        {
            Parse(fuzzyDateTimeOffset, value, false);
        }

        public static void DateStringWithQualifier(this IFuzzyDateTimeOffset fuzzyDateTimeOffset, string year, string month, string day)
        {
            if (fuzzyDateTimeOffset is null)
            {
                return;
            }

            // If all three parts are blank, the result is a fully unknown date marked ToBeDone;
            // the same happens below when none of the parts parses as an integer.
            if (string.IsNullOrWhiteSpace(year) && string.IsNullOrWhiteSpace(month) && string.IsNullOrWhiteSpace(day))
            {
                fuzzyDateTimeOffset.DateQualifier = FuzzyDateTimeOffsetQualifier.ToBeDone;
                DateString(fuzzyDateTimeOffset, "??/??/????");
                return;
            }

            bool validYear = int.TryParse(year, out int yearInt);
            bool validMonth = int.TryParse(month, out int intMonth);
            bool validDay = int.TryParse(day, out int dayInt);

            if (!validYear && !validMonth && !validDay)
            {
                fuzzyDateTimeOffset.DateQualifier = FuzzyDateTimeOffsetQualifier.ToBeDone;
                DateString(fuzzyDateTimeOffset, "??/??/????");
                return;
            }

            var monthFormat = "??";
            if (validMonth)
            {
                // Parts are padded but not range-checked; for example month 3, day 7 and year 99
                // give 03/07/??99 with qualifier OnOrAbout.
                monthFormat = month.PadLeft(2, '0');
            }

            var dayFormat = "??";
            if (validDay)
            {
                dayFormat = day.PadLeft(2, '0');
            }

            var yearFormat = "????";
            if (validYear)
            {
                yearFormat = year.PadLeft(4, '?');
            }

            var format = $"{monthFormat}/{dayFormat}/{yearFormat}";
            fuzzyDateTimeOffset.DateQualifier = FuzzyDateTimeOffsetQualifier.OnOrAbout;
            DateString(fuzzyDateTimeOffset, format);
        }

        private static void SetFuzzyDateFields(this IFuzzyDateTimeOffset fuzzyDateTimeOffset, DateTimeOffset dateTimeOffset)
        {
            // Takes the first system zone whose standard offset equals the value's offset, so a
            // daylight-saving offset may match another zone or none; with no match, the local zone
            // is used.
            var timeZoneInfo = TimeZoneInfo.GetSystemTimeZones().FirstOrDefault(item => item.BaseUtcOffset == dateTimeOffset.Offset);
            if (timeZoneInfo == null)
            {
                timeZoneInfo = TimeZoneInfo.Local;
            }

            fuzzyDateTimeOffset.DateQualifier = FuzzyDateTimeOffsetQualifier.On;
            fuzzyDateTimeOffset.TimeQualifier = FuzzyDateTimeOffsetQualifier.On;
            fuzzyDateTimeOffset.Year = string.Format(CultureInfo.InvariantCulture, "{0:D4}", dateTimeOffset.Year);
            fuzzyDateTimeOffset.Month = string.Format(CultureInfo.InvariantCulture, "{0:D2}", dateTimeOffset.Month);
            fuzzyDateTimeOffset.Day = string.Format(CultureInfo.InvariantCulture, "{0:D2}", dateTimeOffset.Day);
            // Hour is stored in 12-hour form, with the current culture's AM or PM designator in
            // Meridiem; for example 14:05 gives Hour 02 and the PM designator.
            fuzzyDateTimeOffset.Hour = dateTimeOffset.ToString("hh");
            fuzzyDateTimeOffset.Minute = string.Format(CultureInfo.InvariantCulture, "{0:D2}", dateTimeOffset.Minute);
            fuzzyDateTimeOffset.Second = string.Format(CultureInfo.InvariantCulture, "{0:D2}", dateTimeOffset.Second);
            fuzzyDateTimeOffset.Meridiem = dateTimeOffset.Hour >= 12
                ? DateTimeFormatInfo.CurrentInfo.PMDesignator
                : DateTimeFormatInfo.CurrentInfo.AMDesignator;
            fuzzyDateTimeOffset.TimeZoneId = timeZoneInfo.Id;
        }

        private static void Parse(this IFuzzyDateTimeOffset fuzzyDateTimeOffset, string value, bool shouldParseTime)
        {
            // Starts fully unknown, so positions the input never reaches stay unknown; in
            // date-only mode the time slots are never written.
            char[] fuzzyDateTimeOffsetChars = Enumerable.Repeat(FuzzyDateTimeOffsetCharacters.UnknownCharacter, 14).ToArray();
            if (value == null)
            {
                value = string.Empty;
            }

            // we only want valid numbers in the FuzzyDateTime for the purpose of
            // setting our fuzzy date values.
            string filteredValue = Regex.Replace(value, $@"[^ 0-9{FuzzyDateTimeOffsetCharacters.UnknownCharacter}]", string.Empty);

            // Remove the space between the date and timestamp
            if (filteredValue.Length > 8 && filteredValue[8] == ' ')
            {
                // Only a space at index 8 is taken as the date-time separator; any other space
                // becomes the unknown character in the next step.
                filteredValue = filteredValue.Remove(8, 1);
            }

            filteredValue = Regex.Replace(filteredValue, " ", FuzzyDateTimeOffsetCharacters.UnknownCharacter.ToString());

            // Input is read by position, so it needs a two-digit month and day and a four-digit
            // year. Indexes 0-3 (MMdd) move to 4-7 and indexes 4-7 (yyyy) move to 0-3, giving
            // yyyyMMddHHmmss. For example 12311999235958 yields Year 1999, Month 12 and Day 31.
            int loopLength = shouldParseTime ? 14 : 8;
            for (int i = 0; i < loopLength; i++)
            {
                if (filteredValue.Length > i)
                {
                    var newPosition = i;
                    if (newPosition >= 0 && newPosition <= 3)
                    {
                        newPosition += 4; // move year back
                    }
                    else if (newPosition >= 4 && newPosition <= 7)
                    {
                        newPosition -= 4; // move month and date up
                    }

                    fuzzyDateTimeOffsetChars[newPosition] = filteredValue[i];
                }
                else
                {
                    fuzzyDateTimeOffsetChars[i] = FuzzyDateTimeOffsetCharacters.UnknownCharacter;
                }
            }

            fuzzyDateTimeOffset.Year = new string(fuzzyDateTimeOffsetChars, 0, 4);
            fuzzyDateTimeOffset.Month = new string(fuzzyDateTimeOffsetChars, 4, 2);
            fuzzyDateTimeOffset.Day = new string(fuzzyDateTimeOffsetChars, 6, 2);

            fuzzyDateTimeOffset.Hour = new string(fuzzyDateTimeOffsetChars, 8, 2);
            fuzzyDateTimeOffset.Minute = new string(fuzzyDateTimeOffsetChars, 10, 2);
            fuzzyDateTimeOffset.Second = new string(fuzzyDateTimeOffsetChars, 12, 2);
        }
    }
}
