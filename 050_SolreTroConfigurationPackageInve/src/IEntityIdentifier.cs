using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

using System.CodeDom.Compiler;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SolreTro.ConfigurationPackage.Investigation
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IEntityIdentifier :
        IKeyedObjectBase,
        IDatedQualifier,
        SolreTro.Entities.IEntityIdentifier
    {
        #region "Properties"
        #endregion
        #region "Relationships"

        [Association("IdentifierEvidence", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource6E2EA5F1EA6C58DDE342BF139F9CB5B0B038C49E1CF88FAF803074160F40A43B), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource6E2EA5F1EA6C58DDE342BF139F9CB5B0B038C49E1CF88FAF803074160F40A43B), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource6E2EA5F1EA6C58DDE342BF139F9CB5B0B038C49E1CF88FAF803074160F40A43B), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource6E2EA5F1EA6C58DDE342BF139F9CB5B0B038C49E1CF88FAF803074160F40A43B), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource6E2EA5F1EA6C58DDE342BF139F9CB5B0B038C49E1CF88FAF803074160F40A43B), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings), ShortName = nameof(Properties.Strings.resource6E2EA5F1EA6C58DDE342BF139F9CB5B0B038C49E1CF88FAF803074160F40A43B), Description = nameof(Properties.Strings.resource6E2EA5F1EA6C58DDE342BF139F9CB5B0B038C49E1CF88FAF803074160F40A43B), Prompt = nameof(Properties.Strings.resource6E2EA5F1EA6C58DDE342BF139F9CB5B0B038C49E1CF88FAF803074160F40A43B))]
        ICollection<IEvidence> IdentifierEvidences
        {
            get;
            set;
        }
        #endregion
    }
}
