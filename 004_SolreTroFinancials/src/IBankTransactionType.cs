using SolreTro.Annotations.Attributes;
using System.CodeDom.Compiler;
using SolreTro.DataTypes;
using System.Collections.Generic;
using System.ComponentModel;

namespace SolreTro.Financials
{
    /// <summary>
    /// The generated entity interface for the <see cref="BankTransactionType"/> entity.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IBankTransactionType : IKeyedObjectBase, IMetadataItem
    {
        bool Increase { get; set; }

        [Association(name: "BankTransaction", otherKey: null, thisKey: null)]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType = typeof(Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name ="resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ShortName = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", Description = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", Prompt = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        ICollection<IBankTransaction> BankTransactions { get; set; }
    }
}
