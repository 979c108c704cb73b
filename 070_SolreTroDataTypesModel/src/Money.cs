/*
 * Represents a money amount in one currency. The unrounded value is stored in InternalAmount and
 * read through Amount, which rounds it to DecimalDigits, applies the CalculateAsDecrease sign and
 * can switch to a visible currency held in ConvertedCurrencies. Comparisons and Money-to-Money
 * arithmetic pass the other operand through ConvertOrCheck. That method passes matching currencies
 * through, converts through Convert when the static AllowImplicitConversion is on, and throws
 * otherwise. Every arithmetic operator builds a new instance through CreateWithDefaults and leaves
 * its operands unchanged. Formatting takes the visible currency's number format first, then the
 * own currency's, then the invariant culture's.
 */
#nullable enable

using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.Properties;

namespace SolreTro.DataTypes.Model;

/// <summary>
/// Equality and hashing use InternalAmount and the currency's ProgrammaticId. The ordering
/// operators use the rounded, signed Amount in the visible currency.
/// </summary>
[Serializable]
public class Money : KeyedObjectBase, IComparable<IMoney>, IComparable, IMoney, IEquatable<Money>
{
    #region Overrides of KeyedObjectBase

    /// <summary>
    /// Static, so every instance shares it. When false, mixing currencies in a comparison or in
    /// Money-to-Money arithmetic throws InvalidOperationException. When true, the other operand is
    /// converted first.
    /// </summary>
    public static bool AllowImplicitConversion;
    
    /// <summary>
    /// Unrounded amount in Currency. Arithmetic, Equals, GetHashCode and Allocate all work on this
    /// value rather than on the rounded Amount.
    /// </summary>
    public decimal InternalAmount { get; set; }
    
    [EagerLoad] 
    public virtual ICurrency? Currency { get; set; }

    [EagerLoad]
    public virtual IConvertedCurrencies? ConvertedCurrencies { get; set; }

    /// <summary>
    /// Convert passes this to CurrencyConverter as the conversion date, but the converted result
    /// does not carry it over.
    /// </summary>
    public DateTimeOffset ConversionDate { get; set; }

    /// <summary>
    /// Determines if the value should be treated as a credit or debit for display purposes
    /// </summary>
    /// <remarks>
    /// When <c>true</c> the value will be displayed as -1000 or (1000) representing a debit.
    /// when <c>false</c> the value will be displayed as 1000 representing a credit.
    /// </remarks>
    public bool CalculateAsDecrease { get; set; } = false;

    /// <summary>
    /// Rounded to DecimalDigits away from zero and negated when CalculateAsDecrease is set. When a
    /// visible currency is chosen, the value comes from that currency's converted figure.
    /// </summary>
    public decimal Amount
    {
        get
        {
            // With no visible currency, or one with the same ProgrammaticId as Currency,
            // InternalAmount is the source. Currency must be set whenever a visible currency is.
            if (ConvertedCurrencies?.CurrencyVisible == null)
                return CalculateAmount(InternalAmount, CalculateAsDecrease);

            if (Currency!.ProgrammaticId == ConvertedCurrencies.CurrencyVisible.ProgrammaticId)
                return CalculateAmount(InternalAmount, CalculateAsDecrease);

            // Finds the converted figure for the visible currency by ProgrammaticId; if the list
            // holds duplicates, the first match wins.
            var convertedCurrency = ConvertedCurrencies.ConvertedCurrencyList.FirstOrDefault(o => o.Currency.ProgrammaticId == ConvertedCurrencies.CurrencyVisible.ProgrammaticId);
            // When no entry exists, one is added for the visible currency, so reading Amount can
            // grow ConvertedCurrencyList. The value returned is whatever that new entry holds
            // before anything fills it.
            if (convertedCurrency == null)
            {
                convertedCurrency = new ConvertedCurrency
                {
                    Currency = ConvertedCurrencies.CurrencyVisible
                };
                ConvertedCurrencies.ConvertedCurrencyList.Add(convertedCurrency);
            }

            return CalculateAmount(convertedCurrency.Amount, CalculateAsDecrease);
        }
    }

    /// <summary>
    /// Rounds InternalAmount to DecimalDigits with neither the sign flag nor the currency switch;
    /// at two digits, 2.345 gives 2.35.
    /// </summary>
    public decimal InternalDecimalAmount => CalculateAmount(InternalAmount);

