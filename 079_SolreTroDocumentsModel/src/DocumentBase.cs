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
    /// The base class for all documents
    /// </summary>
    [In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceB8BD3438435B6E82B7AA0A74DDC6B5BA3CE4BEA0E47A5AED1B1915561F04BB36))]
    [In8UISingularName(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceB8BD3438435B6E82B7AA0A74DDC6B5BA3CE4BEA0E47A5AED1B1915561F04BB36))]
    [In8UIPluralName(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource24874FBDF6041503F1228185FCB5C73354FB1ADCE2557DB558B0565DFB69A477))]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentBase : In8File, IDocumentBase
    {
        /// <summary>
        /// This is the first pages item key value
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceFD131ADFFD3A5196FA567AEB6B1014C08A15698BC45857D1A1F9C0C7C5AD85C3))]
        [Display(Name = nameof(Strings.resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B), ShortName = nameof(Strings.resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B), Description = nameof(Strings.resource978549E07A8E4F23DCBCC20F85E04BC1B070B4F1800C92C19F9EE741679EB82B), Prompt = nameof(Strings.resourceFD131ADFFD3A5196FA567AEB6B1014C08A15698BC45857D1A1F9C0C7C5AD85C3), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public string FirstPageItemKeyValue { get; set; }

        /// <summary>
        /// This is the last pages item key value
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceF9B58A08E24A396623D9A17778A604D69E098A3A417ABC19C0023B0235AC734A))]
        [Display(Name = nameof(Strings.resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748), ShortName = nameof(Strings.resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748), Description = nameof(Strings.resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748), Prompt = nameof(Strings.resourceF9B58A08E24A396623D9A17778A604D69E098A3A417ABC19C0023B0235AC734A), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public string LastPageItemKeyValue { get; set; }

        /// <summary>
        /// Is the total page count for the document
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0AE47F952B6653B23A13846455E21B38F2276D6BF645633992D78290360FE821))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A))]
        [Display(Name = nameof(Strings.resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A), ShortName = nameof(Strings.resource0AE47F952B6653B23A13846455E21B38F2276D6BF645633992D78290360FE821), Description = nameof(Strings.resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A), Prompt = nameof(Strings.resourceEC12D94E7BB14807A0556B8DDCB25624B4F135C50F3FCA93E46343D5BBAC157A), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public int PageCount { get; set; }

        /// <summary>
        /// Contains the associcated Pages
        /// </summary>
        [Association("Page", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153))]
        [Display(Name = nameof(Strings.resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153), ShortName = nameof(Strings.resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153), Description = nameof(Strings.resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153), Prompt = nameof(Strings.resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public virtual ICollection<IDocumentPage> Pages { get; set; }

        /// <summary>
        /// Contains the associcated DocumentExportDocumentReferences
        /// </summary>
        [Association("DocumentExportDocumentReference", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource1990D8A1FA54CE8CB2F0B228C5725FE27B1FB039104438DD8F4A21813C023868))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource1990D8A1FA54CE8CB2F0B228C5725FE27B1FB039104438DD8F4A21813C023868))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource1990D8A1FA54CE8CB2F0B228C5725FE27B1FB039104438DD8F4A21813C023868))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource1990D8A1FA54CE8CB2F0B228C5725FE27B1FB039104438DD8F4A21813C023868))]
        [Display(Name = nameof(Strings.resource1990D8A1FA54CE8CB2F0B228C5725FE27B1FB039104438DD8F4A21813C023868), ShortName = nameof(Strings.resource1990D8A1FA54CE8CB2F0B228C5725FE27B1FB039104438DD8F4A21813C023868), Description = nameof(Strings.resource1990D8A1FA54CE8CB2F0B228C5725FE27B1FB039104438DD8F4A21813C023868), Prompt = nameof(Strings.resource1990D8A1FA54CE8CB2F0B228C5725FE27B1FB039104438DD8F4A21813C023868), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public virtual ICollection<DocumentExportDocumentReference> DocumentExportDocumentReferences { get; set; }

        /// <summary>
        /// Contains the associcated DocumentSourceType
        /// </summary>
        [Association("DocumentBase", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceBECFD5C93FC0DFEDEE3429C0163CB380689B25AD12E6B5CE65EC1A0BECF3B3EF))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceBECFD5C93FC0DFEDEE3429C0163CB380689B25AD12E6B5CE65EC1A0BECF3B3EF))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0B3966E255ED1C9D41E7361769010F791F5814D32A532FE889A16A2876726540))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceBECFD5C93FC0DFEDEE3429C0163CB380689B25AD12E6B5CE65EC1A0BECF3B3EF))]
        [Display(Name = nameof(Strings.resourceBECFD5C93FC0DFEDEE3429C0163CB380689B25AD12E6B5CE65EC1A0BECF3B3EF), ShortName = nameof(Strings.resourceBECFD5C93FC0DFEDEE3429C0163CB380689B25AD12E6B5CE65EC1A0BECF3B3EF), Description = nameof(Strings.resource0B3966E255ED1C9D41E7361769010F791F5814D32A532FE889A16A2876726540), Prompt = nameof(Strings.resourceBECFD5C93FC0DFEDEE3429C0163CB380689B25AD12E6B5CE65EC1A0BECF3B3EF), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public virtual IDocumentSourceType DocumentSourceType { get; set; }

        /// <summary>
        /// Contains the associcated ParentDigitalFile
        /// </summary>
        [Association("ChildDigitalFile", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473))]
        [Display(Name = nameof(Strings.resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473), ShortName = nameof(Strings.resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473), Description = nameof(Strings.resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473), Prompt = nameof(Strings.resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public override IIn8File ParentDigitalFile { get; set; }

        /// <summary>
        /// Contains the associcated ChildDigitalFiles
        /// </summary>
        [Association("ChildDigitalFile", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F))]
        [Display(Name = nameof(Strings.resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F), ShortName = nameof(Strings.resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F), Description = nameof(Strings.resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F), Prompt = nameof(Strings.resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public override ICollection<IIn8File> ChildDigitalFiles { get; set; }

        /// <summary>
        /// Creates new DocumentBase with default values. Calling SetDefaults will overwrite existing values.
        /// </summary>
        public static DocumentBase CreateWithDefaults()
        {
            DocumentBase result = new DocumentBase();
            result.SetDefaults();
            return result;
        }

        /// <summary>
        /// Sets default values on initialized properties, recursively. Existing values may be overwritten.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
        
            this.Pages = new Collection<IDocumentPage>();
            this.DocumentExportDocumentReferences = new Collection<DocumentExportDocumentReference>();
            this.ChildDigitalFiles = new Collection<IIn8File>();
        }
    }
}
