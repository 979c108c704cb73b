/*
 * Gives a rate, or converts an amount, as of a given moment.
 */
using System;
using SolreTro.DataTypes;

namespace SolreTro.DataTypes
{
    public interface ICurrencyConverter
    {
        decimal GetRate(DateTimeOffset asOn);
        IConvertedCurrency Convert(DateTimeOffset asOn, decimal amount);
    }
}
