using SolreTro.Annotations.Attributes;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using SolreTro.DataTypes;
using SolreTro.Documents;
using SolreTro.Project;
using System.ComponentModel;
using SolreTro.Entities;

namespace SolreTro.Financials
{
    /// <summary>
    /// The generated entity interface for the <see cref="BankItem"/> entity.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IBankItem : IKeyedObjectBase, ICitableItem, ITransactionDetailItem
    {
        IMoney Amount { get; set; }

        string Payee { get; set; }

        string Memo { get; set; }

        string Payor { get; set; }

        [Association(name: "BankItem2", otherKey: null, thisKey: null, IsForeignKey = true)]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", ResourceType = typeof(Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name ="resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", ShortName = "resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", Description = "resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", Prompt = "resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        IBankItem BankItem1 { get; set; }
	
        [Association(name: "BankItem2", otherKey: null, thisKey: null)]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", ResourceType = typeof(Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name ="resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", ShortName = "resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", Description = "resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", Prompt = "resourceD72F688EF3B1A18B9713C7E88792AA03A9165A015DA018806506E7E56151CE9F", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        ICollection<IBankItem> BankItem2s { get; set; }

        [Association(name: "BankItem", otherKey: null, thisKey: null, IsForeignKey = true)]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name ="resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ShortName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", Description = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", Prompt = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        IBankAccount BankAccount { get; set; }

        string ABANumber { get; set; }

        string AccountNumber { get; set; }

        IMoney BadUnknownAmount { get; set; }
    }
}
