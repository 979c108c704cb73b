using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using SolreTro.DataTypes;
using SolreTro.Project;
using SolreTro.Annotations.Attributes;
using SolreTro.Documents;
using SolreTro.Locations;
using SolreTro.Locations.Properties;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Locations
{	
	/// <summary>
	/// A source box interface...
	/// </summary>	
	[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public interface ISourceBox : IKeyedObjectBase, ISourceLocation, ITaggable, INoteable 	
	{ 	
		#region Default SourceBox Members

		/// <summary>
        /// Get or set the Description
        /// </summary>
        string Description { get; set; }
		/// <summary>
        /// Get or set the BoxNumber
        /// </summary>
        string BoxNumber { get; set; }
		/// <summary>
        /// Get or set the DocumentBases
        /// </summary>
        [Display(                
            Name = nameof(Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5),
            ShortName = nameof(Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5),
            Description = nameof(Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5),
            Prompt = nameof(Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5),
            GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
            ResourceType = typeof(Strings))]
        [Association("DocumentBase", null, null)]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5))]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5))]
        ICollection<IDocumentBase> DocumentBases { get; set; }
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
        /// Get or set the SourceBuilding
        /// </summary>
        [Display(                
            Name = nameof(Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547),
            ShortName = nameof(Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547),
            Description = nameof(Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547),
            Prompt = nameof(Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547),
            GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
            ResourceType = typeof(Strings))]
        [Association("SourceBox", null, null, IsForeignKey = true)]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547))]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547))]
        ISourceBuilding SourceBuilding { get; set; }
		/// <summary>
        /// Get or set the SourceRoom
        /// </summary>
        [Display(                
            Name = nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166),
            ShortName = nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166),
            Description = nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166),
            Prompt = nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166),
            GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
            ResourceType = typeof(Strings))]
        [Association("SourceBox", null, null, IsForeignKey = true)]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166))]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166))]
        ISourceRoom SourceRoom { get; set; }
		/// <summary>
        /// Get or set the SourceShelf
        /// </summary>
        [Display(                
            Name = nameof(Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385),
            ShortName = nameof(Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385),
            Description = nameof(Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385),
            Prompt = nameof(Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385),
            GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
            ResourceType = typeof(Strings))]
        [Association("SourceBox", null, null, IsForeignKey = true)]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385))]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385))]
        ISourceShelf SourceShelf { get; set; }
		#endregion
	}
}
