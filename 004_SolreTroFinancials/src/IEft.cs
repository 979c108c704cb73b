using System.CodeDom.Compiler;
using SolreTro.DataTypes;
using SolreTro.Documents;

namespace SolreTro.Financials
{
    /// <summary>
    /// The generated entity interface for the <see cref="Eft"/> entity: an electronic funds transfer.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IEft : IKeyedObjectBase, IBankItem, ICitableItem, ITransactionDetailItem
    {
    }
}
