/*
 * Converts between grid filter values and fuzzy dates. A DateTimeOffset or DateTime filter value
 * becomes a date-only fuzzy date qualified On, with no time part. Going back, a view-model fuzzy
 * date yields its own DateTimeOffset, and any other implementation is read through a formatter.
 * TrySetFilterValue and GetPropertyValue reach filter descriptor objects by reflection on public
 * instance properties, including inherited ones, so callers need no compile-time type.
 */
using System;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Formatters;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.Windows.GridView;

public static class FuzzyDateFilterValueUtility
{
    /// <summary>
    /// Any other value, including null or a string, gives null; no parsing is attempted.
    /// </summary>
    public static IFuzzyDateTimeOffset CreateFuzzyDateFromFilterValue(object filterValue)
    {
        if (filterValue is DateTimeOffset dateTimeOffset)
            return CreateDateOnlyFuzzyDate(dateTimeOffset);

        // A DateTime is widened to DateTimeOffset according to its Kind, and then only its
        // calendar date is kept.
        if (filterValue is DateTime dateTime)
            return CreateDateOnlyFuzzyDate(new(dateTime));

        return null;
    }

    public static DateTimeOffset? ToFilterValue(IFuzzyDateTimeOffset fuzzyDateTimeOffset)
    {
        if (fuzzyDateTimeOffset is null)
            return null;
        if (fuzzyDateTimeOffset is FuzzyDateTimeOffset viewModelFuzzyDate)
            return viewModelFuzzyDate.DateTimeOffset;

        return new FuzzyDateTimeOffsetFormatter(fuzzyDateTimeOffset).DateTimeOffset;
    }

    public static bool TrySetFilterValue(object filterDescriptorViewModel, IFuzzyDateTimeOffset fuzzyDateTimeOffset)
    {
        var valueProperty = filterDescriptorViewModel?.GetType()
                                                     .GetProperty("Value",
                                                                  System.Reflection.BindingFlags.Instance |
                                                                  System.Reflection.BindingFlags.Public |
                                                                  System.Reflection.BindingFlags.FlattenHierarchy);
        // Returns false without writing when the object is null or has no writable public Value
        // property; a null fuzzy date writes null.
        if (valueProperty is null || !valueProperty.CanWrite)
            return false;

        valueProperty.SetValue(filterDescriptorViewModel, ToFilterValue(fuzzyDateTimeOffset));
        return true;
    }

    public static object GetPropertyValue(object source, string propertyName)
    {
        if (source is null || string.IsNullOrWhiteSpace(propertyName))
            return null;

        return source.GetType()
                     .GetProperty(propertyName,
                                  System.Reflection.BindingFlags.Instance |
                                  System.Reflection.BindingFlags.Public |
                                  System.Reflection.BindingFlags.FlattenHierarchy)
                    ?.GetValue(source);
    }

    /// <summary>
    /// Fields are zero-padded strings: 5 March 987 gives Year "0987", Month "03" and Day "05".
    /// </summary>
    private static FuzzyDateTimeOffset CreateDateOnlyFuzzyDate(DateTimeOffset dateTimeOffset) => new()
    {
        DateQualifier = FuzzyDateTimeOffsetQualifier.On,
        TimeQualifier = FuzzyDateTimeOffsetQualifier.None,
        Year = dateTimeOffset.Year.ToString("0000"),
        Month = dateTimeOffset.Month.ToString("00"),
        Day = dateTimeOffset.Day.ToString("00"),
    };
}
