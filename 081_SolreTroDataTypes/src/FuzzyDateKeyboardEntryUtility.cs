/*
 * Turns a short typed code such as "tbd" or "<=" into a fuzzy date qualifier, and accepts it only
 * when the caller's list of offered qualifiers contains it. Input is trimmed, upper-cased and
 * stripped of spaces, looked up in a fixed alias table, and then checked against the list.
 * ResolveQualifierOrDefault falls back to a default qualifier and then to the first entry of the
 * list. A null list counts as offering every qualifier.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace SolreTro.DataTypes;

/// <summary>
///     Maps keyboard input (from a UI field) to a <see cref="FuzzyDateTimeOffsetQualifier" /> when one of the
///     registered <see cref="FuzzyDateTimeOffsetQualiferInfo" /> options exposes a matching <see cref="FuzzyDateTimeOffsetQualiferInfo.Symbol" />.
/// </summary>
public sealed class FuzzyDateKeyboardEntryUtility
{
    /// <summary>
    /// The table compares keys case-insensitively, and several qualifiers have both a symbol form
    /// and a letter form. After normalization, "o - a" becomes "O-A", which maps to OnOrAfter.
    /// </summary>
    private static readonly IReadOnlyDictionary<string, FuzzyDateTimeOffsetQualifier> KeyAliases =
        new Dictionary<string, FuzzyDateTimeOffsetQualifier>(StringComparer.OrdinalIgnoreCase)
        {
            { "T", FuzzyDateTimeOffsetQualifier.ToBeDone },
            { "TBD", FuzzyDateTimeOffsetQualifier.ToBeDone },
            { "U", FuzzyDateTimeOffsetQualifier.Unknown },
            { "UNK", FuzzyDateTimeOffsetQualifier.Unknown },
            { "=", FuzzyDateTimeOffsetQualifier.On },
            { "O", FuzzyDateTimeOffsetQualifier.On },
            { "=>", FuzzyDateTimeOffsetQualifier.OnOrAfter },
            { "O-A", FuzzyDateTimeOffsetQualifier.OnOrAfter },
            { "<", FuzzyDateTimeOffsetQualifier.Before },
            { "B", FuzzyDateTimeOffsetQualifier.Before },
            { "<=", FuzzyDateTimeOffsetQualifier.OnOrBefore },
            { "O-B", FuzzyDateTimeOffsetQualifier.OnOrBefore },
            { "~", FuzzyDateTimeOffsetQualifier.OnOrAbout },
            { "=~", FuzzyDateTimeOffsetQualifier.OnOrAbout },
            { ">", FuzzyDateTimeOffsetQualifier.After },
            { "A", FuzzyDateTimeOffsetQualifier.After },
            { "NA", FuzzyDateTimeOffsetQualifier.NotAvailable },
            { "N/A", FuzzyDateTimeOffsetQualifier.NotAvailable }
        };

    /// <summary>
    ///     Attempts to resolve the keyboard sequence to a qualifier that is both recognized and present in
    ///     <paramref name="availableQualifiers" />.
    /// </summary>
    public bool TryResolveQualifier(
        string keyboardSequence,
        IEnumerable<FuzzyDateTimeOffsetQualiferInfo> availableQualifiers,
        out FuzzyDateTimeOffsetQualifier resolvedQualifier)
    {
        // The out value stays None on every false return.
        resolvedQualifier = FuzzyDateTimeOffsetQualifier.None;

        if (string.IsNullOrWhiteSpace(keyboardSequence))
        {
            return false;
        }

        var normalized = NormalizeKeySequence(keyboardSequence);
        if (string.IsNullOrEmpty(normalized))
        {
            return false;
        }

        // Input that is not in the table, such as "X" or ">=", fails here.
        if (!KeyAliases.TryGetValue(normalized, out var candidate))
        {
            return false;
        }

        // A recognized alias still fails when the offered list lacks its qualifier, for example
        // "TBD" against a list without ToBeDone.
        if (!IsQualifierAvailable(candidate, availableQualifiers))
        {
            return false;
        }

        resolvedQualifier = candidate;

        return true;
    }

    /// <summary>
    ///     Returns a resolved qualifier when possible; otherwise the configured default (when present in the list), and then
    ///     the first entry in <paramref name="availableQualifiers" />.
    /// </summary>
    public FuzzyDateTimeOffsetQualifier ResolveQualifierOrDefault(
        string keyboardSequence,
        IEnumerable<FuzzyDateTimeOffsetQualiferInfo> availableQualifiers,
        FuzzyDateTimeOffsetQualifier defaultQualifier = FuzzyDateTimeOffsetQualifier.On)
    {
        if (TryResolveQualifier(keyboardSequence, availableQualifiers, out var resolved))
        {
            return resolved;
        }

        // Example: "xyz" against a list holding only Before and After skips the default On and
        // falls through to Before.
        if (IsQualifierAvailable(defaultQualifier, availableQualifiers))
        {
            return defaultQualifier;
        }

        // The list is never null at this point, because a null list makes the default available
        // above. An empty list yields null here.
        var firstAvailable =
            availableQualifiers != null
                ? availableQualifiers.FirstOrDefault()
                : null;

        // With an empty list, the method returns defaultQualifier even though the list does not
        // offer it.
        return firstAvailable?.Qualifier ?? defaultQualifier;
    }

    private static bool IsQualifierAvailable(
        FuzzyDateTimeOffsetQualifier qualifier,
        IEnumerable<FuzzyDateTimeOffsetQualiferInfo> availableQualifiers)
    {
        // Null means no restriction, so every qualifier is treated as offered.
        if (availableQualifiers == null)
        {
            return true;
        }

        return availableQualifiers.Any(info => info.Qualifier == qualifier);
    }

    private static string NormalizeKeySequence(string keyboardSequence)
    {
        var trimmed = keyboardSequence.Trim();
        if (string.IsNullOrEmpty(trimmed))
        {
            return string.Empty;
        }

        // Example: " n / a " trims to "n / a", upper-cases to "N / A" and loses its spaces to
        // become "N/A", which maps to NotAvailable.
        return trimmed.ToUpper(CultureInfo.InvariantCulture).Replace(" ", string.Empty, StringComparison.Ordinal);
    }
}
