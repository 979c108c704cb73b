#nullable enable

using SolreTro.DataTypes.Formatters;

namespace SolreTro.DataTypes.Model;

/// <summary>
/// A date and time held as text parts, so any part may be unknown, with qualifiers that say how
/// exact the date and the time are.
/// </summary>
[Serializable]
public class FuzzyDateTimeOffset : KeyedObjectBase, IFuzzyDateTimeOffset, IDateTimeOffset
{
    public FuzzyDateTimeOffsetQualifier DateQualifier { get; set; }

    public int DateQualifierInt => (int)DateQualifier;

    public string? Year { get; set; }

    public string? Month { get; set; }

    public string? Day { get; set; }

    public string? Hour { get; set; }

    public string? Minute { get; set; }

    public string? Second { get; set; }

    public string? Meridiem { get; set; }

    public FuzzyDateTimeOffsetQualifier TimeQualifier { get; set; }

    public int TimeQualifierInt => (int)TimeQualifier;

    public string? TimeZoneId { get; set; }

    /// <summary>
    /// The one instant the fuzzy date stands for, as worked out by the formatter.
    /// </summary>
    public DateTimeOffset DateTimeOffset => new FuzzyDateTimeOffsetFormatter(this).CalculateDateTimeOffset();

    public static FuzzyDateTimeOffset CreateWithDefaults() => new FuzzyDateTimeOffset().Self(s => s.SetDefaults());

    /// <summary>
    /// A fuzzy date known to the second: every part is taken from the given instant.
    /// </summary>
    public static FuzzyDateTimeOffset FromDateTimeOffset(DateTimeOffset dateTimeOffset) =>
        CreateWithDefaults().Self(s => SolreTro.DataTypes.Extensions.FuzzyDateOffestExtension.SetDateTimeOffset(s, dateTimeOffset));

    /// <summary>
    /// A fuzzy date from an OLE Automation date (the serial number a spreadsheet stores for a
    /// date), read as local time.
    /// </summary>
    public static FuzzyDateTimeOffset CreateFuzzyDateTimeOffsetFromOADate(double oaDate) =>
        FromDateTimeOffset(new DateTimeOffset(DateTime.FromOADate(oaDate)));

    /// <summary>
    /// A new fuzzy date is blank: every part unknown, the date still to be done.
    /// </summary>
    public override void SetDefaults()
    {
        base.SetDefaults();
        this.Reset();
    }

    public override string ToString() => new FuzzyDateTimeOffsetFormatter(this).FormatFuzzyDate();

    public string ToString(string? format, IFormatProvider? formatProvider) => new FuzzyDateTimeOffsetFormatter(this).Format(format!, formatProvider!);
}
