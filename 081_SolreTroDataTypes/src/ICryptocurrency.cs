/*
 * Describes a cryptocurrency address: its type, current balance, and counts of incoming and
 * outgoing transactions.
 */
namespace SolreTro.DataTypes
{
    public interface ICryptocurrency
    {
        string Address { get; set; }
        string CryptocurrencyType { get; set; }
        decimal CurrentBalance { get; set; }
        int TotalTransactionsIn { get; set; }
        int TotalTransactionsOut { get; set; }
    }
}
