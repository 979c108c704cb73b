/*
 * Money holds an unrounded InternalAmount in a Currency and exposes Amount. Amount is read through
 * the visible currency of ConvertedCurrencies, rounded half away from zero to DecimalDigits and
 * negated when CalculateAsDecrease is set. Operators between two Money values first pass the
 * second operand through ConvertOrCheck. It accepts equal currency ProgrammaticIds; otherwise it
 * converts via CurrencyConverter at ConversionDate when the static AllowImplicitConversion flag is
 * on, or throws. Arithmetic operators and Allocate build new instances with CreateWithDefaults,
 * then overwrite amount, currency and digits. Equality uses raw amounts, while ordering and
 * formatting use Amount.
 */
using SolreTro.Annotations.Attributes;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using Unity;

namespace SolreTro.DataTypes.ViewModel
{
    [Serializable]
    public class Money : ViewModelBase, IComparable<IMoney>, IComparable, IMoney, IEquatable<Money?>
    {
        /// <summary>
        /// Raw stored amount in Currency, kept unrounded; Amount, formatting and comparisons round
        /// it, while arithmetic uses it as is.
        /// </summary>
        private decimal internalAmount;
        private ICurrency currency;
        private IConvertedCurrencies convertedCurrencies;
        private DateTimeOffset conversionDate;
        private bool calculateAsDecrease;

        public decimal InternalAmount { get => internalAmount; set => ChangeProperty(ref internalAmount, value); }

        /// <summary>
        /// Number of fractional digits used by CalculateAmount, TruncatedAmount and Allocate;
        /// SetDefaults replaces the initial 2 with the currency's own digit count.
        /// </summary>
        private int decimalDigits = 2;
        [In8UIVisible]
        public int DecimalDigits { get => decimalDigits; set => ChangeProperty(ref decimalDigits, value); }

        [In8UIVisible]
        [EagerLoad]
        public virtual ICurrency Currency { get => currency; set => ChangeProperty(ref currency, value); }

        [In8UIVisible]
        [In8UIRequired]
        [EagerLoad]
        public virtual IConvertedCurrencies ConvertedCurrencies { get => convertedCurrencies; set => ChangeProperty(ref convertedCurrencies, value); }

        [In8UIVisible]
        public DateTimeOffset ConversionDate { get => conversionDate; set => ChangeProperty(ref conversionDate, value); }

        /// <summary>
        /// When true, Amount negates the rounded value and Equals requires the other instance to
        /// carry the same flag.
        /// </summary>
        [In8UIVisible]
        public bool CalculateAsDecrease { get => calculateAsDecrease; set => ChangeProperty(ref calculateAsDecrease, value); }

        [NotMapped]
        public override string DisplayDescription => ToString("C");
        [NotMapped]
        protected override bool UseGlobalNotifications => true;

        [NotMapped]
        public override string DetailDescription => ConvertedCurrencies.ToString();

        /// <summary>
        /// Amount is read in the visible currency of ConvertedCurrencies when one is set, else in
        /// Currency. It is always rounded by CalculateAmount and negated when CalculateAsDecrease
        /// is set.
        /// </summary>
        public decimal Amount
        {
            get
            {
                if (ConvertedCurrencies?.CurrencyVisible is not null)
                {
                    if (Currency.ProgrammaticId == ConvertedCurrencies.CurrencyVisible.ProgrammaticId)
                    {
                        return CalculateAmount(InternalAmount, CalculateAsDecrease);
                    }

                    // When the visible currency differs from Currency, the value comes from the
                    // ConvertedCurrencyList entry whose currency has the same ProgrammaticId.
                    var converted = ConvertedCurrencies.ConvertedCurrencyList
                        .FirstOrDefault(o => o.Currency.ProgrammaticId == ConvertedCurrencies.CurrencyVisible.ProgrammaticId);

                    // Reading Amount can change state: a missing entry is added to the list, and
                    // its Amount, as the ConvertedCurrency initializer leaves it, is what gets
                    // returned.
                    if (converted is null)
                    {
                        converted = new ConvertedCurrency
                        {
                            Currency = ConvertedCurrencies.CurrencyVisible,
                        };
                        ConvertedCurrencies.ConvertedCurrencyList.Add(converted);
                    }

                    return CalculateAmount(converted.Amount, CalculateAsDecrease);
                }

                return CalculateAmount(InternalAmount, CalculateAsDecrease);
            }
        }