    /// <summary>
    /// This returns an amount truncated to the <see cref="DecimalDigits"/> to digits.
    /// </summary>
    public decimal TruncatedAmount
    {
        get
        {
            // Cuts toward zero instead of rounding. At two digits, 12.3456 becomes 1234.56, then
            // 1234, then 12.34, and -12.3456 becomes -12.34. The scaled value must fit a long, or
            // the cast throws OverflowException.
            var factor = (decimal) Math.Pow(10, DecimalDigits);
            return (long) Math.Truncate(InternalAmount * factor) / factor;
        }
    }
    
    /// <summary>
    /// The code, symbol and name all prefer the visible currency over Currency, and give null when
    /// neither is set.
    /// </summary>
    public string? CurrencyCodeString => ConvertedCurrencies?.CurrencyVisible != null
        ? ConvertedCurrencies.CurrencyVisible?.Code
        : Currency?.Code;
    
    public string? CurrencySymbol => ConvertedCurrencies?.CurrencyVisible != null
        ? ConvertedCurrencies.CurrencyVisible?.Symbol
        : Currency?.Symbol;
    
    public string? CurrencyName => ConvertedCurrencies?.CurrencyVisible != null
        ? ConvertedCurrencies.CurrencyVisible?.EnglishName
        : Currency?.EnglishName;

    /// <summary>
    /// Used by Amount, TruncatedAmount and Allocate. Arithmetic results copy it from the left
    /// operand, but Convert leaves its result at the initial 2.
    /// </summary>
    public int DecimalDigits { get; set; } = 2;

    /// <summary>
    /// The instance also receives a new ConvertedCurrencies from SetDefaults.
    /// </summary>
    public static Money CreateWithDefaults() => new Money().Self(s => s.SetDefaults());
    
    /// <summary>
    /// Formats with the currency pattern and the currency's own symbol, not its code.
    /// </summary>
    public override string ToString() => ToString(false);

    #region Overrides of Object

    public override void SetDefaults()
    {
        base.SetDefaults();
        
        // Runs after the base defaults and replaces any earlier ConvertedCurrencies, which drops
        // its visible currency and converted list.
        ConvertedCurrencies = SolreTro.DataTypes.Model.ConvertedCurrencies.CreateWithDefaults();
    }

    /// <summary>Determines whether the specified object is equal to the current object.</summary>
    /// <param name="obj">The object to compare with the current object.</param>
    /// <returns>
    /// <see langword="true" /> if the specified object  is equal to the current object; otherwise, <see langword="false" />.</returns>
    public override bool Equals(object? obj) => Equals(obj as Money);

    /// <summary>Serves as the default hash function.</summary>
    /// <returns>A hash code for the current object.</returns>
    public override int GetHashCode()
    {
        // Leaves out CalculateAsDecrease, which Equals does check, so values that are equal still
        // share a hash.
        var hashCode = InternalAmount.GetHashCode();
        if (Currency != null)
            hashCode ^= Currency.ProgrammaticId.GetHashCode();

        return hashCode;
    }

    #endregion

    #region Comparison Operators

    /// <summary>
    /// The same reference, or both null, gives true; one null gives false; otherwise Equals
    /// decides.
    /// </summary>
    public static bool operator ==(Money? first, Money? second)
    {
        if (ReferenceEquals(first, second))
            return true;

        if (first is null || second is null)
            return false;

        return first.Equals(second);
    }
    
    public static bool operator !=(Money? first, Money? second) => !(first == second);
    
    public static bool operator >(Money? first , Money? second)
    {
        if (ReferenceEquals(first, second))
            return false;

        // This null test goes through the Money equality operator. Null sorts below any value, so
        // null > x is false and x > null is true.
        if (first == null && second != null)
            return false;


        if (second == null)
            return true;

        // Each side is converted into the other's currency and both checks must agree. With equal
        // ProgrammaticIds, ConvertOrCheck returns the operand itself, so the two checks are the
        // same test. Either step can throw InvalidOperationException.
        return
            first.Amount > second.ConvertOrCheck(first.Currency).Amount &&
            second.Amount < first.ConvertOrCheck(second.Currency).Amount;
    }

