/*
 * Extension helpers for IFuzzyDateTimeOffset that copy a value, blank its parts, and test whether
 * its date qualifier carries a real comparison. Reset and
 * ClearDateAndTimePartsPreservingQualifiers write the same placeholder strings of repeated unknown
 * characters into the year, month, day, hour, minute and second parts. Both also set the meridiem
 * and the time zone to null. They differ only in whether the two qualifiers are reset as well.
 */
using System;
using SolreTro.Xml.Serialization;

namespace SolreTro.DataTypes;

public static class IFuzzyDateTimeOffsetExtensions
{
    /// <summary>
    ///     Clones the specified instance.
    /// </summary>
    /// <param name="instance">The instance.</param>
    /// <returns>
    ///     IFuzzyDateTimeOffset
    /// </returns>
    /// <exception cref="ArgumentNullException">instance</exception>
    public static IFuzzyDateTimeOffset Clone(this IFuzzyDateTimeOffset instance)
    {
        if (instance == null)
        {
            throw new ArgumentNullException(nameof(instance));
        }

        // Copying is delegated to ObjectExtensions.Clone from the XML serialization namespace,
        // after the null check.
        return ObjectExtensions.Clone<IFuzzyDateTimeOffset>(instance);
    }

    public static void Reset(this IFuzzyDateTimeOffset instance)
    {
        // Reset sets the date qualifier to ToBeDone and the time qualifier to None, so
        // IsDateQualified returns false afterwards.
        instance.DateQualifier = FuzzyDateTimeOffsetQualifier.ToBeDone;
        instance.Day = FuzzyDateTimeOffsetCharacters.UnknownDay;
        instance.Hour = FuzzyDateTimeOffsetCharacters.UnknownHour;
        instance.Meridiem = null;
        instance.Minute = FuzzyDateTimeOffsetCharacters.UnknownMinute;
        instance.Month = FuzzyDateTimeOffsetCharacters.UnknownMonth;
        instance.Second = FuzzyDateTimeOffsetCharacters.UnknownSecond;
        instance.TimeQualifier = FuzzyDateTimeOffsetQualifier.None;
        instance.TimeZoneId = null;
        instance.Year = FuzzyDateTimeOffsetCharacters.UnknownYear;
    }

    /// <summary>
        ///     Clears the date and time parts preserving qualifiers.
        /// </summary>
        /// <param name="instance">The instance.</param>
        public static void ClearDateAndTimePartsPreservingQualifiers(this IFuzzyDateTimeOffset instance)
        {
            // The qualifiers keep their values, so a value qualified as Before keeps that
            // qualifier but has an all-unknown date.
            instance.Day = FuzzyDateTimeOffsetCharacters.UnknownDay;
            instance.Hour = FuzzyDateTimeOffsetCharacters.UnknownHour;
            instance.Meridiem = null;
            instance.Minute = FuzzyDateTimeOffsetCharacters.UnknownMinute;
            instance.Month = FuzzyDateTimeOffsetCharacters.UnknownMonth;
            instance.Second = FuzzyDateTimeOffsetCharacters.UnknownSecond;
            instance.TimeZoneId = null;
            instance.Year = FuzzyDateTimeOffsetCharacters.UnknownYear;
        }

    /// <summary>
    ///     Is date qualified.
    /// </summary>
    /// <param name="instance">The instance.</param>
    /// <returns><c>true</c> if [is date qualified] [the specified instance]; otherwise, <c>false</c>.</returns>
    public static bool IsDateQualified(this IFuzzyDateTimeOffset instance)
    {
        // Only None, ToBeDone and Unknown count as unqualified; every other value, NotAvailable
        // included, returns true.
        return instance.DateQualifier != FuzzyDateTimeOffsetQualifier.None
               && instance.DateQualifier != FuzzyDateTimeOffsetQualifier.ToBeDone
               && instance.DateQualifier != FuzzyDateTimeOffsetQualifier.Unknown;
    }
}
