/*
 * Validates a fuzzy date string, where any digit may be replaced by the unknown character, against
 * month, day and optional time ranges. IsValid strips everything except digits and the unknown
 * character, then checks the stripped length. It then slices fixed-width fields and tests each one
 * with a regular expression that also accepts the unknown character in place of a digit. Calendar
 * rules apply only as far as the known digits allow.
 */
using System;
using System.Text.RegularExpressions;
using SolreTro.Annotations.Attributes;

namespace SolreTro.DataTypes.Annotations
{
    public class FuzzyDateValidationAttribute : In8UIValidationAttributeBase
    {
        /// <summary>
        /// The stripped layout is MMddyyyyHHmmss, and the constants below are offsets into it; for
        /// example 12/31/1999 23:59:58 strips to the 14 characters 12311999235958.
        /// </summary>
        private const int strippedStringLengthWithTime = 14;
        private const int strippedStringLength = 8;
        private const int monthIndex = 0;
        private const int monthLength = 2;
        private const int dayIndex = 2;
        private const int dayLength = 2;
        private const int yearIndex = 4;
        private const int yearLength = 4;
        private const int hourIndex = 8;
        private const int hourLength = 2;
        private const int minuteIndex = 10;
        private const int minuteLength = 2;
        private const int secondsIndex = 12;
        private const int secondsLength = 2;

        /// <summary>
        /// When true, the stripped value must be 14 characters and the time fields are checked;
        /// otherwise it must be exactly 8, so a date that carries a time fails.
        /// </summary>
        public bool ValidateTimeValue { get; set; }

        public bool ShouldShowErrorMessage { get; set; } = true;

        public override bool IsValid(object value)
        {
            if (value is null)
            {
                // A null value counts as valid, but a blank string below does not.
                return true;
            }

            // A non-string value throws InvalidCastException here.
            var inputString = (string)value;

            // Quick shortcut check that will prevent string manipulation
            if (string.IsNullOrWhiteSpace(inputString))
            {
                return false;
            }

            string strippedString = Regex.Replace(inputString, $@"[^0-9{FuzzyDateTimeOffsetCharacters.UnknownCharacter}]", string.Empty);

            // Run simple checks first
            if ((!ValidateTimeValue && strippedString.Length != strippedStringLength)
                || (ValidateTimeValue && strippedString.Length != strippedStringLengthWithTime))
            {
                return false;
            }

            var monthInput = strippedString.Substring(monthIndex, monthLength);
            var dayInput = strippedString.Substring(dayIndex, dayLength);
            var yearInput = strippedString.Substring(yearIndex, yearLength);

            // Accepts 01 to 12, a known first digit followed by the unknown character, or the
            // unknown character followed by 1 to 9 or itself; 00 and 13 are refused.
            var monthRegex = $"^(0[1-9\\{FuzzyDateTimeOffsetCharacters.UnknownCharacter}]" +
                         $"|1[012\\{FuzzyDateTimeOffsetCharacters.UnknownCharacter}]" +
                         $"|\\{FuzzyDateTimeOffsetCharacters.UnknownCharacter}[1-9\\{FuzzyDateTimeOffsetCharacters.UnknownCharacter}])";
            if (!Regex.IsMatch(monthInput, monthRegex))
            {
                return false;
            }

            var dayRegex = $"^(0[1-9\\{FuzzyDateTimeOffsetCharacters.UnknownCharacter}]" +
                         $"|[12][0-9\\{FuzzyDateTimeOffsetCharacters.UnknownCharacter}]" +
                         $"|3[01\\{FuzzyDateTimeOffsetCharacters.UnknownCharacter}]" +
                         $"|\\{FuzzyDateTimeOffsetCharacters.UnknownCharacter}[0-9\\{FuzzyDateTimeOffsetCharacters.UnknownCharacter}])";
            if (!Regex.IsMatch(dayInput, dayRegex))
            {
                return false;
            }

            // Day 31 is refused only for an exact month of 02, 04, 06, 09 or 11; a partly unknown
            // month passes.
            var regex30Day = "^(02|04|06|09|11)";
            var isMatching30Day = Regex.IsMatch(monthInput, regex30Day);

            if (isMatching30Day && dayInput == "31")
            {
                return false;
            }

            if (monthInput == "02")
            {
                // Refuses days 30 to 39 and 3 followed by the unknown character; a fully known
                // non-leap year also refuses 29, so 02/29/2023 fails while 02/29/2024 passes.
                var regexFeb = $"^(3[0-9\\{FuzzyDateTimeOffsetCharacters.UnknownCharacter}])";
                if (!yearInput.Contains(FuzzyDateTimeOffsetCharacters.UnknownCharacterAsString)
                    && !DateTime.IsLeapYear(Convert.ToInt32(yearInput)))
                {
                    regexFeb = regexFeb + "|29";
                }
                if (Regex.IsMatch(dayInput, regexFeb))
                {
                    return false;
                }
            }

            if (ValidateTimeValue)
            {
                var hourInput = strippedString.Substring(hourIndex, hourLength);
                var minuteInput = strippedString.Substring(minuteIndex, minuteLength);
                var secondInput = strippedString.Substring(secondsIndex, secondsLength);

                // Hours run 00 to 23 in 24-hour form.
                var regexHours = $"^([01][0-9\\{FuzzyDateTimeOffsetCharacters.UnknownCharacter}]" +
                                 $"|2[0-3\\{FuzzyDateTimeOffsetCharacters.UnknownCharacter}]" +
                                 $"|\\{FuzzyDateTimeOffsetCharacters.UnknownCharacter}[0-9\\{FuzzyDateTimeOffsetCharacters.UnknownCharacter}])";
                if (!Regex.IsMatch(hourInput, regexHours))
                {
                    return false;
                }

                // Minutes and seconds share this pattern: the first digit is 0 to 5 or unknown,
                // the second 0 to 9 or unknown, so 60 is refused.
                var regexMinutes = $"^([0-5\\{FuzzyDateTimeOffsetCharacters.UnknownCharacter}]" +
                                   $"[0-9\\{FuzzyDateTimeOffsetCharacters.UnknownCharacter}])";
                if (!Regex.IsMatch(minuteInput, regexMinutes))
                {
                    return false;
                }

                if (!Regex.IsMatch(secondInput, regexMinutes))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