    /// <summary>
    /// Same rules as &gt;, with inclusive tests; the same reference, including two nulls, counts as
    /// true.
    /// </summary>
    public static bool operator >=(Money? first, Money? second)
    {
        if (ReferenceEquals(first, second))
            return true;

        if (first == null && second != null)
            return false;

        if (second == null)
            return true;

        return
            first.Amount >= second.ConvertOrCheck(first.Currency).Amount && 
            second.Amount <= first.ConvertOrCheck(second.Currency).Amount;
    }

    /// <summary>
    /// Mirror of &gt;: null sorts lowest, so null &lt; x is true and x &lt; null is false.
    /// </summary>
    public static bool operator <(Money? first, Money? second)
    {
        if (ReferenceEquals(first, second))
            return false;

        if (first == null && second != null)
            return true;

        if (second == null)
            return false;

        return
            first.Amount < second.ConvertOrCheck(first.Currency).Amount && 
            second.Amount > first.ConvertOrCheck(second.Currency).Amount;
    }

    /// <summary>
    /// Same rules as &lt;, with inclusive tests; the same reference counts as true.
    /// </summary>
    public static bool operator <=(Money? first, Money? second)
    {
        if (ReferenceEquals(first, second))
            return true;

        if (first == null && second != null)
            return true;

        if (second == null)
            return false;

        return
            first.Amount <= second.ConvertOrCheck(first.Currency).Amount && 
            second.Amount >= first.ConvertOrCheck(second.Currency).Amount;
    }
    
    #endregion

    #region Implementation of IComparable

    /// <summary>
    /// An object that is not a Money becomes null and returns 1, placing it below this value.
    /// </summary>
    public int CompareTo(object? obj) => CompareTo(obj as Money);

    /// <summary>
    /// other must be a Money, since the casts below throw InvalidCastException for any other
    /// IMoney. Equality is tested on the unrounded amount and ordering on the rounded Amount, so
    /// anything neither equal nor less returns 1.
    /// </summary>
    public int CompareTo(IMoney? other)
    {
        if (other is null)
            return 1;

        if (this == (Money)other)
            return 0;

        if (this < (Money)other)
            return -1;

        return 1;
    }

    #endregion
    
    #region Addition and Subtraction Operators

    /// <summary>
    /// The right operand is converted to the left operand's currency, and the result takes the
    /// left operand's currency, digits and visible currency.
    /// </summary>
    public static Money operator +(Money first, Money second)
    {
        if (first is null)
            throw new ArgumentNullException(nameof(first));

        if (second is null)
            throw new ArgumentNullException(nameof(second));

        return CreateWithDefaults().Self(s =>
        {
            // Works on InternalAmount, so CalculateAsDecrease on either operand is not applied or
            // carried over: a debit of 100 plus 50 stores 150.
            s.InternalAmount= first.InternalAmount + second.ConvertOrCheck(first.Currency).InternalAmount;
            s.Currency = first.Currency;
            // The new ConvertedCurrencies is replaced only when the right operand has one. Setting
            // the visible currency to the result's own Currency makes Amount read InternalAmount
            // directly.
            if (second.ConvertedCurrencies != null)
            {
                s.ConvertedCurrencies = SolreTro.DataTypes.Model.ConvertedCurrencies.CreateWithDefaults();
                s.ConvertedCurrencies.CurrencyVisible = first.Currency;
            }

            s.DecimalDigits = first.DecimalDigits;
        });
    }

    /// <summary>
    /// Same steps as +, with the converted right amount subtracted.
    /// </summary>
    public static Money operator -(Money first, Money second)
    {
        if (first is null)
            throw new ArgumentNullException(nameof(first));

        if (second is null)
            throw new ArgumentNullException(nameof(second));

        return CreateWithDefaults().Self(s =>
        {
            s.InternalAmount = first.InternalAmount - second.ConvertOrCheck(first.Currency).InternalAmount;
            s.Currency = first.Currency;
            if (second.ConvertedCurrencies != null)
            {
                s.ConvertedCurrencies = SolreTro.DataTypes.Model.ConvertedCurrencies.CreateWithDefaults();
                s.ConvertedCurrencies.CurrencyVisible = first.Currency;
            }

            s.DecimalDigits = first.DecimalDigits;
        });
    }

