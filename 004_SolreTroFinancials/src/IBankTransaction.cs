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
    /// The generated entity interface for the <see cref="BankTransaction"/> entity.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IBankTransaction : IKeyedObjectBase, ICitableItem, ISummaryMoneyObject, IUserCreatable
    {
        string CheckNumber { get; set; }

        IFuzzyDateTimeOffset CiteDate { get; set; }

        IMoney Amount { get; set; }

        [Association(name: "BankTransaction", otherKey: null, thisKey: null, IsForeignKey = true)]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name ="resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ShortName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", Description = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", Prompt = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        IBankAccount BankAccount { get; set; }
	
        [Association(name: "BankTransaction", otherKey: null, thisKey: null, IsForeignKey = true)]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A", ResourceType = typeof(Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name ="resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A", ShortName = "resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A", Description = "resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A", Prompt = "resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        IBankStatement BankStatement { get; set; }

        [Association(name: "BankTransaction", otherKey: null, thisKey: null, IsForeignKey = true)]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource33C89244C6B4C7A97927F54DB2D11E3FAA07F70AEEC1E666943FAEFCF186D45B", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resource33C89244C6B4C7A97927F54DB2D11E3FAA07F70AEEC1E666943FAEFCF186D45B", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource33C89244C6B4C7A97927F54DB2D11E3FAA07F70AEEC1E666943FAEFCF186D45B", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource33C89244C6B4C7A97927F54DB2D11E3FAA07F70AEEC1E666943FAEFCF186D45B", ResourceType = typeof(Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name ="resource33C89244C6B4C7A97927F54DB2D11E3FAA07F70AEEC1E666943FAEFCF186D45B", ShortName = "resource33C89244C6B4C7A97927F54DB2D11E3FAA07F70AEEC1E666943FAEFCF186D45B", Description = "resource33C89244C6B4C7A97927F54DB2D11E3FAA07F70AEEC1E666943FAEFCF186D45B", Prompt = "resource33C89244C6B4C7A97927F54DB2D11E3FAA07F70AEEC1E666943FAEFCF186D45B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        IBankTransactionType BankTransactionType { get; set; }

        [Association(name: "TransactionDetailItem", otherKey: null, thisKey: null)]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource5696D903FACBB6E1469935D4293FE88F288142BDBFB7D4E3D5DC36285FDBC5B8", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resource5696D903FACBB6E1469935D4293FE88F288142BDBFB7D4E3D5DC36285FDBC5B8", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource5696D903FACBB6E1469935D4293FE88F288142BDBFB7D4E3D5DC36285FDBC5B8", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource5696D903FACBB6E1469935D4293FE88F288142BDBFB7D4E3D5DC36285FDBC5B8", ResourceType = typeof(Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name ="resource5696D903FACBB6E1469935D4293FE88F288142BDBFB7D4E3D5DC36285FDBC5B8", ShortName = "resource5696D903FACBB6E1469935D4293FE88F288142BDBFB7D4E3D5DC36285FDBC5B8", Description = "resource5696D903FACBB6E1469935D4293FE88F288142BDBFB7D4E3D5DC36285FDBC5B8", Prompt = "resource5696D903FACBB6E1469935D4293FE88F288142BDBFB7D4E3D5DC36285FDBC5B8", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        ICollection<ITransactionDetailItem> TransactionDetailItems { get; set; }
        string AccountNumberDisplayDescription { get; }
    }
}
