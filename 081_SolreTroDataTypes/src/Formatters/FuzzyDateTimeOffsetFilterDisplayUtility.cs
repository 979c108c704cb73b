using System;
using System.Globalization;

namespace SolreTro.DataTypes.Formatters;

/// <summary>
/// Provides helper methods for user-facing text for fuzzy filter values
/// that use explicit sentinel dates.
/// </summary>
public static class FuzzyDateTimeOffsetFilterDisplayUtility
{
    /// <summary>
    /// Placeholder dates, one day apart, that stand for a qualifier instead of a real date.
    /// </summary>
    private static readonly DateTimeOffset NotAvailableSentinel =
        new(1900, 1, 2, 0, 0, 0, TimeSpan.Zero);

    private static readonly DateTimeOffset UnknownSentinel =
        new(1900, 1, 3, 0, 0, 0, TimeSpan.Zero);

    private static readonly DateTimeOffset ToBeDoneSentinel =
        new(1900, 1, 4, 0, 0, 0, TimeSpan.Zero);

    /// <summary>
    /// Converts a DateTimeOffset to either the short date string or its fuzzy display string.
    /// </summary>
    /// <param name="dateTimeOffset">The value to convert.</param>
    /// <returns>The short date string or fuzzy display string if the value is a sentinel date.</returns>
    public static string ToFilterDisplayString(DateTimeOffset dateTimeOffset)
    {
        if (IsSentinelDate(dateTimeOffset, NotAvailableSentinel))
        {
            // Falls back to fixed text when the qualifier has no display name.
            return FuzzyDateTimeOffsetQualiferInfo.NotAvailable.DisplayName ?? "NA";
        }

        if (IsSentinelDate(dateTimeOffset, UnknownSentinel))
        {
            return FuzzyDateTimeOffsetQualiferInfo.Unknown.DisplayName ?? "Unknown";
        }

        if (IsSentinelDate(dateTimeOffset, ToBeDoneSentinel))
        {
            return FuzzyDateTimeOffsetQualiferInfo.ToBeDone.DisplayName ?? "TBD";
        }

        return dateTimeOffset.ToString("d", CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Converts a supported value to a filter display value.
    /// </summary>
    /// <param name="value">The value to convert.</param>
    /// <returns>
    /// A string when the value is a supported DateTimeOffset or IFuzzyDateTimeOffset;
    /// otherwise, the original value.
    /// </returns>
    public static object? ToFilterDisplayObject(object? value)
    {
        // Null becomes an empty string rather than null, so callers always get displayable text
        // for a missing value.
        if (value is null)
        {
            return string.Empty;
        }

        if (value is DateTimeOffset dateTimeOffset)
        {
            return ToFilterDisplayString(dateTimeOffset);
        }

        if (value is IFuzzyDateTimeOffset fuzzyDateTimeOffset)
        {
            return fuzzyDateTimeOffset.ToString(
                format: "wL",
                formatProvider: CultureInfo.CurrentCulture);
        }

        // Values of other types pass through unchanged for the caller to format.
        return value;
    }

    /// <summary>
    /// Replaces known sentinel-date text with user-facing fuzzy display text.
    /// </summary>
    /// <param name="text">The text to update.</param>
    /// <returns>The updated text.</returns>
    public static string? ReplaceSentinelDateText(string? text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return text;
        }

        // Sentinels are rendered with the current culture's short date pattern, so the text
        // matched here is whatever ToFilterDisplayString would have produced for them.
        var replacements = new[]
        {
            (
                NotAvailableSentinel.ToString("d", CultureInfo.CurrentCulture),
                FuzzyDateTimeOffsetQualiferInfo.NotAvailable.DisplayName ?? "NA"
            ),
            (
                UnknownSentinel.ToString("d", CultureInfo.CurrentCulture),
                FuzzyDateTimeOffsetQualiferInfo.Unknown.DisplayName ?? "Unknown"
            ),
            (
                ToBeDoneSentinel.ToString("d", CultureInfo.CurrentCulture),
                FuzzyDateTimeOffsetQualiferInfo.ToBeDone.DisplayName ?? "TBD"
            )
        };

        var updatedText = text;

        foreach (var replacement in replacements)
        {
            // Skips empty or whitespace patterns, since String.Replace throws on an empty old
            // value.
            if (!string.IsNullOrWhiteSpace(replacement.Item1))
            {
                // Each pass works on the output of the previous one, so an earlier display name
                // that happened to contain a later sentinel's date text would be replaced again.
                updatedText = updatedText.Replace(
                    replacement.Item1,
                    replacement.Item2,
                    StringComparison.CurrentCulture);
            }
        }

        return updatedText;
    }

    /// <summary>
    /// Matches on calendar date and a zero offset only, ignoring time of day, so 1900-01-03 15:30
    /// +00:00 counts as Unknown but the same instant at +01:00 does not.
    /// </summary>
    private static bool IsSentinelDate(DateTimeOffset value, DateTimeOffset sentinel)
    {
        return value.Year == sentinel.Year
            && value.Month == sentinel.Month
            && value.Day == sentinel.Day
            && value.Offset == TimeSpan.Zero;
    }
}