    /// <summary>
    /// Multiplies the two InternalAmounts after the currency check: 2.00 times 3.00 stores 6.0000,
    /// which Amount reads as 6.00 at two digits.
    /// </summary>
    public static Money operator *(Money first, Money second)
    {
        if (first is null)
            throw new ArgumentNullException(nameof(first));

        if (second is null)
            throw new ArgumentNullException(nameof(second));

        return CreateWithDefaults().Self(s =>
        {
            s.InternalAmount = first.InternalAmount * second.ConvertOrCheck(first.Currency).InternalAmount;
            s.Currency = first.Currency;
            if (second.ConvertedCurrencies != null)
            {
                s.ConvertedCurrencies = SolreTro.DataTypes.Model.ConvertedCurrencies.CreateWithDefaults();
                s.ConvertedCurrencies.CurrencyVisible = first.Currency;
            }

            s.DecimalDigits = first.DecimalDigits;
        });
    }

    /// <summary>
    /// A right operand whose InternalAmount is zero makes the decimal division throw
    /// DivideByZeroException.
    /// </summary>
    public static Money operator /(Money first, Money second)
    {
        if (first is null)
            throw new ArgumentNullException(nameof(first));

        if (second is null)
            throw new ArgumentNullException(nameof(second));

        return CreateWithDefaults().Self(s =>
        {
            s.InternalAmount = first.InternalAmount / second.ConvertOrCheck(first.Currency).InternalAmount;
            s.Currency = first.Currency;
            if (second.ConvertedCurrencies != null)
            {
                s.ConvertedCurrencies = SolreTro.DataTypes.Model.ConvertedCurrencies.CreateWithDefaults();
                s.ConvertedCurrencies.CurrencyVisible = first.Currency;
            }

            s.DecimalDigits = first.DecimalDigits;
        });
    }
    #endregion

    #region Primitive Operators
    #region long Operators
    /// <summary>
    /// Compares the rounded, signed Amount, so a stored 4.996 at two digits equals 5, and a debit
    /// of 5 equals -5. A null Money equals no number.
    /// </summary>
    public static bool operator ==(Money? money, long value) => 
        money != null && money.Amount == value;
    
    /// <summary>
    /// Negation of the operator above, so a null Money is unequal to every long.
    /// </summary>
    public static bool operator !=(Money? money, long value) => !(money == value);

    #endregion

    #region decimal Operators
    public static bool operator ==(Money? money, decimal value) => money != null && money.Amount == value;
    
    /// <summary>
    /// Compares Amount directly; a null Money gives false here.
    /// </summary>
    public static bool operator !=(Money? money, decimal value) => money != null && money.Amount != value;

    #endregion

    #region Addition
    
    /// <summary>
    /// The long goes through double and then decimal, so values beyond 2 to the 53rd lose their
    /// lowest digits.
    /// </summary>
    public static Money operator +(Money money, long value) =>
        money == null
            ? throw new ArgumentNullException(nameof(money))
            : money + System.Convert.ToDouble(value);
    
    /// <summary>
    /// Convert.ToDecimal keeps at most 15 significant digits of the double; NaN or infinity throws
    /// OverflowException.
    /// </summary>
    public static Money operator +(Money money, double value) => money + System.Convert.ToDecimal(value);

    /// <summary>
    /// The result keeps the currency and digits; visible currency and CalculateAsDecrease revert
    /// to defaults.
    /// </summary>
    public static Money operator +(Money money, decimal value) =>
        money == null
            ? throw new ArgumentNullException(nameof(money))
            : CreateWithDefaults().Self(s =>
            {
                // Adds to the unrounded InternalAmount, so rounding still happens only when Amount
                // is read.
                s.InternalAmount = money.InternalAmount + value;
                s.Currency = money.Currency;
                s.DecimalDigits = money.DecimalDigits;
            });

    #endregion

    #region Subtraction
    
    public static Money operator -(Money money, long value) => money - System.Convert.ToDouble(value);
    
    /// <summary>
    /// The decimal is narrowed to double before subtracting, so it keeps about 15 significant
    /// digits; 0.1m still round-trips to 0.1.
    /// </summary>
    public static Money operator -(Money money, decimal value) => money - System.Convert.ToDouble(value);
    
