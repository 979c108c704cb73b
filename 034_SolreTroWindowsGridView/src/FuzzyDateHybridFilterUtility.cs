using SolreTro.DataTypes;
using Telerik.Windows.Data;

namespace SolreTro.Windows.GridView;

/// <summary>
/// Central mapping for hybrid column filters (<see cref="FuzzyDateTimeOffsetQualifier"/> → Telerik descriptor shapes).
/// </summary>
public static class FuzzyDateHybridFilterUtility
{
    /// <summary>
    /// Only qualifiers that let the user edit a date value get a date descriptor; the rest filter
    /// without one.
    /// </summary>
    public static bool ShouldBuildDateDescriptor(FuzzyDateTimeOffsetQualifier qualifier)
    {
        return FuzzyDateTimeOffsetQualiferInfo.AllowsDateValueEditing(qualifier);
    }

    /// <summary>
    /// Maps a qualifier to one comparison against a single date. Any qualifier not listed, such as
    /// an exact or approximate one, falls back to equality.
    /// </summary>
    public static FilterOperator ResolveSingleDateOperator(FuzzyDateTimeOffsetQualifier qualifier)
    {
        if (qualifier == FuzzyDateTimeOffsetQualifier.Before)
        {
            return FilterOperator.IsLessThan;
        }

        if (qualifier == FuzzyDateTimeOffsetQualifier.OnOrBefore)
        {
            return FilterOperator.IsLessThanOrEqualTo;
        }

        if (qualifier == FuzzyDateTimeOffsetQualifier.OnOrAfter)
        {
            return FilterOperator.IsGreaterThanOrEqualTo;
        }

        if (qualifier == FuzzyDateTimeOffsetQualifier.After)
        {
            return FilterOperator.IsGreaterThan;
        }

        return FilterOperator.IsEqualTo;
    }

    /// <summary>
    /// A range start accepts only After (exclusive) or OnOrAfter (inclusive); any other
    /// qualifier throws rather than building a one-sided range.
    /// </summary>
    public static FilterOperator ResolveRangeStartOperator(FuzzyDateTimeOffsetQualifier qualifier)
    {
        if (qualifier == FuzzyDateTimeOffsetQualifier.After)
        {
            return FilterOperator.IsGreaterThan;
        }

        if (qualifier == FuzzyDateTimeOffsetQualifier.OnOrAfter)
        {
            return FilterOperator.IsGreaterThanOrEqualTo;
        }

        throw new ArgumentOutOfRangeException(nameof(qualifier), qualifier, "The qualifier is not valid for a range start bound.");
    }

    /// <summary>
    /// A range end accepts only Before (exclusive) or OnOrBefore (inclusive); any other
    /// qualifier throws.
    /// </summary>
    public static FilterOperator ResolveRangeEndOperator(FuzzyDateTimeOffsetQualifier qualifier)
    {
        if (qualifier == FuzzyDateTimeOffsetQualifier.Before)
        {
            return FilterOperator.IsLessThan;
        }

        if (qualifier == FuzzyDateTimeOffsetQualifier.OnOrBefore)
        {
            return FilterOperator.IsLessThanOrEqualTo;
        }

        throw new ArgumentOutOfRangeException(nameof(qualifier), qualifier, "The qualifier is not valid for a range end bound.");
    }

    /// <summary>
    /// When the user enters the bounds in reverse, each date is swapped with its operator mirrored
    /// to face the other way, so exclusive or inclusive stays with that date. Equal bounds are left
    /// as they are.
    /// </summary>
    public static (DateTimeOffset LowerBound, FilterOperator LowerOperator, DateTimeOffset UpperBound, FilterOperator UpperOperator)
        NormalizeRangeBounds(DateTimeOffset start, FilterOperator startOp, DateTimeOffset end, FilterOperator endOp)
    {
        if (start > end)
        {
            return (end, MirrorOperator(endOp), start, MirrorOperator(startOp));
        }

        return (start, startOp, end, endOp);
    }

    private static FilterOperator MirrorOperator(FilterOperator op)
    {
        return op switch
        {
            FilterOperator.IsLessThan => FilterOperator.IsGreaterThan,
            FilterOperator.IsLessThanOrEqualTo => FilterOperator.IsGreaterThanOrEqualTo,
            FilterOperator.IsGreaterThan => FilterOperator.IsLessThan,
            FilterOperator.IsGreaterThanOrEqualTo => FilterOperator.IsLessThanOrEqualTo,
            _ => op,
        };
    }

    /// <summary>
    /// Symmetric window around the value, e.g. 10 March with windowDays 3 gives 7 March to 13
    /// March. A negative windowDays gives an inverted window.
    /// </summary>
    public static (DateTimeOffset LowerBound, DateTimeOffset UpperBound) BuildOnOrAboutWindow(DateTimeOffset value, int windowDays)
    {
        return (value.AddDays(-windowDays), value.AddDays(windowDays));
    }
}
