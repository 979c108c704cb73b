using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;

namespace SolreTro.ConfigurationPackage.Investigation
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IEntityRoleType :
        IKeyedObjectBase,
        IMetadataItem
    {
        #region "Properties"

        bool AutoApplyIdentifierDescriptions
        {
            get;
            set;
        }
        #endregion
        #region "Relationships"

        [Association("Entity", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource7FDB3CCEC0E0D23662EB4C22EB63A64C5873E7C383EFDE354432152EED55C9CE), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource7FDB3CCEC0E0D23662EB4C22EB63A64C5873E7C383EFDE354432152EED55C9CE), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource7FDB3CCEC0E0D23662EB4C22EB63A64C5873E7C383EFDE354432152EED55C9CE), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource4B573E12A7FD713D04FE5C2242511CAAB4D4D9F78A0FC5635419BD93EB0D530C), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource7FDB3CCEC0E0D23662EB4C22EB63A64C5873E7C383EFDE354432152EED55C9CE), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings), ShortName = nameof(Properties.Strings.resource7FDB3CCEC0E0D23662EB4C22EB63A64C5873E7C383EFDE354432152EED55C9CE), Description = nameof(Properties.Strings.resource7FDB3CCEC0E0D23662EB4C22EB63A64C5873E7C383EFDE354432152EED55C9CE), Prompt = nameof(Properties.Strings.resource4B573E12A7FD713D04FE5C2242511CAAB4D4D9F78A0FC5635419BD93EB0D530C))]
        ICollection<IEntity> Entities
        {
            get;
            set;
        }
        #endregion
    }
}
