using System;
using SolreTro.DataTypes.Properties;

namespace SolreTro.DataTypes
{
    public partial class CurrencyConverter
    {
        /// <summary>
        /// A currency converts to one of the same code at 1. The program keeps no table of exchange
        /// rates, so any other pair has no rate and throws.
        /// </summary>
        public decimal GetRate(DateTimeOffset asOn)
        {
            if (string.Equals(fromCurrency.Code, toCurrency.Code, StringComparison.OrdinalIgnoreCase))
            {
                return 1m;
            }

            throw new InvalidOperationException(Resources.CurrencyCodeMismatch);
        }

        /// <summary>
        /// The amount times the rate of <see cref="GetRate"/>, in the target currency.
        /// </summary>
        public IConvertedCurrency Convert(DateTimeOffset asOn, decimal amount)
        {
            var rate = GetRate(asOn);

            return new ConvertedAmount
            {
                Amount = amount * rate,
                Currency = toCurrency,
                Rate = rate
            };
        }

        private sealed class ConvertedAmount : IConvertedCurrency
        {
            public decimal Amount { get; set; }

            public ICurrency Currency { get; set; }

            public decimal Rate { get; set; }
        }
    }
}
