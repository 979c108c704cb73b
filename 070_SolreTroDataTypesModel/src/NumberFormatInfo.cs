#nullable enable

using System.Globalization;
using System.Runtime.InteropServices;

namespace SolreTro.DataTypes.Model;

/// <summary>
/// Wraps a System.Globalization.NumberFormatInfo so it can be stored as a keyed object. Every
/// property reads and writes the wrapped instance, so setters throw when it is read-only.
/// </summary>
public class NumberFormatInfo : KeyedObjectBase, IFormatProvider, INumberFormatInfo
{
    /// <summary>
    /// Holds the instance passed to the constructor, so changes through this wrapper reach every
    /// holder of that instance.
    /// </summary>
    private System.Globalization.NumberFormatInfo numberFormatInfo;
    /// <summary>
    /// Starts from a new writable format with invariant-style defaults.
    /// </summary>
    public NumberFormatInfo() : this(new System.Globalization.NumberFormatInfo())
    {
    }

    /// <summary>
    /// The caller's instance is kept and not copied, so a read-only one such as
    /// CultureInfo.InvariantCulture.NumberFormat makes every setter throw.
    /// </summary>
    public NumberFormatInfo(System.Globalization.NumberFormatInfo numberFormatInfo) => this.numberFormatInfo = numberFormatInfo;

    /// <summary>Gets the default instance of <see cref="T:System.Globalization.NumberFormatInfo" /> that is based on the values from the <see cref="P:System.Globalization.CultureInfo.CurrentCulture" /> property.</summary>
    /// <returns>The current <see cref="T:System.Globalization.NumberFormatInfo" /> object that is based on <see cref="P:System.Globalization.CultureInfo.CurrentCulture" />.</returns>
    public static System.Globalization.NumberFormatInfo CurrentInfo => System.Globalization.NumberFormatInfo.CurrentInfo;

    /// <summary>Gets a read-only <see cref="T:System.Globalization.NumberFormatInfo" /> object that formats values based on the formatting conventions of the invariant culture.</summary>
    /// <returns>A read-only <see cref="T:System.Globalization.NumberFormatInfo" /> object that formats values based on the formatting conventions of the invariant culture.</returns>
    public static System.Globalization.NumberFormatInfo InvariantInfo => System.Globalization.NumberFormatInfo.InvariantInfo;

    /// <summary>Gets or sets the string to use for the negative infinity symbol.</summary>
    /// <returns>The string to use for the negative infinity symbol. The default is "-∞", which is [MINUS SIGN][INFINITY SYMBOL] (U+2212, U+221E).</returns>
    /// <exception cref="T:System.InvalidOperationException">The property is being set and the <see cref="T:System.Globalization.NumberFormatInfo" /> is read-only.</exception>
    /// <exception cref="T:System.ArgumentNullException">In a set operation, the value is <see langword="null" />.</exception>
    public string NegativeInfinitySymbol
    {
        get => numberFormatInfo.NegativeInfinitySymbol;
        set => numberFormatInfo.NegativeInfinitySymbol = value;
    }

    /// <summary>Gets or sets the string that denotes that the associated number is negative.</summary>
    /// <returns>The string that denotes that the associated number is negative.</returns>
    /// <exception cref="T:System.InvalidOperationException">The property is being set and the <see cref="T:System.Globalization.NumberFormatInfo" /> is read-only.</exception>
    /// <exception cref="T:System.ArgumentNullException">In a set operation, the value is <see langword="null" />.</exception>
    public string? NegativeSign
    {
        get => numberFormatInfo.NegativeSign;
        set => numberFormatInfo.NegativeSign = value;
    }

