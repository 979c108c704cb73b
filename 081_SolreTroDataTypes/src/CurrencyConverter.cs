/*
 * Holds the source and target currencies for a conversion; the constructor throws
 * ArgumentNullException if either is null, so both fields are always set afterwards.
 */
using System;
using SolreTro.DataTypes.Properties;

namespace SolreTro.DataTypes
{
    public partial class CurrencyConverter : ICurrencyConverter
    {
        private readonly ICurrency fromCurrency;

        private readonly ICurrency toCurrency;

        public CurrencyConverter(
            ICurrency fromCurrency,
            ICurrency toCurrency)
        {
            this.fromCurrency = fromCurrency ?? throw new ArgumentNullException(nameof(fromCurrency));
            this.toCurrency = toCurrency ?? throw new ArgumentNullException(nameof(toCurrency));
        }
    }
}
