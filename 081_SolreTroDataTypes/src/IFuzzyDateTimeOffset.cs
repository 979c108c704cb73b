/*
 * Date and time kept as separate string parts, so any part may be left blank. DateQualifier and
 * TimeQualifier say how exact each half is, their Int counterparts give the enum numbers, and
 * IFormattable adds a formatted ToString.
 */
using System;

namespace SolreTro.DataTypes
{
    public interface IFuzzyDateTimeOffset : IKeyedObjectBase, IFormattable
    {
        DataTypes.FuzzyDateTimeOffsetQualifier DateQualifier { get; set; }
        int DateQualifierInt { get; }
        string Day { get; set; }
        string Hour { get; set; }
        string Meridiem { get; set; }
        string Minute { get; set; }
        string Month { get; set; }
        string Second { get; set; }
        DataTypes.FuzzyDateTimeOffsetQualifier TimeQualifier { get; set; }
        int TimeQualifierInt { get; }
        string TimeZoneId { get; set; }
        string Year { get; set; }
    }
}
