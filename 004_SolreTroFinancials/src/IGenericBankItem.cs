using System.CodeDom.Compiler;
using SolreTro.DataTypes;
using SolreTro.Documents;

namespace SolreTro.Financials
{
    /// <summary>
    /// The generated entity interface for the <see cref="GenericBankItem"/> entity: a bank item of no more specific kind.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IGenericBankItem : IKeyedObjectBase, IBankItem, ICitableItem, ITransactionDetailItem
    {
    }
}
