using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.Model;
using SolreTro.Documents.Model.Properties;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Documents.Model
{
    /// <summary>
    /// This stores a final transaction of data after extraction
    /// </summary>
    [In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0B13524C960CB263C583CF9739C13A9BCE9E97A9CDF33134F78A0456C0955C21))]
    [In8UISingularName(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0B13524C960CB263C583CF9739C13A9BCE9E97A9CDF33134F78A0456C0955C21))]
    [In8UIPluralName(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceF6DACB63AB6DAD9A926F19800875B40FC0E3937234E0FA59394986C250A6EC4B))]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentExport : KeyedObjectBase, IDocumentExport
    {
        /// <summary>
        /// Description of the document export
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA))]
        [Display(Name = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ShortName = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), Description = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), Prompt = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public string Description { get; set; }

        /// <summary>
        /// Contains the associcated DocumentManager
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource23F8ED80339D396EA4C820BE5B7C0A5CB4629B97C20D1F6101B25E9336D61A1F))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource23F8ED80339D396EA4C820BE5B7C0A5CB4629B97C20D1F6101B25E9336D61A1F))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource23F8ED80339D396EA4C820BE5B7C0A5CB4629B97C20D1F6101B25E9336D61A1F))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource23F8ED80339D396EA4C820BE5B7C0A5CB4629B97C20D1F6101B25E9336D61A1F))]
        [Display(Name = nameof(Strings.resource23F8ED80339D396EA4C820BE5B7C0A5CB4629B97C20D1F6101B25E9336D61A1F), ShortName = nameof(Strings.resource23F8ED80339D396EA4C820BE5B7C0A5CB4629B97C20D1F6101B25E9336D61A1F), Description = nameof(Strings.resource23F8ED80339D396EA4C820BE5B7C0A5CB4629B97C20D1F6101B25E9336D61A1F), Prompt = nameof(Strings.resource23F8ED80339D396EA4C820BE5B7C0A5CB4629B97C20D1F6101B25E9336D61A1F), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public virtual IItemKeyContainer DocumentManager { get; set; }

        /// <summary>
        /// Contains the associcated DocumentExportTos
        /// </summary>
        [Association("DocumentExportTo", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78))]
        [Display(Name = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), ShortName = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), Description = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), Prompt = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public virtual ICollection<IDocumentExportTo> DocumentExportTos { get; set; }

        /// <summary>
        /// Creates new DocumentExport with default values. Calling SetDefaults will overwrite existing values.
        /// </summary>
        public static DocumentExport CreateWithDefaults()
        {
            DocumentExport result = new DocumentExport();
            result.SetDefaults();
            return result;
        }

        /// <summary>
        /// Sets default values on initialized properties, recursively. Existing values may be overwritten.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
        
            this.DocumentExportTos = new Collection<IDocumentExportTo>();
        }
    }
}
