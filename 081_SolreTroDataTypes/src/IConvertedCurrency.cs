/*
 * One conversion result: an amount, its currency and a rate.
 */
namespace SolreTro.DataTypes
{
    public interface IConvertedCurrency
    {
        decimal Amount { get; set; }
        ICurrency Currency { get; set; }
        decimal Rate { get; set; }
    }
}