    /// <summary>Gets or sets the number of decimal places to use in numeric values.</summary>
    /// <returns>The number of decimal places to use in numeric values. The default value for the <see cref="T:System.Globalization.CultureInfo" />  invariant culture is 2.</returns>
    /// <exception cref="T:System.InvalidOperationException">The property is set and the current <see cref="T:System.Globalization.NumberFormatInfo" /> object is read-only.</exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException">The value of a property set operation is less than 0 or greater than 99.</exception>
    public int NumberDecimalDigits
    {
        get => numberFormatInfo.NumberDecimalDigits;
        set => numberFormatInfo.NumberDecimalDigits = value;
    }

    /// <summary>Gets or sets the string to use as the decimal separator in numeric values.</summary>
    /// <returns>The string to use as the decimal separator in numeric values. In the invariant culture, the default value is ".".</returns>
    /// <exception cref="T:System.InvalidOperationException">The property is set and the current <see cref="T:System.Globalization.NumberFormatInfo" /> object is read-only.</exception>
    /// <exception cref="T:System.ArgumentNullException">The value of a property set operation is <see langword="null" />.</exception>
    public string NumberDecimalSeparator
    {
        get => numberFormatInfo.NumberDecimalSeparator;
        set => numberFormatInfo.NumberDecimalSeparator = value;
    }

    /// <summary>Gets or sets the string that separates groups of digits to the left of the decimal in numeric values.</summary>
    /// <returns>The string that separates groups of digits to the left of the decimal in numeric values. The default value for the <see cref="T:System.Globalization.CultureInfo" />  invariant culture is ",".</returns>
    /// <exception cref="T:System.InvalidOperationException">The property is set and the current <see cref="T:System.Globalization.NumberFormatInfo" /> object is read-only.</exception>
    /// <exception cref="T:System.ArgumentNullException">In a set operation, the value is null.</exception>
    public string NumberGroupSeparator
    {
        get => numberFormatInfo.NumberGroupSeparator;
        set => numberFormatInfo.NumberGroupSeparator = value;
    }

    /// <summary>Gets or sets the format pattern for positive currency values.</summary>
    /// <returns>The format pattern for positive currency values.</returns>
    /// <exception cref="T:System.InvalidOperationException">The property is set and the current NumberFormatInfo object is read-only.</exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException">The value of a property set operation is less than 0 or greater than 3.</exception>
    public int CurrencyPositivePattern
    {
        get => numberFormatInfo.CurrencyPositivePattern;
        set => numberFormatInfo.CurrencyPositivePattern = value;
    }

    /// <summary>Gets or sets the string that represents positive infinity.</summary>
    /// <returns>The string that represents positive infinity.</returns>
    /// <exception cref="T:System.InvalidOperationException">The property is set and the current NumberFormatInfo object is read-only.</exception>
    /// <exception cref="T:System.ArgumentNullException">In a set operation, the value is <see langword="null" />.</exception>
    public string PositiveInfinitySymbol
    {
        get => numberFormatInfo.PositiveInfinitySymbol;
        set => numberFormatInfo.PositiveInfinitySymbol = value;
    }

    /// <summary>Gets or sets the string that denotes that the associated number is positive.</summary>
    /// <returns>The string that denotes that the associated number is positive.</returns>
    /// <exception cref="T:System.InvalidOperationException">The property is being set and the <see cref="T:System.Globalization.NumberFormatInfo" /> is read-only.</exception>
    /// <exception cref="T:System.ArgumentNullException">In a set operation, the value is <see langword="null" />.</exception>
    public string? PositiveSign
    {
        get => numberFormatInfo.PositiveSign;
        set => numberFormatInfo.PositiveSign = value;
    }

    /// <summary>Gets or sets the number of decimal digits to use when formatting percent values.</summary>
    /// <returns>The number of decimal digits to use when formatting percent values.</returns>
    /// <exception cref="T:System.InvalidOperationException">The property is set and the current NumberFormatInfo object is read-only.</exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException">The value of a property set operation is less than 0 or greater than 99.</exception>
    public int PercentDecimalDigits
    {
        get => numberFormatInfo.PercentDecimalDigits;
        set => numberFormatInfo.PercentDecimalDigits = value;
    }

