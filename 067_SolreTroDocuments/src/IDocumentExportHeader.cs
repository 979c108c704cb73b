using SolreTro.DataTypes;
using SolreTro.Annotations;
using SolreTro.Annotations.Attributes;
using System.ComponentModel.DataAnnotations;
using Annotations = SolreTro.Annotations.Attributes;
using ComponentModel = System.ComponentModel;
using Mail = System.Net.Mail;
using CodeDom = System.CodeDom;
using System.Collections.Generic;
using SolreTro.Drawing;
using Schema = System.ComponentModel.DataAnnotations.Schema;
using StringResources = SolreTro.Documents.Properties.Strings;

namespace SolreTro.Documents
{
    [CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IDocumentExportHeader : IKeyedObjectBase
    {
        string ExportOption
        {
            get; set;
        }

        string OtherOutputType
        {
            get; set;
        }

        IFuzzyDateTimeOffset ExportDate
        {
            get; set;
        }

        string OtherExportMethod
        {
            get; set;
        }

		[In8UIPropertyLabel(ResourceType = typeof(StringResources), ResourceName = "resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359"), In8UIColumnLabel(ResourceType = typeof(StringResources), ResourceName = "resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359"), In8UIPropertyDescription(ResourceType = typeof(StringResources), ResourceName = "resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359"), In8UIPropertyWatermark(ResourceType = typeof(StringResources), ResourceName = "resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359"), Annotations::Association("DocumentExportDocumentReference", null, null), ComponentModel::DataAnnotations.Display(Name = "resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359", ShortName = "resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359", Description = "resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359", Prompt = "resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(StringResources))]
        ICollection<IDocumentExportDocumentReference> DocumentExportDocumentReferences
        {
            get; set;
        }

		[In8UIPropertyLabel(ResourceType = typeof(StringResources), ResourceName = "resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78"), In8UIColumnLabel(ResourceType = typeof(StringResources), ResourceName = "resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78"), In8UIPropertyDescription(ResourceType = typeof(StringResources), ResourceName = "resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78"), In8UIPropertyWatermark(ResourceType = typeof(StringResources), ResourceName = "resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78"), Annotations::Association("DocumentExportTo", null, null), ComponentModel::DataAnnotations.Display(Name = "resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78", ShortName = "resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78", Description = "resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78", Prompt = "resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(StringResources))]
        ICollection<IDocumentExportTo> DocumentExportTos
        {
            get; set;
        }

		[In8UIPropertyLabel(ResourceType = typeof(StringResources), ResourceName = "resource5CBA32966AC51479B30B89397976BDD4978652D45C4C47A9D39C518BBF3B1727"), In8UIColumnLabel(ResourceType = typeof(StringResources), ResourceName = "resource5CBA32966AC51479B30B89397976BDD4978652D45C4C47A9D39C518BBF3B1727"), In8UIPropertyDescription(ResourceType = typeof(StringResources), ResourceName = "resource5CBA32966AC51479B30B89397976BDD4978652D45C4C47A9D39C518BBF3B1727"), In8UIPropertyWatermark(ResourceType = typeof(StringResources), ResourceName = "resource5CBA32966AC51479B30B89397976BDD4978652D45C4C47A9D39C518BBF3B1727"), Annotations::Association("DocumentExportHeader", null, null, IsForeignKey = true), ComponentModel::DataAnnotations.Display(Name = "resource5CBA32966AC51479B30B89397976BDD4978652D45C4C47A9D39C518BBF3B1727", ShortName = "resource5CBA32966AC51479B30B89397976BDD4978652D45C4C47A9D39C518BBF3B1727", Description = "resource5CBA32966AC51479B30B89397976BDD4978652D45C4C47A9D39C518BBF3B1727", Prompt = "resource5CBA32966AC51479B30B89397976BDD4978652D45C4C47A9D39C518BBF3B1727", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(StringResources))]
        IDocumentExportMethod DocumentExportMethod
        {
            get; set;
        }

		[In8UIPropertyLabel(ResourceType = typeof(StringResources), ResourceName = "resourceB29ECC8ABACCB3129C20F14FF19B93D5B4B563974BDC6F0026678532B8247FCB"), In8UIColumnLabel(ResourceType = typeof(StringResources), ResourceName = "resourceB29ECC8ABACCB3129C20F14FF19B93D5B4B563974BDC6F0026678532B8247FCB"), In8UIPropertyDescription(ResourceType = typeof(StringResources), ResourceName = "resourceB29ECC8ABACCB3129C20F14FF19B93D5B4B563974BDC6F0026678532B8247FCB"), In8UIPropertyWatermark(ResourceType = typeof(StringResources), ResourceName = "resourceB29ECC8ABACCB3129C20F14FF19B93D5B4B563974BDC6F0026678532B8247FCB"), Annotations::Association("DocumentExportHeader", null, null, IsForeignKey = true), ComponentModel::DataAnnotations.Display(Name = "resourceB29ECC8ABACCB3129C20F14FF19B93D5B4B563974BDC6F0026678532B8247FCB", ShortName = "resourceB29ECC8ABACCB3129C20F14FF19B93D5B4B563974BDC6F0026678532B8247FCB", Description = "resourceB29ECC8ABACCB3129C20F14FF19B93D5B4B563974BDC6F0026678532B8247FCB", Prompt = "resourceB29ECC8ABACCB3129C20F14FF19B93D5B4B563974BDC6F0026678532B8247FCB", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(StringResources))]
        IDocumentExportOutputType DocumentExportOutputType
        {
            get; set;
        }

		[In8UIPropertyLabel(ResourceType = typeof(StringResources), ResourceName = "resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78"), In8UIColumnLabel(ResourceType = typeof(StringResources), ResourceName = "resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78"), In8UIPropertyDescription(ResourceType = typeof(StringResources), ResourceName = "resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78"), In8UIPropertyWatermark(ResourceType = typeof(StringResources), ResourceName = "resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78"), Annotations::Association("DocumentExportHeader", null, null, IsForeignKey = true), ComponentModel::DataAnnotations.Display(Name = "resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78", ShortName = "resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78", Description = "resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78", Prompt = "resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(StringResources))]
        IDocumentExportTo DocumentExportTo
        {
            get; set;
        }

    }

}
