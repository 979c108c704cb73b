namespace SolreTro.ConfigurationPackage.Investigation
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using global::SolreTro.Annotations.Attributes;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
    using global::SolreTro.DataTypes;
    using global::SolreTro.DataTypes.Extensions;
    using global::SolreTro.Documents;
    using global::SolreTro.Entities;
    using global::SolreTro.Project;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public interface IEvidence : IKeyedObjectBase, ICitableItem
    {
        [Association("ActionItem", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ShortName = nameof(Properties.Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), Description = nameof(Properties.Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), Prompt = nameof(Properties.Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        ICollection<global::SolreTro.Project.IActionItem> ActionItems { get; set; }
        [Association("Evidence", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ShortName = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), Description = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), Prompt = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        ICollection<IQualifiedRelationship<IEvidence, IEvidence, ICollection<IQualifier>>> Evidences { get; set; }
        [Association("RelatedEvidence", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB), ShortName = nameof(Properties.Strings.resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB), Description = nameof(Properties.Strings.resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB), Prompt = nameof(Properties.Strings.resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        ICollection<IQualifiedRelationship<IEvidence, IEvidence, ICollection<IQualifier>>> RelatedEvidences { get; set; }
        [Association("Evidence", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2), ShortName = nameof(Properties.Strings.resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2), Description = nameof(Properties.Strings.resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2), Prompt = nameof(Properties.Strings.resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        IEvidenceType EvidenceType { get; set; }
        [Association("Evidence", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource3019FE82D970645B46E33C3B37FCCEC3DF5EF9BD44A842BF86148AECEB31EEC9), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource3019FE82D970645B46E33C3B37FCCEC3DF5EF9BD44A842BF86148AECEB31EEC9), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource3019FE82D970645B46E33C3B37FCCEC3DF5EF9BD44A842BF86148AECEB31EEC9), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource3019FE82D970645B46E33C3B37FCCEC3DF5EF9BD44A842BF86148AECEB31EEC9), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource3019FE82D970645B46E33C3B37FCCEC3DF5EF9BD44A842BF86148AECEB31EEC9), ShortName = nameof(Properties.Strings.resource3019FE82D970645B46E33C3B37FCCEC3DF5EF9BD44A842BF86148AECEB31EEC9), Description = nameof(Properties.Strings.resource3019FE82D970645B46E33C3B37FCCEC3DF5EF9BD44A842BF86148AECEB31EEC9), Prompt = nameof(Properties.Strings.resource3019FE82D970645B46E33C3B37FCCEC3DF5EF9BD44A842BF86148AECEB31EEC9), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        IDocument InvestigationDocument { get; set; }
        [Association("EntityIdentifier", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ShortName = nameof(Properties.Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), Description = nameof(Properties.Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), Prompt = nameof(Properties.Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        ICollection<IEntityIdentifier> EntityIdentifiers { get; set; }
        [Association("Fact", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311), ShortName = nameof(Properties.Strings.resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311), Description = nameof(Properties.Strings.resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311), Prompt = nameof(Properties.Strings.resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        ICollection<IFact> Facts { get; set; }
        [Association("RelatedEntity", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ShortName = nameof(Properties.Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), Description = nameof(Properties.Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), Prompt = nameof(Properties.Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        ICollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>> RelatedEntities { get; set; }
    }
}