    /// <summary>Gets or sets the string to use as the decimal separator in percent values..</summary>
    /// <returns>The string to use as the decimal separator in percent values.</returns>
    /// <exception cref="T:System.InvalidOperationException">The property is set and the current <see cref="T:System.Globalization.NumberFormatInfo" /> object is read-only.</exception>
    /// <exception cref="T:System.ArgumentNullException">In a set operation, the value is <see langword="null" />.</exception>
    public string PercentDecimalSeparator
    {
        get => numberFormatInfo.PercentDecimalSeparator;
        set => numberFormatInfo.PercentDecimalSeparator = value;
    }

    /// <summary>Gets or sets the string that separates groups of digits to the left of the decimal in percent values.</summary>
    /// <returns>The string that separates groups of digits to the left of the decimal in percent values.</returns>
    /// <exception cref="T:System.InvalidOperationException">The property is set and the current <see cref="T:System.Globalization.NumberFormatInfo" /> object is read-only.</exception>
    /// <exception cref="T:System.ArgumentNullException">The value of a property set operation is <see langword="null" />.</exception>
    public string PercentGroupSeparator
    {
        get => numberFormatInfo.PercentGroupSeparator;
        set => numberFormatInfo.PercentGroupSeparator = value;
    }

    /// <summary>Gets or sets the string to use as the percent symbol.</summary>
    /// <returns>The string to use as the percent symbol.</returns>
    /// <exception cref="T:System.InvalidOperationException">The property is set and the current <see cref="T:System.Globalization.NumberFormatInfo" /> object is read-only.</exception>
    /// <exception cref="T:System.ArgumentNullException">In a set operation, the value is <see langword="null" />.</exception>
    public string PercentSymbol
    {
        get => numberFormatInfo.PercentSymbol;
        set => numberFormatInfo.PercentSymbol = value;
    }

    /// <summary>Gets or sets the string to use as the per mille symbol.</summary>
    /// <returns>The string to use as the per mille symbol. The default is "‰", which is U+2030 (PER MILLE SIGN).</returns>
    /// <exception cref="T:System.InvalidOperationException">The property is set and the current <see cref="T:System.Globalization.NumberFormatInfo" /> object is read-only.</exception>
    /// <exception cref="T:System.ArgumentNullException">In a set operation, the value is <see langword="null" />.</exception>
    public string PerMilleSymbol
    {
        get => numberFormatInfo.PerMilleSymbol;
        set => numberFormatInfo.PerMilleSymbol = value;
    }

    /// <summary>Gets or sets the format pattern for negative percent values.</summary>
    /// <returns>The format pattern for negative percent values.</returns>
    /// <exception cref="T:System.InvalidOperationException">The property is set and the current <see cref="T:System.Globalization.NumberFormatInfo" /> object is read-only.</exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException">The value is not a valid pattern.</exception>
    public int PercentNegativePattern
    {
        get => numberFormatInfo.PercentNegativePattern;
        set => numberFormatInfo.PercentNegativePattern = value;
    }

    /// <summary>Gets or sets the format pattern for positive percent values.</summary>
    /// <returns>The format pattern for positive percent values.</returns>
    /// <exception cref="T:System.InvalidOperationException">The property is set and the current <see cref="T:System.Globalization.NumberFormatInfo" /> object is read-only.</exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException">The value is not a valid pattern. Valid patterns: pattern 0: "n %", pattern 1: "n%", pattern 2:"%n", pattern 3: "% n"</exception>
    public int PercentPositivePattern
    {
        get => numberFormatInfo.PercentPositivePattern;
        set => numberFormatInfo.PercentPositivePattern = value;
    }

