using SolreTro.Annotations.Attributes;
using System.CodeDom.Compiler;
using SolreTro.DataTypes;
using System.Collections.Generic;
using System.ComponentModel;

namespace SolreTro.Financials
{
    /// <summary>
    /// The generated entity interface for the <see cref="CalculationMethod"/> entity.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface ICalculationMethod : IKeyedObjectBase, IMetadataItem
    {
        string Title { get; set; }

        string Description { get; set; }

        [Association(name: "BankAccount", otherKey: null, thisKey: null)]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name ="resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ShortName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", Description = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", Prompt = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        ICollection<IBankAccount> BankAccounts { get; set; }
    }
}
