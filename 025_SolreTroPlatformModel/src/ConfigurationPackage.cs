#nullable enable
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Model;
using SolreTro.Platform.Model.Properties;
using System.CodeDom.Compiler;
using Display = System.ComponentModel.DataAnnotations.DisplayAttribute;

namespace SolreTro.Platform.Model
{
    [In8UIClassDescription(ResourceName = nameof(Strings.resource521A4BA6C273C9FAEB360CCE4E046E34AAE228093D69F4D9F611FD539CCE3205), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.resource521A4BA6C273C9FAEB360CCE4E046E34AAE228093D69F4D9F611FD539CCE3205), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.resourceA7CDFAA20144330493030E58B1270399B8171D4E2D70E680E8CA2FDD31B94D10), ResourceType = typeof(Strings))]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ConfigurationPackage : KeyedObjectBase,
        IConfigurationPackage
    {
        [AssociationAttribute("ConfigurationPackage", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D), ShortName = nameof(Strings.resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D), Description = nameof(Strings.resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D), Prompt = nameof(Strings.resource95E48D98F26124E5E9CAD7BA2FCFC26211ADD145547E5725518FB05F4708584D), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public virtual IEnterprise? Enterprise
        {
            get;
            set;
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource5B3F48451619F556D17C19E3CD8FC642308E4FBA728D10EAB47BAED39AAAB67B), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource5B3F48451619F556D17C19E3CD8FC642308E4FBA728D10EAB47BAED39AAAB67B), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource5B3F48451619F556D17C19E3CD8FC642308E4FBA728D10EAB47BAED39AAAB67B), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource5B3F48451619F556D17C19E3CD8FC642308E4FBA728D10EAB47BAED39AAAB67B), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource5B3F48451619F556D17C19E3CD8FC642308E4FBA728D10EAB47BAED39AAAB67B), ShortName = nameof(Strings.resource5B3F48451619F556D17C19E3CD8FC642308E4FBA728D10EAB47BAED39AAAB67B), Description = nameof(Strings.resource5B3F48451619F556D17C19E3CD8FC642308E4FBA728D10EAB47BAED39AAAB67B), Prompt = nameof(Strings.resource5B3F48451619F556D17C19E3CD8FC642308E4FBA728D10EAB47BAED39AAAB67B), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public string? ExtendedObjectVisitorTypeName
        {
            get;
            set;
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceC507C9F85EF225DD37C3650459250B4801B4F7385D6DBEE5CD5F24E704029224), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceC507C9F85EF225DD37C3650459250B4801B4F7385D6DBEE5CD5F24E704029224), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceC507C9F85EF225DD37C3650459250B4801B4F7385D6DBEE5CD5F24E704029224), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceC507C9F85EF225DD37C3650459250B4801B4F7385D6DBEE5CD5F24E704029224), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resourceC507C9F85EF225DD37C3650459250B4801B4F7385D6DBEE5CD5F24E704029224), ShortName = nameof(Strings.resourceC507C9F85EF225DD37C3650459250B4801B4F7385D6DBEE5CD5F24E704029224), Description = nameof(Strings.resourceC507C9F85EF225DD37C3650459250B4801B4F7385D6DBEE5CD5F24E704029224), Prompt = nameof(Strings.resourceC507C9F85EF225DD37C3650459250B4801B4F7385D6DBEE5CD5F24E704029224), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public string? ManufacturerName
        {
            get;
            set;
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource604A34188EB1123261726CA3B15D20B42F1BD5F4AC5070AA10A17ECD00FE6F67), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource604A34188EB1123261726CA3B15D20B42F1BD5F4AC5070AA10A17ECD00FE6F67), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource604A34188EB1123261726CA3B15D20B42F1BD5F4AC5070AA10A17ECD00FE6F67), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource604A34188EB1123261726CA3B15D20B42F1BD5F4AC5070AA10A17ECD00FE6F67), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource604A34188EB1123261726CA3B15D20B42F1BD5F4AC5070AA10A17ECD00FE6F67), ShortName = nameof(Strings.resource604A34188EB1123261726CA3B15D20B42F1BD5F4AC5070AA10A17ECD00FE6F67), Description = nameof(Strings.resource604A34188EB1123261726CA3B15D20B42F1BD5F4AC5070AA10A17ECD00FE6F67), Prompt = nameof(Strings.resource604A34188EB1123261726CA3B15D20B42F1BD5F4AC5070AA10A17ECD00FE6F67), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public string? ManufacturerUrl
        {
            get;
            set;
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045), ShortName = nameof(Strings.resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045), Description = nameof(Strings.resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045), Prompt = nameof(Strings.resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public virtual IMetadata? Metadata
        {
            get;
            set;
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceA5AC8462ABA113F00684BD75FE9430BB2E232285D3E0FC58AD8FFE86023D8F6F), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceA5AC8462ABA113F00684BD75FE9430BB2E232285D3E0FC58AD8FFE86023D8F6F), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceA5AC8462ABA113F00684BD75FE9430BB2E232285D3E0FC58AD8FFE86023D8F6F), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceA5AC8462ABA113F00684BD75FE9430BB2E232285D3E0FC58AD8FFE86023D8F6F), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resourceA5AC8462ABA113F00684BD75FE9430BB2E232285D3E0FC58AD8FFE86023D8F6F), ShortName = nameof(Strings.resourceA5AC8462ABA113F00684BD75FE9430BB2E232285D3E0FC58AD8FFE86023D8F6F), Description = nameof(Strings.resourceA5AC8462ABA113F00684BD75FE9430BB2E232285D3E0FC58AD8FFE86023D8F6F), Prompt = nameof(Strings.resourceA5AC8462ABA113F00684BD75FE9430BB2E232285D3E0FC58AD8FFE86023D8F6F), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public string? MetadataFactoryTypeName
        {
            get;
            set;
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50), ShortName = nameof(Strings.resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50), Description = nameof(Strings.resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50), Prompt = nameof(Strings.resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public string? Name
        {
            get;
            set;
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource4E818C7471861DF2A2D83CCCE71274BF2977A80B586C357838E396AB7ABDEF52), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource4E818C7471861DF2A2D83CCCE71274BF2977A80B586C357838E396AB7ABDEF52), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource4E818C7471861DF2A2D83CCCE71274BF2977A80B586C357838E396AB7ABDEF52), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource4E818C7471861DF2A2D83CCCE71274BF2977A80B586C357838E396AB7ABDEF52), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource4E818C7471861DF2A2D83CCCE71274BF2977A80B586C357838E396AB7ABDEF52), ShortName = nameof(Strings.resource4E818C7471861DF2A2D83CCCE71274BF2977A80B586C357838E396AB7ABDEF52), Description = nameof(Strings.resource4E818C7471861DF2A2D83CCCE71274BF2977A80B586C357838E396AB7ABDEF52), Prompt = nameof(Strings.resource4E818C7471861DF2A2D83CCCE71274BF2977A80B586C357838E396AB7ABDEF52), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public string? PackageFileUri
        {
            get;
            set;
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource6619D74C9304798FE28E74754A62FC588BE1880D0427945D0C5D96E410838EAC), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource6619D74C9304798FE28E74754A62FC588BE1880D0427945D0C5D96E410838EAC), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource6619D74C9304798FE28E74754A62FC588BE1880D0427945D0C5D96E410838EAC), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource6619D74C9304798FE28E74754A62FC588BE1880D0427945D0C5D96E410838EAC), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource6619D74C9304798FE28E74754A62FC588BE1880D0427945D0C5D96E410838EAC), ShortName = nameof(Strings.resource6619D74C9304798FE28E74754A62FC588BE1880D0427945D0C5D96E410838EAC), Description = nameof(Strings.resource6619D74C9304798FE28E74754A62FC588BE1880D0427945D0C5D96E410838EAC), Prompt = nameof(Strings.resource6619D74C9304798FE28E74754A62FC588BE1880D0427945D0C5D96E410838EAC), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public string? PackageId
        {
            get;
            set;
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource6E7606CEBC06C996ABC52D98106A72BEB881843250597BF3B014FA4A0D8565FD), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource6E7606CEBC06C996ABC52D98106A72BEB881843250597BF3B014FA4A0D8565FD), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource6E7606CEBC06C996ABC52D98106A72BEB881843250597BF3B014FA4A0D8565FD), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource6E7606CEBC06C996ABC52D98106A72BEB881843250597BF3B014FA4A0D8565FD), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource6E7606CEBC06C996ABC52D98106A72BEB881843250597BF3B014FA4A0D8565FD), ShortName = nameof(Strings.resource6E7606CEBC06C996ABC52D98106A72BEB881843250597BF3B014FA4A0D8565FD), Description = nameof(Strings.resource6E7606CEBC06C996ABC52D98106A72BEB881843250597BF3B014FA4A0D8565FD), Prompt = nameof(Strings.resource6E7606CEBC06C996ABC52D98106A72BEB881843250597BF3B014FA4A0D8565FD), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public long PackageSize
        {
            get;
            set;
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource35F11E2F1740BA2200D2A387322CE259B814D9BFB6356D11C6194E499AFCB0D4), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource35F11E2F1740BA2200D2A387322CE259B814D9BFB6356D11C6194E499AFCB0D4), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource35F11E2F1740BA2200D2A387322CE259B814D9BFB6356D11C6194E499AFCB0D4), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource35F11E2F1740BA2200D2A387322CE259B814D9BFB6356D11C6194E499AFCB0D4), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource35F11E2F1740BA2200D2A387322CE259B814D9BFB6356D11C6194E499AFCB0D4), ShortName = nameof(Strings.resource35F11E2F1740BA2200D2A387322CE259B814D9BFB6356D11C6194E499AFCB0D4), Description = nameof(Strings.resource35F11E2F1740BA2200D2A387322CE259B814D9BFB6356D11C6194E499AFCB0D4), Prompt = nameof(Strings.resource35F11E2F1740BA2200D2A387322CE259B814D9BFB6356D11C6194E499AFCB0D4), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public string? ProjectIconTemplateKeyName
        {
            get;
            set;
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource76E5F921B803B1C4A4F40A590FAE3F1FAE5802AF90F533165DB618CBDD5DEF4C), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource76E5F921B803B1C4A4F40A590FAE3F1FAE5802AF90F533165DB618CBDD5DEF4C), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource76E5F921B803B1C4A4F40A590FAE3F1FAE5802AF90F533165DB618CBDD5DEF4C), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource76E5F921B803B1C4A4F40A590FAE3F1FAE5802AF90F533165DB618CBDD5DEF4C), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource76E5F921B803B1C4A4F40A590FAE3F1FAE5802AF90F533165DB618CBDD5DEF4C), ShortName = nameof(Strings.resource76E5F921B803B1C4A4F40A590FAE3F1FAE5802AF90F533165DB618CBDD5DEF4C), Description = nameof(Strings.resource76E5F921B803B1C4A4F40A590FAE3F1FAE5802AF90F533165DB618CBDD5DEF4C), Prompt = nameof(Strings.resource76E5F921B803B1C4A4F40A590FAE3F1FAE5802AF90F533165DB618CBDD5DEF4C), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public string? ProjectResourcesUri
        {
            get;
            set;
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceA7485C8F55055B927A61ACE87460579644F033B383D6889D35FDF95265CC9DBE), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceA7485C8F55055B927A61ACE87460579644F033B383D6889D35FDF95265CC9DBE), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceA7485C8F55055B927A61ACE87460579644F033B383D6889D35FDF95265CC9DBE), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceA7485C8F55055B927A61ACE87460579644F033B383D6889D35FDF95265CC9DBE), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resourceA7485C8F55055B927A61ACE87460579644F033B383D6889D35FDF95265CC9DBE), ShortName = nameof(Strings.resourceA7485C8F55055B927A61ACE87460579644F033B383D6889D35FDF95265CC9DBE), Description = nameof(Strings.resourceA7485C8F55055B927A61ACE87460579644F033B383D6889D35FDF95265CC9DBE), Prompt = nameof(Strings.resourceA7485C8F55055B927A61ACE87460579644F033B383D6889D35FDF95265CC9DBE), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public string? ProjectTypeName
        {
            get;
            set;
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource2D8D5E9D4126B05EE0383793DF71DAD82843790960207BAEF64D52C377C48B49), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource2D8D5E9D4126B05EE0383793DF71DAD82843790960207BAEF64D52C377C48B49), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource2D8D5E9D4126B05EE0383793DF71DAD82843790960207BAEF64D52C377C48B49), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource2D8D5E9D4126B05EE0383793DF71DAD82843790960207BAEF64D52C377C48B49), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource2D8D5E9D4126B05EE0383793DF71DAD82843790960207BAEF64D52C377C48B49), ShortName = nameof(Strings.resource2D8D5E9D4126B05EE0383793DF71DAD82843790960207BAEF64D52C377C48B49), Description = nameof(Strings.resource2D8D5E9D4126B05EE0383793DF71DAD82843790960207BAEF64D52C377C48B49), Prompt = nameof(Strings.resource2D8D5E9D4126B05EE0383793DF71DAD82843790960207BAEF64D52C377C48B49), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public string? ProjectUIFactoryTypeName
        {
            get;
            set;
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceCBEC4ABD5CAEFFEC9AD04F7811E5A9713E7D6B1022F669131784C62D60FDF070), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceCBEC4ABD5CAEFFEC9AD04F7811E5A9713E7D6B1022F669131784C62D60FDF070), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceCBEC4ABD5CAEFFEC9AD04F7811E5A9713E7D6B1022F669131784C62D60FDF070), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceCBEC4ABD5CAEFFEC9AD04F7811E5A9713E7D6B1022F669131784C62D60FDF070), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resourceCBEC4ABD5CAEFFEC9AD04F7811E5A9713E7D6B1022F669131784C62D60FDF070), ShortName = nameof(Strings.resourceCBEC4ABD5CAEFFEC9AD04F7811E5A9713E7D6B1022F669131784C62D60FDF070), Description = nameof(Strings.resourceCBEC4ABD5CAEFFEC9AD04F7811E5A9713E7D6B1022F669131784C62D60FDF070), Prompt = nameof(Strings.resourceCBEC4ABD5CAEFFEC9AD04F7811E5A9713E7D6B1022F669131784C62D60FDF070), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public string? ProjectMappingConfigurationTypeName
        {
            get;
            set;
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource1EF95EF0B5EACA40726B424800F34B1B4EC790176D3E85ABE77058B7F81A4D55), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource1EF95EF0B5EACA40726B424800F34B1B4EC790176D3E85ABE77058B7F81A4D55), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource1EF95EF0B5EACA40726B424800F34B1B4EC790176D3E85ABE77058B7F81A4D55), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource1EF95EF0B5EACA40726B424800F34B1B4EC790176D3E85ABE77058B7F81A4D55), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource1EF95EF0B5EACA40726B424800F34B1B4EC790176D3E85ABE77058B7F81A4D55), ShortName = nameof(Strings.resource1EF95EF0B5EACA40726B424800F34B1B4EC790176D3E85ABE77058B7F81A4D55), Description = nameof(Strings.resource1EF95EF0B5EACA40726B424800F34B1B4EC790176D3E85ABE77058B7F81A4D55), Prompt = nameof(Strings.resource1EF95EF0B5EACA40726B424800F34B1B4EC790176D3E85ABE77058B7F81A4D55), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public string? ProjectMessageDescriptorProviderTypeName
        {
            get;
            set;
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceCD3C8DEA398B9D3F8170036B9AD8850F948A92E180344E2A6B2C1E57E9AF8644), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceCD3C8DEA398B9D3F8170036B9AD8850F948A92E180344E2A6B2C1E57E9AF8644), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceCD3C8DEA398B9D3F8170036B9AD8850F948A92E180344E2A6B2C1E57E9AF8644), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceCD3C8DEA398B9D3F8170036B9AD8850F948A92E180344E2A6B2C1E57E9AF8644), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resourceCD3C8DEA398B9D3F8170036B9AD8850F948A92E180344E2A6B2C1E57E9AF8644), ShortName = nameof(Strings.resourceCD3C8DEA398B9D3F8170036B9AD8850F948A92E180344E2A6B2C1E57E9AF8644), Description = nameof(Strings.resourceCD3C8DEA398B9D3F8170036B9AD8850F948A92E180344E2A6B2C1E57E9AF8644), Prompt = nameof(Strings.resourceCD3C8DEA398B9D3F8170036B9AD8850F948A92E180344E2A6B2C1E57E9AF8644), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public string? ProjectAdditionalMappingTypeProviderTypeName
        {
            get;
            set;
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource46B119538150BB6D41A020AD0C7DE7AA8A5714616760F131E1E25DEAED589FAD), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource46B119538150BB6D41A020AD0C7DE7AA8A5714616760F131E1E25DEAED589FAD), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource46B119538150BB6D41A020AD0C7DE7AA8A5714616760F131E1E25DEAED589FAD), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource46B119538150BB6D41A020AD0C7DE7AA8A5714616760F131E1E25DEAED589FAD), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource46B119538150BB6D41A020AD0C7DE7AA8A5714616760F131E1E25DEAED589FAD), ShortName = nameof(Strings.resource46B119538150BB6D41A020AD0C7DE7AA8A5714616760F131E1E25DEAED589FAD), Description = nameof(Strings.resource46B119538150BB6D41A020AD0C7DE7AA8A5714616760F131E1E25DEAED589FAD), Prompt = nameof(Strings.resource46B119538150BB6D41A020AD0C7DE7AA8A5714616760F131E1E25DEAED589FAD), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public string? ProjectQueryStrategiesProviderTypeName
        {
            get;
            set;
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource983BCEB414CF32F6EDB9E805DC5D6B8D57958CCB36FC54E92024192C71C7A7ED), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource983BCEB414CF32F6EDB9E805DC5D6B8D57958CCB36FC54E92024192C71C7A7ED), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource983BCEB414CF32F6EDB9E805DC5D6B8D57958CCB36FC54E92024192C71C7A7ED), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource983BCEB414CF32F6EDB9E805DC5D6B8D57958CCB36FC54E92024192C71C7A7ED), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource983BCEB414CF32F6EDB9E805DC5D6B8D57958CCB36FC54E92024192C71C7A7ED), ShortName = nameof(Strings.resource983BCEB414CF32F6EDB9E805DC5D6B8D57958CCB36FC54E92024192C71C7A7ED), Description = nameof(Strings.resource983BCEB414CF32F6EDB9E805DC5D6B8D57958CCB36FC54E92024192C71C7A7ED), Prompt = nameof(Strings.resource983BCEB414CF32F6EDB9E805DC5D6B8D57958CCB36FC54E92024192C71C7A7ED), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public string? ProjectTypeFilterProviderTypeName
        {
            get;
            set;
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource05CEEEC5CD7DBE285FCC12D8E053462EB739199182A650EA36223637B3A9A1B7), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource05CEEEC5CD7DBE285FCC12D8E053462EB739199182A650EA36223637B3A9A1B7), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource05CEEEC5CD7DBE285FCC12D8E053462EB739199182A650EA36223637B3A9A1B7), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource05CEEEC5CD7DBE285FCC12D8E053462EB739199182A650EA36223637B3A9A1B7), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource05CEEEC5CD7DBE285FCC12D8E053462EB739199182A650EA36223637B3A9A1B7), ShortName = nameof(Strings.resource05CEEEC5CD7DBE285FCC12D8E053462EB739199182A650EA36223637B3A9A1B7), Description = nameof(Strings.resource05CEEEC5CD7DBE285FCC12D8E053462EB739199182A650EA36223637B3A9A1B7), Prompt = nameof(Strings.resource05CEEEC5CD7DBE285FCC12D8E053462EB739199182A650EA36223637B3A9A1B7), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public string? ProjectViewModelsProviderTypeName
        {
            get;
            set;
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceF6C254B812CBD044B2881B8EF1116FCE34EE44F42392BAD20E847D4D413E8EFB), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceF6C254B812CBD044B2881B8EF1116FCE34EE44F42392BAD20E847D4D413E8EFB), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceF6C254B812CBD044B2881B8EF1116FCE34EE44F42392BAD20E847D4D413E8EFB), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceF6C254B812CBD044B2881B8EF1116FCE34EE44F42392BAD20E847D4D413E8EFB), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resourceF6C254B812CBD044B2881B8EF1116FCE34EE44F42392BAD20E847D4D413E8EFB), ShortName = nameof(Strings.resourceF6C254B812CBD044B2881B8EF1116FCE34EE44F42392BAD20E847D4D413E8EFB), Description = nameof(Strings.resourceF6C254B812CBD044B2881B8EF1116FCE34EE44F42392BAD20E847D4D413E8EFB), Prompt = nameof(Strings.resourceF6C254B812CBD044B2881B8EF1116FCE34EE44F42392BAD20E847D4D413E8EFB), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public string? ProjectWorkflowsProviderTypeName
        {
            get;
            set;
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396), ShortName = nameof(Strings.resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396), Description = nameof(Strings.resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396), Prompt = nameof(Strings.resourceDD167905DE0DEFCAF72DE673EE44C07431770D129CCFFAB286BD2EDFDAF62396), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        public string? Version
        {
            get;
            set;
        }

        public static ConfigurationPackage CreateWithDefaults()
        {
            ConfigurationPackage configurationPackage = new ConfigurationPackage();
            configurationPackage.SetDefaults();
            return configurationPackage;
        }


        public override void SetDefaults()
        {
            base.SetDefaults();
        }
    }
}
