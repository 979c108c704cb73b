using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Security.AccessControl;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Entities.Properties;
using SolreTro.Project;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Entities
{
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public partial interface IEntity : IKeyedObjectBase
	{
		#region Properties 

		string Description
		{
			get; set;
		}

		string EntityTypeDescription
		{
			get;
		}

		[Display
		(
			Name        = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794"    , // Name
			ShortName   = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794"    , // ShortName
			Description = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794"      , // Description
			Prompt      = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794"      , // Prompt
			GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"   ,
			ResourceType = typeof(Strings)
		)]
		[In8UIColumnLabel(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
		[Association("Entity")]
		ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> Entities
		{
			get; set;
		}

		[Display
		(
			Name        = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768"    , // Name
			ShortName   = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768"    , // ShortName
			Description = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768"      , // Description
			Prompt      = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768"      , // Prompt
			GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"   ,
			ResourceType = typeof(Strings)
		)]
		[In8UIColumnLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings))]
		[Association("RelatedEntity")]
		ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> RelatedEntities
		{
			get; set;
		}

		[Display
		(
			Name        = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D"    , // Name
			ShortName   = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D"    , // ShortName
			Description = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D"      , // Description
			Prompt      = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D"      , // Prompt
			GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1"   ,
			ResourceType = typeof(Strings)
		)]
		[In8UIColumnLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings))]
		[In8UIPropertyLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings))]
		[Association("ActionItem")]
		ICollection<IActionItem> ActionItems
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

		#endregion Properties  

    }
}
