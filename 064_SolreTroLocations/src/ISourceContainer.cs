using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Documents;
using SolreTro.Project;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
namespace SolreTro.Locations{
    /// <summary>
    /// Represents a meta model for Source Container.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "This would be breaking API.")]
    [SuppressMessage("CodeQuality","IDE0079:Remove unnecessary suppression", Justification = "Some are needed for generated and some not")]
    [SuppressMessage("CodeQuality","IDE0051:Remove unused private member", Justification = "Some things we generate are not used and that is ok")]
    public interface ISourceContainer : IKeyedObjectBase, ISourceLocation, ITaggable, INoteable
    {
        /// <summary>Backing store for SourceContainerType.</summary>
        ISourceContainerType SourceContainerType
        {
            get; set;
        }

        /// <summary>Backing store for Description.</summary>
        string Description
        {
            get; set;
        }

        /// <summary>Backing store for SourceBox.</summary>
        [Display(Name = nameof(Properties.Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678), Description = nameof(Properties.Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678), Prompt = nameof(Properties.Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ShortName = nameof(Properties.Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678), ResourceType = typeof(Properties.Strings))]
            #region UI Attributes
            [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678), ResourceType = typeof(Properties.Strings))]
            [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678), ResourceType = typeof(Properties.Strings))]
            [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678), ResourceType = typeof(Properties.Strings))]
            [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678), ResourceType = typeof(Properties.Strings))]
            #endregion UI Attributes
        [Association("SourceContainer", IsForeignKey = true)]
        ISourceBox SourceBox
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
        [Association("SourceContainer", IsForeignKey = true)]
        ISourceBuilding SourceBuilding
        {
            get; set;
        }

        /// <summary>Backing store for DocumentBases.</summary>
        [Display(Name = nameof(Properties.Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5), Description = nameof(Properties.Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5), Prompt = nameof(Properties.Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ShortName = nameof(Properties.Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5), ResourceType = typeof(Properties.Strings))]
            #region UI Attributes
            [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5), ResourceType = typeof(Properties.Strings))]
            [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5), ResourceType = typeof(Properties.Strings))]
            [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5), ResourceType = typeof(Properties.Strings))]
            [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5), ResourceType = typeof(Properties.Strings))]
            #endregion UI Attributes
        [Association("DocumentBase")]
        ICollection<IDocumentBase> DocumentBases
        {
            get; set;
        }

        /// <summary>Backing store for SourceRoom.</summary>
        [Display(Name = nameof(Properties.Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166), Description = nameof(Properties.Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166), Prompt = nameof(Properties.Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ShortName = nameof(Properties.Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166), ResourceType = typeof(Properties.Strings))]
            #region UI Attributes
            [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166), ResourceType = typeof(Properties.Strings))]
            [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166), ResourceType = typeof(Properties.Strings))]
            [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166), ResourceType = typeof(Properties.Strings))]
            [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166), ResourceType = typeof(Properties.Strings))]
            #endregion UI Attributes
        [Association("SourceContainer", IsForeignKey = true)]
        ISourceRoom SourceRoom
        {
            get; set;
        }

        /// <summary>Backing store for SourceShelf.</summary>
        [Display(Name = nameof(Properties.Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385), Description = nameof(Properties.Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385), Prompt = nameof(Properties.Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ShortName = nameof(Properties.Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385), ResourceType = typeof(Properties.Strings))]
            #region UI Attributes
            [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385), ResourceType = typeof(Properties.Strings))]
            [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385), ResourceType = typeof(Properties.Strings))]
            [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385), ResourceType = typeof(Properties.Strings))]
            [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385), ResourceType = typeof(Properties.Strings))]
            #endregion UI Attributes
        [Association("SourceContainer", IsForeignKey = true)]
        ISourceShelf SourceShelf
        {
            get; set;
        }

        /// <summary>Backing store for ParentSourceContainer.</summary>
        [Display(Name = nameof(Properties.Strings.resource434936D6ECA40A8CBB38FE0C092D4D21ADB8A22EFCF30BD3E574AFD2944C2BFB), Description = nameof(Properties.Strings.resource434936D6ECA40A8CBB38FE0C092D4D21ADB8A22EFCF30BD3E574AFD2944C2BFB), Prompt = nameof(Properties.Strings.resource434936D6ECA40A8CBB38FE0C092D4D21ADB8A22EFCF30BD3E574AFD2944C2BFB), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ShortName = nameof(Properties.Strings.resource434936D6ECA40A8CBB38FE0C092D4D21ADB8A22EFCF30BD3E574AFD2944C2BFB), ResourceType = typeof(Properties.Strings))]
            #region UI Attributes
            [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource434936D6ECA40A8CBB38FE0C092D4D21ADB8A22EFCF30BD3E574AFD2944C2BFB), ResourceType = typeof(Properties.Strings))]
            [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource434936D6ECA40A8CBB38FE0C092D4D21ADB8A22EFCF30BD3E574AFD2944C2BFB), ResourceType = typeof(Properties.Strings))]
            [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource434936D6ECA40A8CBB38FE0C092D4D21ADB8A22EFCF30BD3E574AFD2944C2BFB), ResourceType = typeof(Properties.Strings))]
            [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource434936D6ECA40A8CBB38FE0C092D4D21ADB8A22EFCF30BD3E574AFD2944C2BFB), ResourceType = typeof(Properties.Strings))]
            #endregion UI Attributes
        [Association("ChildSourceContainerList", IsForeignKey = true)]
        ISourceContainer ParentSourceContainer
        {
            get; set;
        }

        /// <summary>Backing store for ChildSourceContainerLists.</summary>
        [Display(Name = nameof(Properties.Strings.resource02608EECCE38027A36922B5614D1299854E31285CADFF5C1D675D20184D15165), Description = nameof(Properties.Strings.resource02608EECCE38027A36922B5614D1299854E31285CADFF5C1D675D20184D15165), Prompt = nameof(Properties.Strings.resource02608EECCE38027A36922B5614D1299854E31285CADFF5C1D675D20184D15165), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ShortName = nameof(Properties.Strings.resource02608EECCE38027A36922B5614D1299854E31285CADFF5C1D675D20184D15165), ResourceType = typeof(Properties.Strings))]
            #region UI Attributes
            [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource02608EECCE38027A36922B5614D1299854E31285CADFF5C1D675D20184D15165), ResourceType = typeof(Properties.Strings))]
            [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource02608EECCE38027A36922B5614D1299854E31285CADFF5C1D675D20184D15165), ResourceType = typeof(Properties.Strings))]
            [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource02608EECCE38027A36922B5614D1299854E31285CADFF5C1D675D20184D15165), ResourceType = typeof(Properties.Strings))]
            [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource02608EECCE38027A36922B5614D1299854E31285CADFF5C1D675D20184D15165), ResourceType = typeof(Properties.Strings))]
            #endregion UI Attributes
        [Association("ChildSourceContainerList")]
        ICollection<ISourceContainer> ChildSourceContainerLists
        {
            get; set;
        }
    }
}
