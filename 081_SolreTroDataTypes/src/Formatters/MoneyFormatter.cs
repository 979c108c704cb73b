/*
 * Formats an IMoney amount as text, by default with the currency format C. The number format comes
 * from the visible converted currency when one is set, otherwise from the money's own currency,
 * and from the current culture when there is no currency at all. Generic mode replaces the
 * currency symbol with the money's currency code string.
 */
using System.Globalization;

namespace SolreTro.DataTypes.Formatters
{
    public class MoneyFormatter
    {
        private IMoney money;

        public MoneyFormatter(IMoney money)
        {
            this.money = money;
        }

        public string Format()
        {
            return this.Format(false);
        }

        public string Format(bool genericFormatter)
        {
            return this.Format("C", genericFormatter);
        }

        public string Format(string format)
        {
            return this.Format(format, false);
        }

        public string Format(string format, bool genericFormatter)
        {
            if (money.Currency is null)
            {
                // Without a currency, the converted currency is never consulted.
                return money.Amount.ToString(format, CultureInfo.CurrentCulture.NumberFormat);
            }

            if (genericFormatter)
            {
                if (money.ConvertedCurrencies?.CurrencyVisible?.NumberFormat is not null)
                {
                    // Clone gives a writable copy, so the symbol change stays local to this call
                    // and leaves the shared format unchanged.
                    var numberFormatInfo = (NumberFormatInfo)money.ConvertedCurrencies.CurrencyVisible.NumberFormat.GetNumberFormatInfo().Clone();
                    numberFormatInfo.CurrencySymbol = money.CurrencyCodeString;
                    return money.Amount.ToString(format, numberFormatInfo);
                }
                else
                {
                    var numberFormatInfo = (NumberFormatInfo)money.Currency.NumberFormat.GetNumberFormatInfo().Clone();
                    numberFormatInfo.CurrencySymbol = money.CurrencyCodeString;
                    return money.Amount.ToString(format, numberFormatInfo);
                }
            }
            else if (money.ConvertedCurrencies?.CurrencyVisible?.NumberFormat is not null)
            {
                return money.Amount.ToString(format, money.ConvertedCurrencies.CurrencyVisible.NumberFormat.GetNumberFormatInfo());
            }
            else
            {
                return money.Amount.ToString(format, money.Currency.NumberFormat.GetNumberFormatInfo());
            }
        }
    }
}