    public static Money operator -(Money money, double value) =>
        money == null
            ? throw new ArgumentNullException(nameof(money))
            : CreateWithDefaults().Self(s =>
            {
                // No currency check or conversion happens here: the number is taken to be in the
                // money's own currency.
                s.InternalAmount = money.InternalAmount - System.Convert.ToDecimal(value);
                s.Currency = money.Currency;
                s.DecimalDigits = money.DecimalDigits;
            });

    #endregion

    #region Multiplication
    
    public static Money operator *(Money money, long value) => money * System.Convert.ToDouble(value);
    
    /// <summary>
    /// Scales by a plain factor, also by way of double: 10.00 times 1.5 stores 15.000, which reads
    /// as 15.00.
    /// </summary>
    public static Money operator *(Money money, decimal value) => money * System.Convert.ToDouble(value);
    
    public static Money operator *(Money money, double value) =>
        money == null
            ? throw new ArgumentNullException(nameof(money))
            : CreateWithDefaults().Self(s =>
            {
                s.InternalAmount = money.InternalAmount * System.Convert.ToDecimal(value);
                s.Currency = money.Currency;
                s.DecimalDigits = money.DecimalDigits;
            });

    #endregion
    #region Division

    public static Money operator /(Money money, long value) => money / System.Convert.ToDouble(value);
    
    public static Money operator /(Money money, decimal value) => money == null ? throw new ArgumentNullException(nameof(money)) : money / System.Convert.ToDouble(value);

    /// <summary>
    /// Dividing by 0 passes a decimal zero to the division, which throws DivideByZeroException.
    /// </summary>
    public static Money operator /(Money money, double value) =>
        money == null
            ? throw new ArgumentNullException(nameof(money))
            : CreateWithDefaults().Self(s =>
            {
                s.InternalAmount = money.InternalAmount / System.Convert.ToDecimal(value);
                s.Currency = money.Currency;
                s.DecimalDigits = money.DecimalDigits;
            });

    #endregion

    #endregion

    /// <summary>
    /// Currency-format text with the currency's symbol, the same as ToString().
    /// </summary>
    public string StringFormat => ToString("C",false);
    

    public string ToString(bool genericFormatter) => ToString("C", genericFormatter);

    public string ToString(string format = "C", bool genericFormatter = false)
    {
        // Without a Currency, the unrounded InternalAmount is printed in the invariant culture
        // with the resource text appended. DecimalDigits, the sign flag and the visible currency
        // are all ignored in this case.
        if (Currency == null)
            return InternalAmount.ToString(format,CultureInfo.InvariantCulture) + " " + Resources.InvalidCurrency;

        var numberFormatInfo = GetSafeNumberFormat(genericFormatter);
        // Formats the rounded, signed Amount, so a visible currency's converted figure is shown
        // with that currency's number format.
        return Amount.ToString(format, numberFormatInfo.GetNumberFormatInfo());
    }

    private INumberFormatInfo GetSafeNumberFormat(bool genericFormatter)
    {
        INumberFormatInfo? numberFormat;
        // Takes the visible currency's format first, then Currency's. In the invariant fallback,
        // genericFormatter has no effect because the method returns before the symbol swap.
        if (ConvertedCurrencies?.CurrencyVisible?.NumberFormat != null)
            numberFormat = ConvertedCurrencies.CurrencyVisible.NumberFormat;
        else if (Currency?.NumberFormat != null)
            numberFormat = (NumberFormatInfo)Currency.NumberFormat;
        else
            return new NumberFormatInfo(CultureInfo.InvariantCulture.NumberFormat);

        // Writes the code into a copy of the format object, so the change does not stay for later
        // users of it.
        if (genericFormatter)
        {
            // Clone gives a writable copy even when the source is read-only, so setting
            // CurrencySymbol below does not throw.
            numberFormat = new NumberFormatInfo((System.Globalization.NumberFormatInfo)numberFormat.GetNumberFormatInfo().Clone());
            // The currency code replaces the symbol; with no code, the symbol becomes empty.
            numberFormat.CurrencySymbol = CurrencyCodeString ?? string.Empty;
        }

        return numberFormat;
    }

    #endregion

