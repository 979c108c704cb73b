using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;

namespace SolreTro.ConfigurationPackage.Investigation
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IEntity :
        IKeyedObjectBase,
        SolreTro.Entities.IEntity
    {
        #region "Properties"
        #endregion
        #region "Relationships"

        [Association("EntityDocumentPageAnnotation", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings), ShortName = nameof(Properties.Strings.resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3), Description = nameof(Properties.Strings.resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3), Prompt = nameof(Properties.Strings.resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3))]
        ICollection<IDocumentPageAnnotation> EntityDocumentPageAnnotations
        {
            get;
            set;
        }
        [Association("EntityRoleType", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource8ACB1AFA636B22E67C05FDCED7659B4E17F22F5D057D028849F8FF88D109764B), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings), ShortName = nameof(Properties.Strings.resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680), Description = nameof(Properties.Strings.resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680), Prompt = nameof(Properties.Strings.resource8ACB1AFA636B22E67C05FDCED7659B4E17F22F5D057D028849F8FF88D109764B))]
        ICollection<IEntityRoleType> EntityRoleTypes
        {
            get;
            set;
        }
        [Association("Fact", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings), ShortName = nameof(Properties.Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), Description = nameof(Properties.Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), Prompt = nameof(Properties.Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72))]
        ICollection<IFact> Facts
        {
            get;
            set;
        }
        [Association("Evidence", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings), ShortName = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), Description = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), Prompt = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984))]
        ICollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>> Evidences
        {
            get;
            set;
        }
        #endregion
    }
}
