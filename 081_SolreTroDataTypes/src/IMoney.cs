/*
 * Monetary amount tied to a currency, comparable through both generic and non-generic IComparable.
 * Convert yields an IMoney in another currency. A bare ToString() call binds to the parameterless
 * overload, not the one whose format defaults to "C", because C# prefers a candidate that omits no
 * optional parameters.
 */
using System;

namespace SolreTro.DataTypes
{
    public interface IMoney : IComparable<IMoney>, IComparable
    {
        decimal Amount { get; }
        bool CalculateAsDecrease { get; set; }
        DateTimeOffset ConversionDate { get; set; }
        ICurrency Currency { get; set; }
        string CurrencyCodeString { get; }
        IConvertedCurrencies ConvertedCurrencies { get; set; }
        string CurrencyName { get; }
        string CurrencySymbol { get; }
        int DecimalDigits { get; set; }
        decimal InternalAmount { get; set; }
        decimal InternalDecimalAmount { get; }
        string StringFormat { get; }
        decimal TruncatedAmount { get; }
        IMoney Convert(ICurrency toCurrency);
        string ToString();
        string ToString(string format = "C", bool genericFormatter = false);
        string ToString(bool genericFormatter);
    }
}
