using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace SolreTro.DataTypes.ViewModel
{
    /// <summary>
    /// Represents a view model for the <see cref="NumberFormatInfo"/> class.
    /// </summary>
    public class NumberFormatInfo: KeyedObjectBase, IFormatProvider, INumberFormatInfo
    {
        /// <summary>
        /// The instance.
        /// </summary>
        private System.Globalization.NumberFormatInfo numberFormatInfo;

        /// <summary>
        /// Creates a new instance of <see cref="NumberFormatInfo"/> view model.
        /// </summary>
        public NumberFormatInfo(): this(new System.Globalization.NumberFormatInfo())
        {
        }

        /// <summary>
        /// Creates a new instance of <see cref="NumberFormatInfo"/> view model.
        /// </summary>
        public NumberFormatInfo(System.Globalization.NumberFormatInfo numberFormatInfo)
        {
            // The wrapped instance is kept by reference, not copied, so every setter below writes
            // straight into the object passed in, and any other holder of it sees the change.
            this.numberFormatInfo = numberFormatInfo;
        }

        /// <summary>
        /// Gets the current <see cref="NumberFormatInfo"/> view model.
        /// </summary>
        public static System.Globalization.NumberFormatInfo CurrentInfo { get { return System.Globalization.NumberFormatInfo.CurrentInfo; } }

        /// <summary>
        /// returns the Invariant <see cref="NumberFormatInfo"/> view model.
        /// </summary>
        public static System.Globalization.NumberFormatInfo InvariantInfo { get { return System.Globalization.NumberFormatInfo.InvariantInfo; } }


        /// <summary>
        /// Gets and sets negative infinity symbol.
        /// </summary>
        public string NegativeInfinitySymbol
        {
            // All setters here forward to the wrapped instance; if it was made read-only (see
            // IsReadOnly), the framework setter throws InvalidOperationException rather than
            // ignoring the value.
            get { return numberFormatInfo.NegativeInfinitySymbol; }
            set { numberFormatInfo.NegativeInfinitySymbol = value; }
        }

        /// <summary>
        /// gets and sets negitave sign value.
        /// </summary>
        public string NegativeSign
        {
            get { return numberFormatInfo.NegativeSign; }
            set { numberFormatInfo.NegativeSign = value; }
        }

        /// <summary>
        /// gets and sets number decimal digits.
        /// </summary>
        public int NumberDecimalDigits
        {
            // The framework only accepts 0 to 99 here and throws ArgumentOutOfRangeException
            // outside that range; the same rule holds for the other DecimalDigits properties.
            get { return numberFormatInfo.NumberDecimalDigits; }
            set { numberFormatInfo.NumberDecimalDigits = value; }
        }

        /// <summary>
        /// gets and sets number decimal seperator. 
        /// </summary>
        public string NumberDecimalSeparator
        {
            get { return numberFormatInfo.NumberDecimalSeparator; }
            set { numberFormatInfo.NumberDecimalSeparator = value; }
        }

        /// <summary>
        /// gets and sets number group seperator.
        /// </summary>
        public string NumberGroupSeparator
        {
            get { return numberFormatInfo.NumberGroupSeparator; }
            set { numberFormatInfo.NumberGroupSeparator = value; }
        }

        /// <summary>
        /// gets and sets currency positive patterns.
        /// </summary>
        public int CurrencyPositivePattern
        {
            // Pattern values are indexes into fixed framework pattern lists, and an out-of-range
            // index throws instead of being clamped.
            get { return numberFormatInfo.CurrencyPositivePattern; }
            set { numberFormatInfo.CurrencyPositivePattern = value; }
        }

        /// <summary>
        /// gets and sets positive infinity symbol. 
        /// </summary>
        public string PositiveInfinitySymbol
        {
            get { return numberFormatInfo.PositiveInfinitySymbol; }
            set { numberFormatInfo.PositiveInfinitySymbol = value; }
        }

        /// <summary>
        /// gets and sets positive sign.
        /// </summary>
        public string PositiveSign
        {
            get { return numberFormatInfo.PositiveSign; }
            set { numberFormatInfo.PositiveSign = value; }
        }

        /// <summary>
        /// gets and sets percentage decimal digits.
        /// </summary>
        public int PercentDecimalDigits
        {
            get { return numberFormatInfo.PercentDecimalDigits; }
            set { numberFormatInfo.PercentDecimalDigits = value; }
        }

        /// <summary>
        /// gets and sets percentage decimal seperator.
        /// </summary>
        public string PercentDecimalSeparator
        {
            get { return numberFormatInfo.PercentDecimalSeparator; }
            set { numberFormatInfo.PercentDecimalSeparator = value; }
        }

        /// <summary>
        /// gets and sets percentage group seperator.
        /// </summary>
        public string PercentGroupSeparator
        {
            get { return numberFormatInfo.PercentGroupSeparator; }
            set { numberFormatInfo.PercentGroupSeparator = value; }
        }

        /// <summary>
        /// gets and sets percent symbol.
        /// </summary>
        public string PercentSymbol
        {
            get { return numberFormatInfo.PercentSymbol; }
            set { numberFormatInfo.PercentSymbol = value; }
        }

        /// <summary>
        /// gets and sets percent-mille-symbol.
        /// </summary>
        public string PerMilleSymbol
        {
            get { return numberFormatInfo.PerMilleSymbol; }
            set { numberFormatInfo.PerMilleSymbol = value; }
        }

        /// <summary>
        /// gets and sets percentage negative patterns.
        /// </summary>
        public int PercentNegativePattern
        {
            get { return numberFormatInfo.PercentNegativePattern; }
            set { numberFormatInfo.PercentNegativePattern = value; }
        }

        /// <summary>
        /// gets and sets percentage positive pattern.
        /// </summary>
        public int PercentPositivePattern
        {
            get { return numberFormatInfo.PercentPositivePattern; }
            set { numberFormatInfo.PercentPositivePattern = value; }
        }

        /// <summary>
        /// gets and sets number negative patterns.
        /// </summary>
        public int NumberNegativePattern
        {
            get { return numberFormatInfo.NumberNegativePattern; }
            set { numberFormatInfo.NumberNegativePattern = value; }
        }

        /// <summary>
        /// gets and sets currency negative pattern.
        /// </summary>
        public int CurrencyNegativePattern
        {
            get { return numberFormatInfo.CurrencyNegativePattern; }
            set { numberFormatInfo.CurrencyNegativePattern = value; }
        }

        /// <summary>
        /// gets and sets NaN symbol.
        /// </summary>
        public string NaNSymbol
        {
            get { return numberFormatInfo.NaNSymbol; }
            set { numberFormatInfo.NaNSymbol = value; }
        }

        /// <summary>
        /// gets and sets currency symbol.
        /// </summary>
        public string CurrencySymbol
        {
            get { return numberFormatInfo.CurrencySymbol; }
            set { numberFormatInfo.CurrencySymbol = value; }
        }

        /// <summary>
        /// gets and sets currency group seperator.
        /// </summary>
        public string CurrencyGroupSeparator
        {
            get { return numberFormatInfo.CurrencyGroupSeparator; }
            set { numberFormatInfo.CurrencyGroupSeparator = value; }
        }

        /// <summary>
        /// gets and sets percentage group size.
        /// </summary>
        public int[] PercentGroupSizes
        {
            // Group sizes apply from the right of the number; for example { 3, 2 } formats 1234567
            // as 12,34,567, with the last size repeating for the remaining digits.
            get { return numberFormatInfo.PercentGroupSizes; }
            set { numberFormatInfo.PercentGroupSizes = value; }
        }

        /// <summary>
        /// gets and sets number group size.
        /// </summary>
        public int[] NumberGroupSizes
        {
            get { return numberFormatInfo.NumberGroupSizes; }
            set { numberFormatInfo.NumberGroupSizes = value; }
        }

        /// <summary>
        /// gets and sets currency group size.
        /// </summary>
        public int[] CurrencyGroupSizes
        {
            get { return numberFormatInfo.CurrencyGroupSizes; }
            set { numberFormatInfo.CurrencyGroupSizes = value; }
        }

        /// <summary>
        /// returns whether of not this instance is read-only.
        /// </summary>
        public bool IsReadOnly { get { return numberFormatInfo.IsReadOnly; } }

        /// <summary>
        /// gets and sets currency decimal seperator.
        /// </summary>
        public string CurrencyDecimalSeparator
        {
            get { return numberFormatInfo.CurrencyDecimalSeparator; }
            set { numberFormatInfo.CurrencyDecimalSeparator = value; }
        }

        /// <summary>
        /// gets and sets currency decimal digits.
        /// </summary>
        public int CurrencyDecimalDigits
        {
            get { return numberFormatInfo.CurrencyDecimalDigits; }
            set { numberFormatInfo.CurrencyDecimalDigits = value; }
        }

        /// <summary>
        /// gets and sets an array of native digit strings.
        /// </summary>
        [ComVisible(false)]
        public string[] NativeDigits
        {
            get { return numberFormatInfo.NativeDigits; }
            set { numberFormatInfo.NativeDigits = value; }
        }

        /// <summary>
        /// gets and sets digit shape.
        /// </summary>
        [ComVisible(false)]
        public DigitShapes DigitSubstitution
        {
            get { return numberFormatInfo.DigitSubstitution; }
            set { numberFormatInfo.DigitSubstitution = value; }
        }

        /// <summary>
        /// returns the <see cref="NumberFormatInfo"/> instance.
        /// </summary>
        /// <param name="formatProvider">the format provider</param>
        public static System.Globalization.NumberFormatInfo GetInstance(IFormatProvider formatProvider)
        {
            // Static members return the framework type, not this wrapper, so values they produce
            // carry no notifications and are not KeyedObjectBase instances.
            return System.Globalization.NumberFormatInfo.GetInstance(formatProvider);
        }

        /// <summary>
        /// returns a read only version of <see cref="NumberFormatInfo"/>
        /// </summary>
        /// <param name="nfi">the <see cref="NumberFormatInfo"/> instance</param>
        public static System.Globalization.NumberFormatInfo ReadOnly(System.Globalization.NumberFormatInfo nfi)
        {
            return System.Globalization.NumberFormatInfo.ReadOnly(nfi);
        }

        /// <summary>
        /// returns the <see cref="NumberFormatInfo"/> instance.
        /// </summary>
        public System.Globalization.NumberFormatInfo GetNumberFormatInfo()
        {
            // The live inner instance is returned, so edits made through it bypass this wrapper.
            return numberFormatInfo;
        }

        /// <summary>
        /// returns a cloned instance of the <see cref="NumberFormatInfo"/> instance.
        /// </summary>
        public object Clone()
        {
            // Clone copies the inner instance and returns the framework type, not a new wrapper;
            // the framework makes the clone writable even when the source is read-only.
            return numberFormatInfo.Clone();
        }

        /// <summary>
        /// gets culture specific format.
        /// </summary>
        /// <param name="formatType">the type to be formatted</param>
        public object GetFormat(Type formatType)
        {
            // Formatting calls handed this wrapper as an IFormatProvider are answered by the inner
            // instance, so the settings above take effect.
            return numberFormatInfo.GetFormat(formatType);
        }
    }
}