        /// <summary>
        /// Rounded InternalAmount in Currency, ignoring the visible currency and
        /// CalculateAsDecrease.
        /// </summary>
        public decimal InternalDecimalAmount => CalculateAmount(InternalAmount);

        /// <summary>
        /// Cuts toward zero instead of rounding. With InternalAmount 12.349 and DecimalDigits 2,
        /// 1234.9 truncates to 1234 and gives 12.34, where Amount would give 12.35.
        /// </summary>
        public decimal TruncatedAmount
        {
            get
            {
                var factor = (decimal)Math.Pow(10, DecimalDigits);
                return System.Convert.ToDecimal(System.Convert.ToInt64(Math.Truncate(InternalAmount * factor))) / factor;
            }
        }

        /// <summary>
        /// The code, symbol and name follow the visible currency when one is set, else Currency,
        /// matching the currency Amount is expressed in.
        /// </summary>
        public string CurrencyCodeString => ConvertedCurrencies?.CurrencyVisible is not null ? ConvertedCurrencies.CurrencyVisible?.Code : Currency?.Code;

        public string CurrencySymbol => ConvertedCurrencies?.CurrencyVisible is not null ? ConvertedCurrencies.CurrencyVisible?.Symbol : Currency?.Symbol;

        public string CurrencyName => ConvertedCurrencies?.CurrencyVisible is not null ? ConvertedCurrencies.CurrencyVisible?.EnglishName : Currency?.EnglishName;

        /// <summary>
        /// Factory used by the arithmetic operators, Allocate and Convert. IsLoading is set for the
        /// SetDefaults call and cleared in finally even if SetDefaults throws.
        /// </summary>
        public static Money CreateWithDefaults()
        {
            var money = new Money();

            try
            {
                money.IsLoading = true;
                money.SetDefaults();
                return money;
            }
            finally
            {
                money.IsLoading = false;
            }
        }

        public override string ToString()
        {
            return ToString(false);
        }

        /// <summary>
        /// Assigns a fresh ConvertedCurrencies, then the current culture's currency. That
        /// currency's CurrencyDecimalDigits goes through a string; a null currency or format makes
        /// the parse fail, and DecimalDigits falls back to 2. CurrencyVisible is set last, once
        /// both objects exist.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            ConvertedCurrencies = SolreTro.DataTypes.ViewModel.ConvertedCurrencies.CreateWithDefaults();

            int decimalDigits = 0;
            Currency = SolreTro.DataTypes.ViewModel.Currency.GetCurrentCultureCurrency();
            if (int.TryParse(Currency?.NumberFormat?.CurrencyDecimalDigits.ToString(), out decimalDigits))
            {
                DecimalDigits = decimalDigits;
            }
            else
            {
                DecimalDigits = 2;
            }

            ConvertedCurrencies.CurrencyVisible = Currency;
        }

