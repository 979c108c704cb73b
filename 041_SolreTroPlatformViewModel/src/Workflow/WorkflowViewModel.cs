using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using System.Collections.Generic;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents.ViewModel;
using SolreTro.Platform.Workflow;

namespace SolreTro.Platform.ViewModel.Workflow;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
[In8UIClassDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource2E2D5C5649B718B542FAE80E72768B9CFCFEA9BCFA51ECC25BF6F3CE532EB5B3")]
[In8UISingularName(ResourceType = typeof(Properties.Strings), ResourceName = "resource2E2D5C5649B718B542FAE80E72768B9CFCFEA9BCFA51ECC25BF6F3CE532EB5B3")]
[In8UIPluralName(ResourceType = typeof(Properties.Strings), ResourceName = "resourceE2073645CB0DBBDDB2464DACC4ED2A03923B8E4A4B680245C36C69763766FB40")]
public class WorkflowViewModel : ViewModelBase, IWorkflow, IKeyedObjectBase
{
    private string initialStateName;

    private string name;

    private ICollection<IWorkflowState> states;

    /// <summary>
    /// Gets or sets the Initial State Name, the name of the state the workflow begins in.
    /// </summary>
    [In8UIVisible]
    [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource858172DB7402AF716F795DA963D97F791BD6EC4FF5DA914592858DBB034614A4")]
    [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource858172DB7402AF716F795DA963D97F791BD6EC4FF5DA914592858DBB034614A4")]
    [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource858172DB7402AF716F795DA963D97F791BD6EC4FF5DA914592858DBB034614A4")]
    [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource858172DB7402AF716F795DA963D97F791BD6EC4FF5DA914592858DBB034614A4")]
    [Display(Name = "resource858172DB7402AF716F795DA963D97F791BD6EC4FF5DA914592858DBB034614A4", ShortName = "resource858172DB7402AF716F795DA963D97F791BD6EC4FF5DA914592858DBB034614A4", Description = "resource858172DB7402AF716F795DA963D97F791BD6EC4FF5DA914592858DBB034614A4", Prompt = "resource858172DB7402AF716F795DA963D97F791BD6EC4FF5DA914592858DBB034614A4", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
    [Browsable(false)]
    [In8UICasing(CasingType = StringCasingType.Normal)]
    public virtual string InitialStateName
    {
        get => initialStateName;
        set => ChangeProperty(ref initialStateName, value);
    }

    /// <summary>
    /// Gets or sets the Name, the primary name of the State and/or Workflow.
    /// </summary>
    [In8UIVisible]
    [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50")]
    [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50")]
    [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50")]
    [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50")]
    [Display(Name = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ShortName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", Description = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", Prompt = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
    [Browsable(false)]
    [In8UICasing(CasingType = StringCasingType.Normal)]
    public virtual string Name
    {
        get => name;
        set => ChangeProperty(ref name, value);
    }
    #region Associations

    /// <summary>
    /// Gets or sets the Link to States, children of this Workflow.
    /// </summary>
    [In8UIVisible]
    [SolreTro.Annotations.Attributes.Association("State", null, null)]
    [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceA3B50C476732C7409D297C3D7D0E23569FEE5E08318553AE76041AB5FE60582E")]
    [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceA3B50C476732C7409D297C3D7D0E23569FEE5E08318553AE76041AB5FE60582E")]
    [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resourceA3B50C476732C7409D297C3D7D0E23569FEE5E08318553AE76041AB5FE60582E")]
    [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resourceA3B50C476732C7409D297C3D7D0E23569FEE5E08318553AE76041AB5FE60582E")]
    [Display(Name = "resourceA3B50C476732C7409D297C3D7D0E23569FEE5E08318553AE76041AB5FE60582E", ShortName = "resourceA3B50C476732C7409D297C3D7D0E23569FEE5E08318553AE76041AB5FE60582E", Description = "resourceA3B50C476732C7409D297C3D7D0E23569FEE5E08318553AE76041AB5FE60582E", Prompt = "resourceA3B50C476732C7409D297C3D7D0E23569FEE5E08318553AE76041AB5FE60582E", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
    [Browsable(false)]
    [LinkProperty("StateLinks")]
    public virtual ICollection<IWorkflowState> States
    {
        get => states;
        set => ChangeProperty(ref states, value);
    }

    [SourceProperty("States")]
    public virtual Links? StateLinks { get; set; }

    #endregion Associations
    #region Create

    public static WorkflowViewModel CreateWithDefaults()
    {

        var result = new WorkflowViewModel();

        try
        {
            result.IsLoading = true;
            result.SetDefaults();

            return result;
        }
        finally
        {
            result.IsLoading = false;
        }
    }

    #endregion Create
    #region Overrides
    /// <summary>
    /// Load this object with default values
    /// </summary>
    public override void SetDefaults()
    {
        base.SetDefaults();

        States = new System.Collections.ObjectModel.ObservableCollection<IWorkflowState>(); // Ensure we don't have null value collections.
    }

    protected override void OnPropertyChanged(string? propertyName)
    {
        base.OnPropertyChanged(propertyName);

        if (propertyName == nameof(Name))
        {
            RaisePropertyChanged(nameof(DisplayDescription));
        }
    }
    #endregion Overrides
}
