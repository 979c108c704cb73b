using SolreTro.Annotations.Attributes;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using SolreTro.DataTypes;
using SolreTro.Documents;
using SolreTro.Entities;
using SolreTro.Project;
using System.ComponentModel;

namespace SolreTro.Financials
{
    /// <summary>
    /// The generated entity interface for the <see cref="BankStatement"/> entity.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IBankStatement : IKeyedObjectBase, ICitableItem, IUserCreatable
    {
        IFuzzyDateTimeOffset BeginDate { get; set; }

        IMoney BeginBalance { get; set; }

        IFuzzyDateTimeOffset CiteDate { get; set; }

        IMoney EndBalance { get; set; }

        IMoney TotalDeposits { get; set; }

        IMoney TotalWithdrawals { get; set; }

        bool Reconciled { get; set; }

        [Association(name: "BankStatement", otherKey: null, thisKey: null, IsForeignKey = true)]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name ="resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ShortName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", Description = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", Prompt = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        IBankAccount BankAccount { get; set; }

        [Association(name: "BankTransaction", otherKey: null, thisKey: null)]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType = typeof(Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name ="resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ShortName = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", Description = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", Prompt = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        ICollection<IBankTransaction> BankTransactions { get; set; }
    }
}