        /// <summary>
        /// Objects that are not Money become null and compare unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as Money);
        }

        /// <summary>
        /// Hashes only InternalAmount and the currency's ProgrammaticId. Equals requires both to
        /// match, so equal instances hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = InternalAmount.GetHashCode();
            if (Currency is not null)
                hashCode ^= Currency.ProgrammaticId.GetHashCode();
            return hashCode;
        }

        /// <summary>
        /// Null-safe wrapper over Equals: the same reference or two nulls give true, and exactly
        /// one null gives false.
        /// </summary>
        public static bool operator ==(Money first, Money second)
        {
            if (ReferenceEquals(first, second))
            {
                return true;
            }

            if (first is null || second is null)
            {
                return false;
            }

            return first.Equals(second);
        }

        public static bool operator !=(Money first, Money second)
        {
            return !(first == second);
        }

        /// <summary>
        /// With both operands present, first must be greater both ways. Its Amount is compared with
        /// second converted into first's currency, and second's Amount with first converted into
        /// second's currency. ConvertOrCheck throws InvalidOperationException on differing
        /// currencies unless AllowImplicitConversion is on. Null counts as smallest, so a null
        /// second gives true.
        /// </summary>
        public static bool operator >(Money first, Money second)
        {
            if (ReferenceEquals(first, second))
            {
                return false;
            }

            if (first == null && second != null)
            {
                return false;
            }

            if (second == null)
            {
                return true;
            }

            return first.Amount > second.ConvertOrCheck(first.Currency).Amount && second.Amount < first.ConvertOrCheck(second.Currency).Amount;
        }

        /// <summary>
        /// Same two-way check as operator &gt;, with null again counting as smallest.
        /// </summary>
        public static bool operator >=(Money first, Money second)
        {
            if (ReferenceEquals(first, second))
            {
                return true;
            }

            if (first == null && second != null)
            {
                return false;
            }

            if (second == null)
            {
                return true;
            }

            return first.Amount >= second.ConvertOrCheck(first.Currency).Amount && second.Amount <= first.ConvertOrCheck(second.Currency).Amount;
        }

        /// <summary>
        /// Same two-way check, mirrored; a null first with a non-null second gives true.
        /// </summary>
        public static bool operator <(Money first, Money second)
        {
            if (ReferenceEquals(first, second))
            {
                return false;
            }

            if (first == null && second != null)
            {
                return true;
            }

            if (second == null)
            {
                return false;
            }

            return first.Amount < second.ConvertOrCheck(first.Currency).Amount && second.Amount > first.ConvertOrCheck(second.Currency).Amount;
        }

        public static bool operator <=(Money first, Money second)
        {
            if (ReferenceEquals(first, second))
            {
                return true;
            }

            if (first == null && second != null)
            {
                return true;
            }

            if (second == null)
            {
                return false;
            }

            return first.Amount <= second.ConvertOrCheck(first.Currency).Amount && second.Amount >= first.ConvertOrCheck(second.Currency).Amount;
        }

        /// <summary>
        /// An argument that is not Money becomes null and yields 1.
        /// </summary>
        public int CompareTo(object? obj)
        {
            return CompareTo(obj as Money);
        }

        /// <summary>
        /// Null sorts first. The other value must be a Money, since the casts otherwise throw
        /// InvalidCastException. Equality compares raw amounts, while the -1 case follows operator
        /// &lt;, which uses rounded Amount.
        /// </summary>
        public int CompareTo(IMoney? other)
        {
            if (other == null)
            {
                return 1;
            }

            if (this == (Money)other)
            {
                return 0;
            }

            if (this < (Money)other)
            {
                return -1;
            }

            return 1;
        }

        /// <summary>
        /// The sum is computed in first's currency, and the result is labelled with first's
        /// currency and decimal digits.
        /// </summary>
        public static Money operator +(Money first, Money second)
        {
            if (first is null)
                throw new ArgumentNullException(nameof(first));
            if (second is null)
                throw new ArgumentNullException(nameof(second));

            // Second's raw InternalAmount is used after ConvertOrCheck, so neither rounding nor
            // CalculateAsDecrease enters the sum, and the flag is not copied to the result.
            var result = Money.CreateWithDefaults();
            result.InternalAmount = first.InternalAmount + second.ConvertOrCheck(first.Currency).InternalAmount;

            result.Currency = first.Currency;
            // When second has no ConvertedCurrencies, the result keeps the ones from
            // CreateWithDefaults, whose visible currency is the culture's currency rather than
            // first's.
            if (second.ConvertedCurrencies is not null)
            {
                result.ConvertedCurrencies = SolreTro.DataTypes.ViewModel.ConvertedCurrencies.CreateWithDefaults();
                result.ConvertedCurrencies.CurrencyVisible = first.Currency;
            }
            result.DecimalDigits = first.DecimalDigits;
            return result;
        }

        public static Money operator -(Money first, Money second)
        {
            if (first is null)
                throw new ArgumentNullException(nameof(first));
            if (second is null)
                throw new ArgumentNullException(nameof(second));

            var result = Money.CreateWithDefaults();
            // Same currency handling as operator +; the amount is first minus second in first's
            // currency.
            result.InternalAmount = first.InternalAmount - second.ConvertOrCheck(first.Currency).InternalAmount;

            result.Currency = first.Currency;
            if (second.ConvertedCurrencies is not null)
            {
                result.ConvertedCurrencies = SolreTro.DataTypes.ViewModel.ConvertedCurrencies.CreateWithDefaults();
                result.ConvertedCurrencies.CurrencyVisible = first.Currency;
            }
            result.DecimalDigits = first.DecimalDigits;
            return result;
        }

        public static Money operator *(Money first, Money second)
        {
            if (first is null)
                throw new ArgumentNullException(nameof(first));
            if (second is null)
                throw new ArgumentNullException(nameof(second));

            var result = Money.CreateWithDefaults();
            result.InternalAmount = first.InternalAmount * second.ConvertOrCheck(first.Currency).InternalAmount;

            result.Currency = first.Currency;
            if (second.ConvertedCurrencies is not null)
            {
                result.ConvertedCurrencies = SolreTro.DataTypes.ViewModel.ConvertedCurrencies.CreateWithDefaults();
                result.ConvertedCurrencies.CurrencyVisible = first.Currency;
            }
            result.DecimalDigits = first.DecimalDigits;
            return result;
        }

        public static Money operator /(Money first, Money second)
        {
            if (first is null)
                throw new ArgumentNullException(nameof(first));
            if (second is null)
                throw new ArgumentNullException(nameof(second));

            var result = Money.CreateWithDefaults();
            // A zero InternalAmount in second throws DivideByZeroException from the decimal
            // division.
            result.InternalAmount = first.InternalAmount / second.ConvertOrCheck(first.Currency).InternalAmount;

            result.Currency = first.Currency;
            if (second.ConvertedCurrencies is not null)
            {
                result.ConvertedCurrencies = SolreTro.DataTypes.ViewModel.ConvertedCurrencies.CreateWithDefaults();
                result.ConvertedCurrencies.CurrencyVisible = first.Currency;
            }
            result.DecimalDigits = first.DecimalDigits;
            return result;
        }

        /// <summary>
        /// Compares the rounded, possibly negated Amount in the visible currency, not
        /// InternalAmount; a null Money never equals any number.
        /// </summary>
        public static bool operator ==(Money? money, long value)
        {
            if (money is null)
            {
                return false;
            }

            return money.Amount == value;
        }

        public static bool operator !=(Money? money, long value)
        {
            return !(money == value);
        }

        public static bool operator ==(Money? money, decimal value)
        {
            if (money is null)
            {
                return false;
            }

            return money.Amount == value;
        }

        /// <summary>
        /// A null Money returns false here too, so for null both == and != with a decimal are
        /// false.
        /// </summary>
        public static bool operator !=(Money? money, decimal value)
        {
            if (money is null)
            {
                return false;
            }

            return money.Amount != value;
        }

        /// <summary>
        /// Delegates to the double overload, which builds the result.
        /// </summary>
        public static Money operator +(Money money, long value)
        {
            if (money is null)
                throw new ArgumentNullException(nameof(money));

            return money + System.Convert.ToDouble(value);
        }

        public static Money operator +(Money money, double value)
        {
            if (money is null)
                throw new ArgumentNullException(nameof(money));

            // The result keeps the currency, shows it as the visible currency and copies
            // DecimalDigits. Other converted entries are not copied.
            var result = Money.CreateWithDefaults();
            // Convert.ToDecimal throws OverflowException for NaN, infinity or values beyond the
            // decimal range.
            result.InternalAmount = money.InternalAmount + System.Convert.ToDecimal(value);
            result.Currency = money.Currency;
            result.ConvertedCurrencies.CurrencyVisible = money.Currency;
            result.DecimalDigits = money.DecimalDigits;
            return result;
        }

        /// <summary>
        /// Adds directly in decimal, without the double round trip that the other decimal operators
        /// take.
        /// </summary>
        public static Money operator +(Money money, decimal value)
        {
            if (money is null)
                throw new ArgumentNullException(nameof(money));

            var result = Money.CreateWithDefaults();
            result.InternalAmount = money.InternalAmount + value;
            result.Currency = money.Currency;
            result.ConvertedCurrencies.CurrencyVisible = money.Currency;
            result.DecimalDigits = money.DecimalDigits;
            return result;
        }

        public static Money operator -(Money money, long value)
        {
            if (money is null)
                throw new ArgumentNullException(nameof(money));

            return money - System.Convert.ToDouble(value);
        }

        /// <summary>
        /// The decimal operand is converted to double and back to decimal in the double overload,
        /// so it keeps only double precision.
        /// </summary>
        public static Money operator -(Money money, decimal value)
        {
            if (money is null)
                throw new ArgumentNullException(nameof(money));

            return money - System.Convert.ToDouble(value);
        }

        public static Money operator -(Money money, double value)
        {
            if (money is null)
                throw new ArgumentNullException(nameof(money));

            var result = Money.CreateWithDefaults();
            result.InternalAmount = money.InternalAmount - System.Convert.ToDecimal(value);
            result.Currency = money.Currency;
            result.ConvertedCurrencies.CurrencyVisible = money.Currency;
            result.DecimalDigits = money.DecimalDigits;
            return result;
        }

        public static Money operator *(Money money, long value)
        {
            if (money is null)
                throw new ArgumentNullException(nameof(money));

            return money * System.Convert.ToDouble(value);
        }

        public static Money operator *(Money money, decimal value)
        {
            if (money is null)
                throw new ArgumentNullException(nameof(money));

            return money * System.Convert.ToDouble(value);
        }

        public static Money operator *(Money money, double value)
        {
            if (money is null)
                throw new ArgumentNullException(nameof(money));

            var result = Money.CreateWithDefaults();
            result.InternalAmount = money.InternalAmount * System.Convert.ToDecimal(value);
            result.Currency = money.Currency;
            result.ConvertedCurrencies.CurrencyVisible = money.Currency;
            result.DecimalDigits = money.DecimalDigits;
            return result;
        }

        public static Money operator /(Money money, long value)
        {
            if (money is null)
                throw new ArgumentNullException(nameof(money));

            return money / System.Convert.ToDouble(value);
        }

        public static Money operator /(Money money, decimal value)
        {
            if (money is null)
                throw new ArgumentNullException(nameof(money));

            return money / System.Convert.ToDouble(value);
        }

        public static Money operator /(Money money, double value)
        {
            if (money is null)
                throw new ArgumentNullException(nameof(money));

            var result = Money.CreateWithDefaults();
            // A value of 0 converts to decimal zero and throws DivideByZeroException.
            result.InternalAmount = money.InternalAmount / System.Convert.ToDecimal(value);
            result.Currency = money.Currency; ;
            result.ConvertedCurrencies.CurrencyVisible = money.Currency;
            result.DecimalDigits = money.DecimalDigits;
            return result;
        }

        public string StringFormat => ToString("C");
        public string ToString(bool genericFormatter)
        {
            return ToString("C", genericFormatter);
        }
        /// <summary>
        /// Formats Amount rather than InternalAmount, so the output is rounded, in the visible
        /// currency and negated when CalculateAsDecrease is set. Without a Currency it formats the
        /// raw InternalAmount invariantly and appends the InvalidCurrency resource text.
        /// </summary>
        public string ToString(string format = "C", bool genericFormatter = false)
        {
            if (Currency is null)
            {
                return InternalAmount.ToString(format, CultureInfo.InvariantCulture) + " " + Properties.Resources.InvalidCurrency;
            }

            var numberFormatInfo = GetSafeNumberFormat(genericFormatter);
            return Amount.ToString(format, numberFormatInfo.GetNumberFormatInfo());
        }

        /// <summary>
        /// Picks the visible currency's format, then Currency's, then an invariant copy. That last
        /// fallback returns early, so genericFormatter is not applied to it.
        /// </summary>
        private INumberFormatInfo GetSafeNumberFormat(bool genericFormatter)
        {
            INumberFormatInfo numberFormatInfo;
            if (ConvertedCurrencies?.CurrencyVisible?.NumberFormat is not null)
            {
                numberFormatInfo = ConvertedCurrencies.CurrencyVisible.NumberFormat;
            }
            else if (Currency?.NumberFormat is not null)
            {
                numberFormatInfo = (NumberFormatInfo)(Currency.NumberFormat);
            }
            else
            {
                return new NumberFormatInfo(CultureInfo.InvariantCulture.NumberFormat);
            }

            if (genericFormatter)
            {
                // This assigns onto a copy of the currency's NumberFormat, so the code symbol
                // does not persist for later formatting.
                numberFormatInfo = new NumberFormatInfo((System.Globalization.NumberFormatInfo)numberFormatInfo.GetNumberFormatInfo().Clone());
                // With genericFormatter set, the currency code replaces the symbol, or an empty
                // string does when there is no code.
                numberFormatInfo.CurrencySymbol = CurrencyCodeString ?? string.Empty;
            }

            return numberFormatInfo;
        }

        /// <summary>
        ///Divides a Money Object into n parts without loosing pennies  
        /// </summary>
        public Money[] Allocate(int n)
        {
            // Example: InternalAmount 10.00, DecimalDigits 2 and n 3 give pow 100. low truncates
            // 333.33 to 333, giving 3.33, and high is 3.34. The remainder is 1000 mod 3 = 1, so
            // the parts are 3.34, 3.33 and 3.33, which sum back to 10.00.
            var pow = (decimal)Math.Pow(10, DecimalDigits);

            decimal low = System.Convert.ToInt64(Math.Truncate(InternalAmount / n * pow)) / pow;
            // Math.Sign puts high one smallest unit further from zero, so negative amounts split
            // as the mirror image of positive ones.
            decimal high = low + Math.Sign(InternalAmount) / pow;

            Money[] results = new Money[n];

            // The remainder is the number of smallest units left over.
            var remainder = Math.Abs(System.Convert.ToInt32(InternalAmount * pow % n));

            // The first remainder parts get high and the rest get low, so the larger parts come
            // first. Each part copies Currency and DecimalDigits and shows Currency as the visible
            // currency.
            for (int i = 0; i < remainder; i++)
            {
                results[i] = Money.CreateWithDefaults();
                results[i].InternalAmount = System.Convert.ToDecimal(high);
                results[i].Currency = Currency!;
                results[i].ConvertedCurrencies.CurrencyVisible = Currency;
                results[i].DecimalDigits = DecimalDigits;
            }

            for (int i = remainder; i < n; i++)
            {
                results[i] = Money.CreateWithDefaults();
                results[i].InternalAmount = System.Convert.ToDecimal(low);
                results[i].Currency = Currency;
                results[i].ConvertedCurrencies.CurrencyVisible = Currency;
                results[i].DecimalDigits = DecimalDigits;
            }

            return results;
        }

        /// <summary>
        /// Converts InternalAmount at ConversionDate. The result keeps CalculateAsDecrease, so it
        /// is negated once when read.
        /// </summary>
        public IMoney Convert(ICurrency toCurrency)
        {
            // Compares the two currency objects by reference; when they are the same, this
            // instance itself is returned, not a copy.
            if (Currency == toCurrency)
            {
                return this;
            }

            // The converter works on the raw InternalAmount; rounding happens only when the
            // result's Amount is read.
            var convertedCurrency = new CurrencyConverter(Currency, toCurrency).Convert(ConversionDate, InternalAmount);

            var result = Money.CreateWithDefaults();
            result.ConvertedCurrencies = SolreTro.DataTypes.ViewModel.ConvertedCurrencies.CreateWithDefaults();
            result.InternalAmount = convertedCurrency.Amount;
            result.Currency = toCurrency;
            result.ConvertedCurrencies.CurrencyVisible = toCurrency;
            result.CalculateAsDecrease = CalculateAsDecrease;

            return result;
        }

        /// <summary>
        /// Amount is computed, so changes to its inputs raise a separate notification for it;
        /// changes to Currency and DecimalDigits do not raise it here.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == nameof(InternalAmount) || propertyName == nameof(ConvertedCurrencies) || propertyName == nameof(CalculateAsDecrease))
            {
                RaisePropertyChanged(nameof(Amount));
            }
        }

        /// <summary>
        /// Static and public, so one setting applies to every Money in the process; when it is
        /// false, mixed-currency arithmetic and comparisons throw.
        /// </summary>
        public static bool AllowImplicitConversion = false;

        /// <summary>
        /// Matches by ProgrammaticId, so two null currencies also count as the same; otherwise it
        /// converts when allowed or throws InvalidOperationException.
        /// </summary>
        private IMoney ConvertOrCheck(ICurrency toCurrency)
        {
            if (Currency?.ProgrammaticId == toCurrency?.ProgrammaticId)
            {
                return this;
            }

            if (AllowImplicitConversion)
            {
                return Convert(toCurrency);
            }

            throw new InvalidOperationException(Properties.Resources.CurrencyCodeMismatch);
        }

        /// <summary>
        /// Rounds half away from zero: 2.345 with DecimalDigits 2 gives 2.35, and -2.345 gives
        /// -2.35; applyDecrease then flips the sign.
        /// </summary>
        private decimal CalculateAmount(decimal amount, bool applyDecrease = false)
        {
            decimal roundingValue = decimal.Round(amount, DecimalDigits, MidpointRounding.AwayFromZero);
            if (applyDecrease)
            {
                return -1 * roundingValue;
            }
            return roundingValue;
        }

        /// <summary>
        /// Equal when the currency ProgrammaticIds, raw InternalAmount and CalculateAsDecrease all
        /// match; DecimalDigits, ConvertedCurrencies and ConversionDate are ignored.
        /// </summary>
        public bool Equals([AllowNull] Money other)
        {
            if (ReferenceEquals(this, other))
                return true;

            if (other is null)
                return false;

            if (this.Currency?.ProgrammaticId != other.Currency?.ProgrammaticId)
                return false;

            return InternalAmount == other.InternalAmount && CalculateAsDecrease == other.CalculateAsDecrease;
        }
    }
}
