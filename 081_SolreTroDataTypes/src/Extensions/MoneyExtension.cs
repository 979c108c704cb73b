using System;
using System.Collections.Generic;
using System.Linq;

namespace SolreTro.DataTypes.Extensions
{
    public static class MoneyExtension
    {
        /// <summary>
        /// Returns a cached conversion for the target currency code, and otherwise converts at
        /// ConversionDate and adds the result to the list.
        /// </summary>
        public static IConvertedCurrency StoreConvertedCurrency(this IMoney money, ICurrency toCurrency)
        {
            // Only a null list is created here; with no ConvertedCurrencies at all the conversion
            // is returned without being kept.
            if (money.ConvertedCurrencies != null && money.ConvertedCurrencies.ConvertedCurrencyList == null)
            {
                money.ConvertedCurrencies.ConvertedCurrencyList = new List<IConvertedCurrency>();
            }

            IConvertedCurrency convertedCurrency = money.ConvertedCurrencies?.ConvertedCurrencyList.FirstOrDefault(o => o.Currency.Code == toCurrency.Code);
            if (convertedCurrency != null)
            {
                return convertedCurrency;
            }

            // Generate the cached value if it doesn't exist in the list
            ICurrencyConverter converter = new CurrencyConverter(money.Currency, toCurrency);
            converter.GetRate(money.ConversionDate);
            convertedCurrency = converter.Convert(money.ConversionDate, money.InternalAmount);
            money.ConvertedCurrencies?.ConvertedCurrencyList.Add(convertedCurrency);
            return convertedCurrency;
        }
    }
}
