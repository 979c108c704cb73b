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
    using global::SolreTro.Entities;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public interface IEvidenceType : IKeyedObjectBase, IMetadataItem
    {
        string EvidenceObjectType { get; set; }
        bool NotDiscoverableDefault { get; set; }
        [Association("Evidence", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ShortName = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), Description = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), Prompt = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        ICollection<IEvidence> Evidences { get; set; }
    }
}
