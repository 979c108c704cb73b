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
    public partial interface IEntityIdentifierType : IKeyedObjectBase,IMetadataItem
	{
		#region Properties

		string? EntityType
		{
			get; set;
		}

		[Display
		(
			Name        = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A"    , // Name
			ShortName   = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A"    , // ShortName
			Description = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A"      , // Description
			Prompt      = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A"      , // Prompt
			GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"   ,
			ResourceType = typeof(Strings)
		)]
		[In8UIColumnLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings))]
		[Association("EntityIdentifier")]
		ICollection<IEntityIdentifier> EntityIdentifiers
		{
			get; set;
		}

		[Display
		(
			Name        = "resource1BE745613E45E18117DB89F429EBCB58D604FAB910DD595A326EC94F486F8228"    , // Name
			ShortName   = "resource1BE745613E45E18117DB89F429EBCB58D604FAB910DD595A326EC94F486F8228"    , // ShortName
			Description = "resource1BE745613E45E18117DB89F429EBCB58D604FAB910DD595A326EC94F486F8228"      , // Description
			Prompt      = "resource1BE745613E45E18117DB89F429EBCB58D604FAB910DD595A326EC94F486F8228"      , // Prompt
			GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"   ,
			ResourceType = typeof(Strings)
		)]
		[In8UIColumnLabel(ResourceName = "resource1BE745613E45E18117DB89F429EBCB58D604FAB910DD595A326EC94F486F8228", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource1BE745613E45E18117DB89F429EBCB58D604FAB910DD595A326EC94F486F8228", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource1BE745613E45E18117DB89F429EBCB58D604FAB910DD595A326EC94F486F8228", ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = "resource1BE745613E45E18117DB89F429EBCB58D604FAB910DD595A326EC94F486F8228", ResourceType = typeof(Strings))]
		[Association("IdentifierType")]
		ICollection<IIdentifierType> IdentifierTypes
		{
			get; set;
		}

		[Display
		(
			Name        = "resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815"    , // Name
			ShortName   = "resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815"    , // ShortName
			Description = "resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815"      , // Description
			Prompt      = "resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815"      , // Prompt
			GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"   ,
			ResourceType = typeof(Strings)
		)]
		[In8UIColumnLabel(ResourceName = "resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815", ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = "resource768782EEBB98E4117A70035136AA1F3291BA1F16F0F09960AAF4F64C95B84815", ResourceType = typeof(Strings))]
		[Association("EntityIdentifierType", IsForeignKey = true)]
		IEntityTypeIdentifierDefault EntityTypeIdentifierDefault
		{
			get; set;
		}

		#endregion Properties  
    }
}