    /// <summary>Gets or sets the format pattern for negative numbers.</summary>
    /// <returns>The format pattern for negative numbers.</returns>
    /// <exception cref="T:System.InvalidOperationException">The property is set and the current <see cref="T:System.Globalization.NumberFormatInfo" /> object is read-only.</exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException">The value is not a valid pattern. Valid patterns: pattern 0: "(n)", pattern 1: "-n", pattern 2: "- n", pattern 3: "n-", pattern 4: "n -"</exception>
    public int NumberNegativePattern
    {
        get => numberFormatInfo.NumberNegativePattern;
        set => numberFormatInfo.NumberNegativePattern = value;
    }

    /// <summary>Gets or sets the format pattern for negative currency values.</summary>
    /// <returns>The format pattern for negative currency values.</returns>
    /// <exception cref="T:System.InvalidOperationException">The property is set and the current NumberFormatInfo object is read-only.</exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException">The value of a property set operation is less than 0 or greater than 15.</exception>
    public int CurrencyNegativePattern
    {
        get => numberFormatInfo.CurrencyNegativePattern;
        set => numberFormatInfo.CurrencyNegativePattern = value;
    }

    /// <summary>Gets or sets the string that represents the IEEE NaN (not a number) value.</summary>
    /// <returns>The string that represents the IEEE NaN (not a number) value.</returns>
    /// <exception cref="T:System.InvalidOperationException">The property is being set and the <see cref="T:System.Globalization.NumberFormatInfo" /> is read-only.</exception>
    /// <exception cref="T:System.ArgumentNullException">In a set operation, the value is <see langword="null" />.</exception>
    public string NaNSymbol
    {
        get => numberFormatInfo.NaNSymbol;
        set => numberFormatInfo.NaNSymbol = value;
    }

    /// <summary>Gets or sets the string to use as the currency symbol.</summary>
    /// <returns>The string to use as the currency symbol.</returns>
    /// <exception cref="T:System.InvalidOperationException">The property is set and the current NumberFormatInfo object is read-only.</exception>
    /// <exception cref="T:System.ArgumentNullException">In a set operation, the value is <see langword="null" />.</exception>
    public string? CurrencySymbol
    {
        get => numberFormatInfo.CurrencySymbol;
        set => numberFormatInfo.CurrencySymbol = value;
    }

    /// <summary>Gets or sets the string that separates groups of digits to the left of the decimal in currency values.</summary>
    /// <returns>The string that separates groups of digits to the left of the decimal in currency values. The default for the <see cref="T:System.Globalization.CultureInfo" />  invariant culture is ",".</returns>
    /// <exception cref="T:System.InvalidOperationException">The property is set and the current NumberFormatInfo object is read-only.</exception>
    /// <exception cref="T:System.ArgumentNullException">The value of a property set operation is <see langword="null" />.</exception>
    public string? CurrencyGroupSeparator
    {
        get => numberFormatInfo.CurrencyGroupSeparator;
        set => numberFormatInfo.CurrencyGroupSeparator = value;
    }

    /// <summary>Gets or sets the number of digits in each group to the left of the decimal in percent values.</summary>
    /// <returns>The number of digits in each group to the left of the decimal in percent values.</returns>
    /// <exception cref="T:System.InvalidOperationException">The property is set and the current NumberFormatInfo object is read-only.</exception>
    /// <exception cref="T:System.ArgumentNullException">In a set operation, the value is <see langword="null" />.</exception>
    /// <exception cref="T:System.ArgumentException">The value of a property set operation is an array that contains an element whose value is less than 0 or greater than 9, and the element is not the last element in the array.  
    ///  -or-  
    ///  The value of a property set operation is an array that contains an element whose value is less than 1, and the element is also the last element in the array.</exception>
    public int[]? PercentGroupSizes
    {
        get => numberFormatInfo.PercentGroupSizes;
        set => numberFormatInfo.PercentGroupSizes = value;
    }

