using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Locations.Properties;
using SolreTro.Project;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Locations;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public interface ISourceShelf : IKeyedObjectBase, ISourceLocation, ITaggable, INoteable
{
    string Description { get; set; }

    [Display(
        Name = nameof(Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547),
        ShortName = nameof(Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547),
        Description = nameof(Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547),
        Prompt = nameof(Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547),
        GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
        ResourceType = typeof(Strings))]
    [In8UIPropertyLabel(
        ResourceName = nameof(Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547),
        ResourceType = typeof(Strings))]
    [In8UIColumnLabel(
        ResourceName = nameof(Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547),
        ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(
        ResourceName = nameof(Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547),
        ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(
        ResourceName = nameof(Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547),
        ResourceType = typeof(Strings))]
    [Association(
        "SourceShelf",
        null,
        null,
        IsForeignKey = true)]
    ISourceBuilding SourceBuilding { get; set; }

    [Display(
        Name = nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166),
        ShortName = nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166),
        Description = nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166),
        Prompt = nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166),
        GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
        ResourceType = typeof(Strings))]
    [In8UIPropertyLabel(
        ResourceName = nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166),
        ResourceType = typeof(Strings))]
    [In8UIColumnLabel(
        ResourceName = nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166),
        ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(
        ResourceName = nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166),
        ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(
        ResourceName = nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166),
        ResourceType = typeof(Strings))]
    [Association(
        "SourceShelf",
        null,
        null,
        IsForeignKey = true)]
    ISourceRoom SourceRoom { get; set; }

    [Display(
        Name = nameof(Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678),
        ShortName = nameof(Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678),
        Description = nameof(Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678),
        Prompt = nameof(Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678),
        GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
        ResourceType = typeof(Strings))]
    [In8UIPropertyLabel(
        ResourceName = nameof(Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678),
        ResourceType = typeof(Strings))]
    [In8UIColumnLabel(
        ResourceName = nameof(Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678),
        ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(
        ResourceName = nameof(Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678),
        ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(
        ResourceName = nameof(Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678),
        ResourceType = typeof(Strings))]
    [Association(
        "SourceBox",
        null,
        null)]
    ICollection<ISourceBox> SourceBoxes { get; set; }

    [Display(
        Name = nameof(Strings.resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026),
        ShortName = nameof(Strings.resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026),
        Description = nameof(Strings.resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026),
        Prompt = nameof(Strings.resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026),
        GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
        ResourceType = typeof(Strings))]
    [In8UIPropertyLabel(
        ResourceName = nameof(Strings.resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026),
        ResourceType = typeof(Strings))]
    [In8UIColumnLabel(
        ResourceName = nameof(Strings.resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026),
        ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(
        ResourceName = nameof(Strings.resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026),
        ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(
        ResourceName = nameof(Strings.resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026),
        ResourceType = typeof(Strings))]
    [Association(
        "SourceContainer",
        null,
        null)]
    ICollection<ISourceContainer> SourceContainers { get; set; }
}
