using SolreTro.Annotations.Attributes;
using System.CodeDom.Compiler;
using SolreTro.DataTypes;
using SolreTro.Documents;
using SolreTro.Entities;
using SolreTro.Project;

namespace SolreTro.Financials
{
    /// <summary>
    /// The generated entity interface for the <see cref="Check"/> entity.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface ICheck : IKeyedObjectBase, IBankItem, ICitableItem, ITransactionDetailItem, IUserCreatable
    {
        string CheckNumber { get; set; }

        IFuzzyDateTimeOffset CiteDate { get; set; }
    }
}