    /// <summary>Gets or sets the number of digits in each group to the left of the decimal in numeric values.</summary>
    /// <returns>The number of digits in each group to the left of the decimal in numeric values.</returns>
    /// <exception cref="T:System.ArgumentException">The value of a property set operation is an array that contains an element whose value is less than 0 or greater than 9, and the element is not the last element in the array.  
    ///  -or-  
    ///  The value of a property set operation is an array that contains an element whose value is less than 1, and the element is also the last element in the array.</exception>
    /// <exception cref="T:System.InvalidOperationException">The property is set and the current <see cref="T:System.Globalization.NumberFormatInfo" /> object is read-only.</exception>
    /// <exception cref="T:System.ArgumentNullException">In a set operation, the value is <see langword="null" />.</exception>
    public int[]? NumberGroupSizes
    {
        get => numberFormatInfo.NumberGroupSizes;
        set => numberFormatInfo.NumberGroupSizes = value;
    }

    /// <summary>Gets or sets the number of digits in each group to the left of the decimal in currency values.</summary>
    /// <returns>The number of digits in each group to the left of the decimal in currency values. The default is a one-element array that contains the number 3.</returns>
    /// <exception cref="T:System.InvalidOperationException">The property is set and the current NumberFormatInfo object is read-only.</exception>
    /// <exception cref="T:System.ArgumentNullException">The value of a property set operation is null.</exception>
    /// <exception cref="T:System.ArgumentException">The value of a property set operation is an array that contains an element whose value is less than 0 or greater than 9, and the element is not the last element in the array.  
    ///  -or-  
    ///  The value of a property set operation is an array that contains an element whose value is less than 1, and the element is also the last element in the array.</exception>
    public int[]? CurrencyGroupSizes
    {
        get => numberFormatInfo.CurrencyGroupSizes;
        set => numberFormatInfo.CurrencyGroupSizes = value;
    }

    /// <summary>When overridden in a derived class, gets a value indicating whether the <see cref="T:System.Globalization.NumberFormatInfo" /> object is read-only.</summary>
    /// <returns>
    /// <see langword="true" /> if the <see cref="T:System.Globalization.NumberFormatInfo" /> object is read-only; otherwise, <see langword="false" />.</returns>
    public bool IsReadOnly => numberFormatInfo.IsReadOnly;

    /// <summary>Gets or sets the string to use as the decimal separator in currency values.</summary>
    /// <returns>The string to use as the decimal separator in currency values.</returns>
    /// <exception cref="T:System.ArgumentNullException">The value of a property set operation is <see langword="null" />.</exception>
    /// <exception cref="T:System.InvalidOperationException">The property is set and the current <see cref="T:System.Globalization.NumberFormatInfo" /> object is read-only.</exception>
    public string? CurrencyDecimalSeparator
    {
        get => numberFormatInfo.CurrencyDecimalSeparator;
        set => numberFormatInfo.CurrencyDecimalSeparator = value;
    }

    /// <summary>Gets or sets the number of decimal digits to use in currency values.</summary>
    /// <returns>The number of decimal digits to use in currency values.This value ranges from 0 to 99.</returns>
    /// <exception cref="T:System.InvalidOperationException">The property is set and the current NumberFormatInfo object is read-only.</exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException">The value of a property set operation is less than 0 or greater than 99.</exception>
    public int CurrencyDecimalDigits
    {
        get => numberFormatInfo.CurrencyDecimalDigits;
        set => numberFormatInfo.CurrencyDecimalDigits = value;
    }

    /// <summary>Gets or sets a one-dimensional array of type <see cref="T:System.String" /> that contains the native digits for the associated <see cref="T:System.Globalization.NumberFormatInfo" /> object.</summary>
    /// <returns>A one-dimensional array of type <see cref="T:System.String" /> that contains the native digits for the associated <see cref="T:System.Globalization.NumberFormatInfo" /> object.</returns>
    /// <exception cref="T:System.ArgumentNullException">The property is being set and the value is <see langword="null" />.</exception>
    /// <exception cref="T:System.InvalidOperationException">The property is being set and the <see cref="T:System.Globalization.NumberFormatInfo" /> is read-only.</exception>
    /// <exception cref="T:System.ArgumentException">
    /// <paramref name="value" /> does not contain exactly ten elements.  
    ///  -or-  
    ///  One or more elements in <paramref name="value" /> is not a string containing a single UTF-32 code point.</exception>
    [ComVisible(false)]
    public string[]? NativeDigits
    {
        get => numberFormatInfo.NativeDigits;
        set => numberFormatInfo.NativeDigits = value;
    }

