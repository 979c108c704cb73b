/*
 * Keyed set of conversion results, plus a currency marked as visible.
 */
using System.Collections.Generic;

namespace SolreTro.DataTypes
{
    public interface IConvertedCurrencies : IKeyedObjectBase
    {
        ICollection<IConvertedCurrency> ConvertedCurrencyList { get; set; }

        ICurrency CurrencyVisible { get; set; }
    }
}