    /// <summary>
    /// Splits the stored amount into n shares that differ by at most one smallest unit and add up
    /// to the total. With 2 digits, 10.00 over 3 gives 3.34, 3.33, 3.33. Throws when n is zero.
    /// </summary>
    public Money[] Allocate(int n)
    {
        // Shares add up to the total only when InternalAmount has at most DecimalDigits places:
        // 10.005 over 1 yields a single share of 10.00.
        decimal pow = (decimal) Math.Pow(10, DecimalDigits);
        decimal floored = System.Convert.ToInt64(Math.Truncate(InternalAmount / n * pow)) / pow;
        // Math.Sign makes the extra unit follow the amount's sign. For -10.00 over 3, the base is
        // -3.33, the larger share is -3.34 and the count is 1, giving -3.34, -3.33, -3.33. A zero
        // amount gives all-zero shares.
        decimal ceiled = floored + Math.Sign(InternalAmount) / pow;
        // A negative n throws ArgumentOutOfRangeException here, from the list capacity.
        var distribution = new List<Money>(n);
        // Number of shares that take the extra smallest unit: the remainder in smallest units,
        // 1000 % 3 = 1 for 10.00.
        int count = Math.Abs(System.Convert.ToInt32(InternalAmount * pow % n));
        for (int i = 0; i < count; i++)
        {
            // Each share copies only Currency and DecimalDigits; the sign flag and visible
            // currency stay at defaults.
            distribution.Add(CreateWithDefaults());
            distribution[i].InternalAmount = System.Convert.ToDecimal(ceiled);
            distribution[i].Currency = Currency;
            distribution[i].DecimalDigits = DecimalDigits;
        }
        // The remaining shares take the base amount, so the larger shares come first in the array.
        for (int j = count; j < n; j++)
        {
            distribution.Add(CreateWithDefaults());
            distribution[j].InternalAmount = System.Convert.ToDecimal(floored);
            distribution[j].Currency = Currency;
            distribution[j].DecimalDigits = DecimalDigits;
        }

        return distribution.ToArray();
    }

    public IMoney Convert(ICurrency toCurrency)
    {
        // A reference comparison: the same currency object returns this instance itself, not a
        // copy.
        if (Currency == toCurrency)
            return this;

        // Converts the stored InternalAmount; the copied CalculateAsDecrease applies the sign once
        // when read.
        var converted = new CurrencyConverter(Currency, toCurrency).Convert(ConversionDate, InternalAmount);
        // Currency and visible currency are both the target, so the result's Amount reads
        // InternalAmount directly. DecimalDigits and ConversionDate are not copied.
        return CreateWithDefaults().Self(s =>
        {
            s.ConvertedCurrencies = SolreTro.DataTypes.Model.ConvertedCurrencies.CreateWithDefaults();
            s.InternalAmount = converted.Amount;
            s.Currency = toCurrency;
            s.ConvertedCurrencies.CurrencyVisible = toCurrency;
            s.CalculateAsDecrease = CalculateAsDecrease;
        });
    }

    private IMoney ConvertOrCheck(ICurrency? toCurrency)
    {
        // ProgrammaticId decides a match, so two currency objects with the same id, or two null
        // currencies, pass without conversion.
        if (Currency?.ProgrammaticId == toCurrency?.ProgrammaticId)
            return this;

        // The static switch is read at call time, so changing it affects every later comparison
        // and arithmetic.
        if (AllowImplicitConversion)
            return Convert(toCurrency);

        throw new InvalidOperationException(Resources.CurrencyCodeMismatch);
    }

    private decimal CalculateAmount(decimal amount, bool applyDecrease = false)
    {
        // Rounds half away from zero, then applies the sign: 7.125 gives 7.13, or -7.13 when
        // applyDecrease is set.
        var calculated = decimal.Round(amount, DecimalDigits, MidpointRounding.AwayFromZero);

        return applyDecrease ? -calculated : calculated;
    }

    #region Implementation of IEquatable<Money>

    /// <summary>
    /// DecimalDigits, the visible currency and ConversionDate are ignored, so 1.00 stored with 2 or
    /// 4 digits is equal. The same amount as a credit and as a debit is not.
    /// </summary>
    public bool Equals([AllowNull] Money? other)
    {
        if (ReferenceEquals(this, other))
            return true;

        if (other is null)
            return false;

        if (Currency?.ProgrammaticId != other.Currency?.ProgrammaticId)
            return false;

        return InternalAmount == other.InternalAmount && CalculateAsDecrease == other.CalculateAsDecrease;
    }

    #endregion
}
