using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Project;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
namespace SolreTro.Locations{
    /// <summary>
    /// Represents a meta model for Source Room.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "This would be breaking API.")]
    [SuppressMessage("CodeQuality","IDE0079:Remove unnecessary suppression", Justification = "Some are needed for generated and some not")]
    [SuppressMessage("CodeQuality","IDE0051:Remove unused private member", Justification = "Some things we generate are not used and that is ok")]
    public interface ISourceRoom : IKeyedObjectBase, ISourceLocation, ITaggable, INoteable
    {
        /// <summary>Backing store for Description.</summary>
        string Description
        {
            get; set;
        }

        /// <summary>Backing store for RoomNumber.</summary>
        string RoomNumber
        {
            get; set;
        }

        /// <summary>Backing store for SourceBuilding.</summary>
        [Display(Name = nameof(Properties.Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547), Description = nameof(Properties.Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547), Prompt = nameof(Properties.Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ShortName = nameof(Properties.Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547), ResourceType = typeof(Properties.Strings))]
            #region UI Attributes
            [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547), ResourceType = typeof(Properties.Strings))]
            [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547), ResourceType = typeof(Properties.Strings))]
            [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547), ResourceType = typeof(Properties.Strings))]
            [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547), ResourceType = typeof(Properties.Strings))]
            #endregion UI Attributes
        [Association("SourceRoom", IsForeignKey = true)]
        ISourceBuilding SourceBuilding
        {
            get; set;
        }

        /// <summary>Backing store for SourceBoxes.</summary>
        [Display(Name = nameof(Properties.Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678), Description = nameof(Properties.Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678), Prompt = nameof(Properties.Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ShortName = nameof(Properties.Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678), ResourceType = typeof(Properties.Strings))]
            #region UI Attributes
            [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678), ResourceType = typeof(Properties.Strings))]
            [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678), ResourceType = typeof(Properties.Strings))]
            [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678), ResourceType = typeof(Properties.Strings))]
            [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678), ResourceType = typeof(Properties.Strings))]
            #endregion UI Attributes
        [Association("SourceBox")]
        ICollection<ISourceBox> SourceBoxes
        {
            get; set;
        }

        /// <summary>Backing store for SourceContainers.</summary>
        [Display(Name = nameof(Properties.Strings.resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026), Description = nameof(Properties.Strings.resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026), Prompt = nameof(Properties.Strings.resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ShortName = nameof(Properties.Strings.resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026), ResourceType = typeof(Properties.Strings))]
            #region UI Attributes
            [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026), ResourceType = typeof(Properties.Strings))]
            [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026), ResourceType = typeof(Properties.Strings))]
            [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026), ResourceType = typeof(Properties.Strings))]
            [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026), ResourceType = typeof(Properties.Strings))]
            #endregion UI Attributes
        [Association("SourceContainer")]
        ICollection<ISourceContainer> SourceContainers
        {
            get; set;
        }

        /// <summary>Backing store for SourceShelfs.</summary>
        [Display(Name = nameof(Properties.Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385), Description = nameof(Properties.Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385), Prompt = nameof(Properties.Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ShortName = nameof(Properties.Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385), ResourceType = typeof(Properties.Strings))]
            #region UI Attributes
            [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385), ResourceType = typeof(Properties.Strings))]
            [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385), ResourceType = typeof(Properties.Strings))]
            [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385), ResourceType = typeof(Properties.Strings))]
            [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385), ResourceType = typeof(Properties.Strings))]
            #endregion UI Attributes
        [Association("SourceShelf")]
        ICollection<ISourceShelf> SourceShelfs
        {
            get; set;
        }
    }
}
