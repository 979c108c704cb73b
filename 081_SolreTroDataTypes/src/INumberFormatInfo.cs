/*
 * Mirrors the properties of .NET's NumberFormatInfo as a keyed object with settable members, so
 * formatting rules can be stored and later turned back into the framework type through
 * GetNumberFormatInfo. Only IsReadOnly lacks a setter.
 */
namespace SolreTro.DataTypes
{
    public interface INumberFormatInfo : IKeyedObjectBase
    {
        int CurrencyDecimalDigits { get; set; }
        string CurrencyDecimalSeparator { get; set; }
        string CurrencyGroupSeparator { get; set; }
        /// <summary>
        /// Group sizes follow NumberFormatInfo's rule: each entry counts digits leftward from the
        /// decimal separator, and the last entry repeats, so {3} formats 1234567 as 1,234,567.
        /// </summary>
        int[] CurrencyGroupSizes { get; set; }
        int CurrencyNegativePattern { get; set; }
        /// <summary>
        /// Pattern values are indexes into NumberFormatInfo's fixed tables. For example,
        /// CurrencyPositivePattern 0 gives "$n" and 2 gives "$ n".
        /// </summary>
        int CurrencyPositivePattern { get; set; }
        string CurrencySymbol { get; set; }
        System.Globalization.DigitShapes DigitSubstitution { get; set; }
        bool IsReadOnly { get; }
        string NaNSymbol { get; set; }
        string[] NativeDigits { get; set; }
        string NegativeInfinitySymbol { get; set; }
        string NegativeSign { get; set; }
        int NumberDecimalDigits { get; set; }
        string NumberDecimalSeparator { get; set; }
        string NumberGroupSeparator { get; set; }
        int[] NumberGroupSizes { get; set; }
        int NumberNegativePattern { get; set; }
        int PercentDecimalDigits { get; set; }
        string PercentDecimalSeparator { get; set; }
        string PercentGroupSeparator { get; set; }
        int[] PercentGroupSizes { get; set; }
        int PercentNegativePattern { get; set; }
        int PercentPositivePattern { get; set; }
        string PercentSymbol { get; set; }
        string PerMilleSymbol { get; set; }
        string PositiveInfinitySymbol { get; set; }
        string PositiveSign { get; set; }

        System.Globalization.NumberFormatInfo GetNumberFormatInfo();
    }
}
