using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

using System.CodeDom.Compiler;
using System.Collections.Generic;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Documents;
using SolreTro.Project;
using System.ComponentModel.DataAnnotations;

namespace SolreTro.ConfigurationPackage.Investigation
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IDocument :
        IDocumentBase,
        IKeyedObjectBase,
        IIn8File,
        ITaggable
    {
        #region "Properties"

        bool PhysicalEvidence
        {
            get;
            set;
        }

        bool NotDiscoverable
        {
            get;
            set;
        }

        bool GrandJury
        {
            get;
            set;
        }

        bool Brady
        {
            get;
            set;
        }

        bool Giglio
        {
            get;
            set;
        }

        bool Jencks
        {
            get;
            set;
        }

        #endregion


        #region "Relationships"

        [Association("Evidence", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings), ShortName = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), Description = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), Prompt = nameof(Properties.Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984))]
        ICollection<IEvidence> Evidences
        {
            get;
            set;
        }
        #endregion
    }
}
