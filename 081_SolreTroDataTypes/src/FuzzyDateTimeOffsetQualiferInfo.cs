/*
 * Defines one static descriptor per fuzzy date qualifier, pairing the enum value with a display
 * name and a symbol taken from the Resources class. It groups the descriptors into two fixed
 * read-only lists. The full list backs ConvertFromQualifer, which maps an enum value back to its
 * descriptor. The shorter list holds only the six comparison qualifiers and decides which
 * qualifiers allow the date value to be edited. Both lists are built from the static fields
 * declared above them, and static initializers run in textual order, so moving a list above the
 * fields would fill it with nulls.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using SolreTro.DataTypes.Properties;

namespace SolreTro.DataTypes;

[DebuggerDisplay("{ToString(),nq}")]
public sealed partial class FuzzyDateTimeOffsetQualiferInfo
{
    /// <summary>
    /// The display name and symbol come from resource strings rather than literals, and every
    /// descriptor below follows the same pattern.
    /// </summary>
    public static readonly FuzzyDateTimeOffsetQualiferInfo Before
        = new()
        {
            Qualifier = FuzzyDateTimeOffsetQualifier.Before,
            DisplayName = Resources.FuzzyDateBefore,
            Symbol = Resources.FuzzyDateBeforeSymbol
        };

    public static readonly FuzzyDateTimeOffsetQualiferInfo OnOrBefore
        = new()
        {
            Qualifier = FuzzyDateTimeOffsetQualifier.OnOrBefore,
            DisplayName = Resources.FuzzyDateOnOrBefore,
            Symbol = Resources.FuzzyDateOnOrBeforeSymbol
        };

    public static readonly FuzzyDateTimeOffsetQualiferInfo On
        = new()
        {
            Qualifier = FuzzyDateTimeOffsetQualifier.On,
            DisplayName = Resources.FuzzyDateOn,
            Symbol = Resources.FuzzyDateOnSymbol
        };

    public static readonly FuzzyDateTimeOffsetQualiferInfo OnOrAbout
        = new()
        {
            Qualifier = FuzzyDateTimeOffsetQualifier.OnOrAbout,
            DisplayName = Resources.FuzzyDateOnOrAbout,
            Symbol = Resources.FuzzyDateOnOrAboutSymbol
        };

    public static readonly FuzzyDateTimeOffsetQualiferInfo OnOrAfter
        = new()
        {
            Qualifier = FuzzyDateTimeOffsetQualifier.OnOrAfter,
            DisplayName = Resources.FuzzyDateOnOrAfter,
            Symbol = Resources.FuzzyDateOnOrAfterSymbol
        };

    public static readonly FuzzyDateTimeOffsetQualiferInfo After
        = new()
        {
            Qualifier = FuzzyDateTimeOffsetQualifier.After,
            DisplayName = Resources.FuzzyDateAfter,
            Symbol = Resources.FuzzyDateAfterSymbol
        };

    /// <summary>
    /// None is absent from both lists below. ConvertFromQualifer therefore returns it only through
    /// its fallback, and AllowsDateValueEditing returns false for it.
    /// </summary>
    public static readonly FuzzyDateTimeOffsetQualiferInfo None
        = new()
        {
            Qualifier = FuzzyDateTimeOffsetQualifier.None,
            DisplayName = Resources.FuzzyDateNone,
            Symbol = Resources.FuzzyDateNoneSymbol
        };

    /// <summary>
    /// NotAvailable, ToBeDone and Unknown appear only in the full list, so they convert to their
    /// own descriptors but do not allow date editing.
    /// </summary>
    public static readonly FuzzyDateTimeOffsetQualiferInfo NotAvailable
        = new()
        {
            Qualifier = FuzzyDateTimeOffsetQualifier.NotAvailable,
            DisplayName = Resources.FuzzyDateNotAvailable,
            Symbol = Resources.FuzzyDateNotAvailableSymbol
        };

    public static readonly FuzzyDateTimeOffsetQualiferInfo ToBeDone
        = new()
        {
            Qualifier = FuzzyDateTimeOffsetQualifier.ToBeDone,
            DisplayName = Resources.FuzzyDateToBeDone,
            Symbol = Resources.FuzzyDateToBeDoneSymbol
        };

    public static readonly FuzzyDateTimeOffsetQualiferInfo Unknown
        = new()
        {
            Qualifier = FuzzyDateTimeOffsetQualifier.Unknown,
            DisplayName = Resources.FuzzyDateUnknown,
            Symbol = Resources.FuzzyDateUnknownSymbol
        };

    /// <summary>
    ///     An array of all well known qualifiers.
    /// </summary>
    /// <remarks>
    ///     This propert is safe from changes as it is read-only and referred to
    /// </remarks>
    public static readonly IReadOnlyCollection<FuzzyDateTimeOffsetQualiferInfo> WellKnownQualifiers
        = new ReadOnlyCollection<FuzzyDateTimeOffsetQualiferInfo>(new[]
        {
            Before,
            OnOrBefore,
            On,
            OnOrAbout,
            OnOrAfter,
            After,
            NotAvailable,
            ToBeDone,
            Unknown
        });

    /// <summary>
    /// Only the six comparison qualifiers are in this list; NotAvailable, ToBeDone, Unknown and
    /// None are left out.
    /// </summary>
    public static readonly IReadOnlyCollection<FuzzyDateTimeOffsetQualiferInfo> WellKnownQualifiersNoUnknown
        = new ReadOnlyCollection<FuzzyDateTimeOffsetQualiferInfo>(new[]
        {
            Before,
            OnOrBefore,
            On,
            OnOrAbout,
            OnOrAfter,
            After
        });

    /// <summary>
    ///     Determines whether the given qualifier allows the editing of datetime portion of the value
    /// </summary>
    /// <param name="qualifier">The qualifier being evaluated</param>
    /// <returns><c>true</c> if the qualifier allows for the editing of the value otherwise <c>false</c></returns>
    public static bool AllowsDateValueEditing(FuzzyDateTimeOffsetQualifier qualifier)
    {
        // This is a linear scan of six entries: OnOrAbout gives true, while NotAvailable or
        // ToBeDone gives false.
        return WellKnownQualifiersNoUnknown.Any(
            info => info.Qualifier == qualifier);
    }

    /// <summary>
    ///     Converts from qualifier.
    /// </summary>
    /// <param name="fuzzyDateTimeOffsetQualifier">The fuzzy date time offset qualifier.</param>
    /// <returns>
    ///     FuzzyDateTimeOffsetQualiferInfo.
    /// </returns>
    public static FuzzyDateTimeOffsetQualiferInfo
        ConvertFromQualifer(FuzzyDateTimeOffsetQualifier fuzzyDateTimeOffsetQualifier)
    {
        // Any enum value without a listed descriptor, None included, falls back to the None
        // descriptor, so the result is never null.
        return WellKnownQualifiers.FirstOrDefault(o => o.Qualifier == fuzzyDateTimeOffsetQualifier) ?? None;
    }
}