    /// <summary>Gets or sets a <see cref="T:System.Globalization.DigitShapes" /> value indicating the substitution of characters in cultures that use native digits.</summary>
    /// <returns>One of the enumeration values that indicates the substitution of characters in cultures that use native digits. The default value is <see cref="F:System.Globalization.DigitShapes.None" />.</returns>
    [ComVisible(false)]
    public DigitShapes DigitSubstitution
    {
        get => numberFormatInfo.DigitSubstitution;
        set => numberFormatInfo.DigitSubstitution = value;
    }

    /// <summary>Gets the <see cref="T:System.Globalization.NumberFormatInfo" /> associated with the specified format provider.</summary>
    /// <param name="formatProvider">A format provider. Typically, this is an object of type <see cref="T:System.Globalization.CultureInfo" />, or a <see cref="T:System.Globalization.NumberFormatInfo" /> object.</param>
    /// <returns>The <see cref="T:System.Globalization.NumberFormatInfo" /> associated with <paramref name="formatProvider" />.</returns>
    public static System.Globalization.NumberFormatInfo GetInstance(IFormatProvider? formatProvider) => System.Globalization.NumberFormatInfo.GetInstance(formatProvider);

    /// <summary>Returns a read-only wrapper around the specified <see cref="T:System.Globalization.NumberFormatInfo" />.</summary>
    /// <param name="nfi">The <see cref="T:System.Globalization.NumberFormatInfo" /> to wrap.</param>
    /// <returns>The <see cref="T:System.Globalization.NumberFormatInfo" /> wrapper that is read-only.</returns>
    /// <exception cref="T:System.ArgumentNullException">
    /// <paramref name="nfi" /> is <see langword="null" />.</exception>
    /// <filterpriority>1</filterpriority>
    public static System.Globalization.NumberFormatInfo ReadOnly(System.Globalization.NumberFormatInfo nfi) => System.Globalization.NumberFormatInfo.ReadOnly(nfi);

    /// <summary>
    /// Returns the wrapped instance itself, so changes made to it show up through this wrapper.
    /// </summary>
    public System.Globalization.NumberFormatInfo GetNumberFormatInfo() => numberFormatInfo;

    #region Implementation of ICloneable

    /// <summary>
    /// Creates a new object that is a copy of the current instance.
    /// </summary>
    /// <returns>
    /// A new object that is a copy of this instance.
    /// </returns>
    public object Clone() => numberFormatInfo.Clone();

    #endregion

    #region Implementation of IFormatProvider

    /// <summary>
    /// Returns an object that provides formatting services for the specified type.
    /// </summary>
    /// <param name="formatType">An object that specifies the type of format object to return.</param>
    /// <returns>
    /// An instance of the object specified by <paramref name="formatType" />, if the <see cref="T:System.IFormatProvider" /> implementation can supply that type of object; otherwise, <see langword="null" />.
    /// </returns>
    /// <remarks>NumberFormatInfo implements <see cref="T:System.IFormatProvider"/> to support the formatting of numeric values. When passed an argument,
    /// its GetFormat method returns the NumberFormatInfo object itself if formatType is equal to the type of the NumberFormatInfo (in other words, equal
    /// to typeof(NumberFormatInfo)); otherwise, it returns null.</remarks>
    public object GetFormat(Type? formatType) => numberFormatInfo.GetFormat(formatType);

    #endregion
}
