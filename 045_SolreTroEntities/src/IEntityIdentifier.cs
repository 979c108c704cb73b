using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Entities.Properties;
using Strings = SolreTro.Entities.Properties.Strings;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Entities
{
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public partial interface IEntityIdentifier : IKeyedObjectBase,IDatedQualifier,IQualifier
	{
		#region Properties

		bool CanDelete
		{
			get; set;
		}

		string? EntityIdentifierEditorType
		{
			get; set;
		}

		[Display
		(
			Name        = "resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8"    , // Name
			ShortName   = "resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8"    , // ShortName
			Description = "resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8"      , // Description
			Prompt      = "resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8"      , // Prompt
			GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"   ,
			ResourceType = typeof(Strings)
		)]
		[In8UIColumnLabel(ResourceName = "resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8", ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = "resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8", ResourceType = typeof(Strings))]
		[Association("EntityIdentifier", IsForeignKey = true)]
		IEntity Entity
		{
			get; set;
		}

		[Display
		(
			Name        = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E"    , // Name
			ShortName   = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E"    , // ShortName
			Description = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E"      , // Description
			Prompt      = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E"      , // Prompt
			GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"   ,
			ResourceType = typeof(Strings)
		)]
		[In8UIColumnLabel(ResourceName = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", ResourceType = typeof(Strings))]
		[Association("EntityIdentifier", IsForeignKey = true)]
		IEntityIdentifierType EntityIdentifierType
		{
			get; set;
		}

		#endregion Properties 
    }
}
