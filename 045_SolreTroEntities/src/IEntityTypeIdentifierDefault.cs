using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Entities.Properties;
using Strings = SolreTro.Entities.Properties.Strings;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Entities
{
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public partial interface IEntityTypeIdentifierDefault : IKeyedObjectBase, IMetadataItem
	{
		#region Properties

		bool Required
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
		[Association("EntityIdentifierType")]
		ICollection<IEntityIdentifierType> EntityIdentifierTypes
		{
			get; set;
		}

		[Display
		(
			Name        = "resource73E674146A80E1B69E882D770ADB980C0ABFAC1169C2C00D24D77831E26C2678"    , // Name
			ShortName   = "resource73E674146A80E1B69E882D770ADB980C0ABFAC1169C2C00D24D77831E26C2678"    , // ShortName
			Description = "resource73E674146A80E1B69E882D770ADB980C0ABFAC1169C2C00D24D77831E26C2678"      , // Description
			Prompt      = "resource73E674146A80E1B69E882D770ADB980C0ABFAC1169C2C00D24D77831E26C2678"      , // Prompt
			GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"   ,
			ResourceType = typeof(Strings)
		)]
		[In8UIColumnLabel(ResourceName = "resource73E674146A80E1B69E882D770ADB980C0ABFAC1169C2C00D24D77831E26C2678", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource73E674146A80E1B69E882D770ADB980C0ABFAC1169C2C00D24D77831E26C2678", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource73E674146A80E1B69E882D770ADB980C0ABFAC1169C2C00D24D77831E26C2678", ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = "resource73E674146A80E1B69E882D770ADB980C0ABFAC1169C2C00D24D77831E26C2678", ResourceType = typeof(Strings))]
		[Association("EntityType")]
		ICollection<IEntityType> EntityTypes
		{
			get; set;
		}

		#endregion Properties  
    }
}
