using SolreTro.Annotations.Attributes;
using System.CodeDom.Compiler;
using SolreTro.DataTypes;
using SolreTro.Documents;
using SolreTro.Entities;
using SolreTro.Project;
using System.ComponentModel;

namespace SolreTro.Financials
{
    /// <summary>
    /// The generated entity interface for the <see cref="DepositItem"/> entity.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IDepositItem : IKeyedObjectBase, IBankItem, ICitableItem, ITransactionDetailItem, IUserCreatable
    {
        string CheckNumber { get; set; }

        IFuzzyDateTimeOffset CiteDate { get; set; }

        [Association(name: "DepositItem", otherKey: null, thisKey: null, IsForeignKey = true)]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource5AD2F860CEEBC20C5FF8AB78EE0625EC77C07A588BD792753159C04FE5EAE8A7", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resource5AD2F860CEEBC20C5FF8AB78EE0625EC77C07A588BD792753159C04FE5EAE8A7", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource5AD2F860CEEBC20C5FF8AB78EE0625EC77C07A588BD792753159C04FE5EAE8A7", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource5AD2F860CEEBC20C5FF8AB78EE0625EC77C07A588BD792753159C04FE5EAE8A7", ResourceType = typeof(Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name ="resource5AD2F860CEEBC20C5FF8AB78EE0625EC77C07A588BD792753159C04FE5EAE8A7", ShortName = "resource5AD2F860CEEBC20C5FF8AB78EE0625EC77C07A588BD792753159C04FE5EAE8A7", Description = "resource5AD2F860CEEBC20C5FF8AB78EE0625EC77C07A588BD792753159C04FE5EAE8A7", Prompt = "resource5AD2F860CEEBC20C5FF8AB78EE0625EC77C07A588BD792753159C04FE5EAE8A7", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        IDeposit Deposit { get; set; }
    }
}
