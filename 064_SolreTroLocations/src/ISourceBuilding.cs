using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using SolreTro.DataTypes;
using SolreTro.Project;
using SolreTro.Locations;
using SolreTro.Entities;
using SolreTro.Annotations.Attributes;
using SolreTro.Locations.Properties;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Locations
{	
	/// <summary>
	/// A source building interface...
	/// </summary>	
	[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public interface ISourceBuilding : IKeyedObjectBase, ISourceLocation, IUserCreatable, ITaggable, INoteable, IAddress, IEntity, IDeconflictionEntity 	
	{ 	
		#region Default SourceBuilding Members

		/// <summary>
        /// Get or set the Description
        /// </summary>
        string Description { get; set; }
		/// <summary>
        /// Get or set the SourceBoxes
        /// </summary>
        [Display(                
            Name = nameof(Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678),
            ShortName = nameof(Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678),
            Description = nameof(Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678),
            Prompt = nameof(Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678),
            GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
            ResourceType = typeof(Strings))]
        [Association("SourceBox", null, null)]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678))]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678))]
        ICollection<ISourceBox> SourceBoxes { get; set; }
		/// <summary>
        /// Get or set the SourceContainers
        /// </summary>
        [Display(                
            Name = nameof(Strings.resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026),
            ShortName = nameof(Strings.resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026),
            Description = nameof(Strings.resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026),
            Prompt = nameof(Strings.resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026),
            GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
            ResourceType = typeof(Strings))]
        [Association("SourceContainer", null, null)]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026))]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026))]
        ICollection<ISourceContainer> SourceContainers { get; set; }
		/// <summary>
        /// Get or set the SourceRooms
        /// </summary>
        [Display(                
            Name = nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166),
            ShortName = nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166),
            Description = nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166),
            Prompt = nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166),
            GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
            ResourceType = typeof(Strings))]
        [Association("SourceRoom", null, null)]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166))]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166))]
        ICollection<ISourceRoom> SourceRooms { get; set; }
		/// <summary>
        /// Get or set the SourceShelfs
        /// </summary>
        [Display(                
            Name = nameof(Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385),
            ShortName = nameof(Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385),
            Description = nameof(Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385),
            Prompt = nameof(Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385),
            GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
            ResourceType = typeof(Strings))]
        [Association("SourceShelf", null, null)]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385))]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385))]
        ICollection<ISourceShelf> SourceShelfs { get; set; }
		#endregion
	}
}
