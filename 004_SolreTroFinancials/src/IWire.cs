using System.CodeDom.Compiler;
using SolreTro.DataTypes;
using SolreTro.Documents;

namespace SolreTro.Financials
{
    /// <summary>
    /// The generated entity interface for the <see cref="Wire"/> entity: a wire transfer.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IWire : IKeyedObjectBase, IBankItem, ICitableItem, ITransactionDetailItem
    {
    }
}
