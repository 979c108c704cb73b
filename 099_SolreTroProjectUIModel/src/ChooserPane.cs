namespace SolreTro.Project.UI.Model
{
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using SolreTro.Platform.Workflow;
  using SolreTro.Project.UI.Model.Properties;
  using SolreTro.Annotations.Attributes;

  /// <summary>
  /// Defines a dockable pane for choosing a new item of a given content type.
  /// </summary>
  /// 
  [GeneratedCode("ProjectConfigurationGenerator","3.0.0")]
  [In8UIClassDescription(typeof(Strings), "resourceB9ADF67F1CDB4A7C75F247312DF7EB35339D0F4296ACC2ADB4C87056DBA7DAE8")]
  [In8UISingularName(typeof(Strings), "resourceB9ADF67F1CDB4A7C75F247312DF7EB35339D0F4296ACC2ADB4C87056DBA7DAE8")]
  [In8UIPluralName(typeof(Strings), "resource7571DA4837964247D3C88D7D271EF43160846BC09A3B5BFEC22778E4DD38E428")]
  public class ChooserPane : DockablePaneBase
  {
    #region CAPABILITY - ChooserPane.Usage

    /// <summary>
    /// Gets or sets the ParameterSet to govern how the workflow is executed.
    [In8UIPropertyLabel(typeof(Strings), "resource607FB3728F95B3C4451659EEA1E0E9C4FAA4054D873ED51F9A9A79AF9F31F0CC")]
    [In8UIColumnLabel(typeof(Strings), "resource607FB3728F95B3C4451659EEA1E0E9C4FAA4054D873ED51F9A9A79AF9F31F0CC")]
    [In8UIPropertyDescription(typeof(Strings), "resource607FB3728F95B3C4451659EEA1E0E9C4FAA4054D873ED51F9A9A79AF9F31F0CC")]
    [In8UIPropertyWatermark(typeof(Strings), "resource607FB3728F95B3C4451659EEA1E0E9C4FAA4054D873ED51F9A9A79AF9F31F0CC")]
    [System.ComponentModel.DataAnnotations.Display(Name="resource607FB3728F95B3C4451659EEA1E0E9C4FAA4054D873ED51F9A9A79AF9F31F0CC", ShortName="resource607FB3728F95B3C4451659EEA1E0E9C4FAA4054D873ED51F9A9A79AF9F31F0CC", Description="resource607FB3728F95B3C4451659EEA1E0E9C4FAA4054D873ED51F9A9A79AF9F31F0CC", Prompt="resource607FB3728F95B3C4451659EEA1E0E9C4FAA4054D873ED51F9A9A79AF9F31F0CC", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    public virtual IWorkflowParameters AddNewWorkflowParameters { get; set; }

    /// <summary>
    /// Gets or sets the name of the content category used to specify the category of the items to be displayed.
    [In8UIPropertyLabel(typeof(Strings), "resource9529409AD953582A31B9FDFA32242FE57B43045FF5EA7720285A2D361E68ED75")]
    [In8UIColumnLabel(typeof(Strings), "resource9529409AD953582A31B9FDFA32242FE57B43045FF5EA7720285A2D361E68ED75")]
    [In8UIPropertyDescription(typeof(Strings), "resource9529409AD953582A31B9FDFA32242FE57B43045FF5EA7720285A2D361E68ED75")]
    [In8UIPropertyWatermark(typeof(Strings), "resource9529409AD953582A31B9FDFA32242FE57B43045FF5EA7720285A2D361E68ED75")]
    [System.ComponentModel.DataAnnotations.Display(Name="resource9529409AD953582A31B9FDFA32242FE57B43045FF5EA7720285A2D361E68ED75", ShortName="resource9529409AD953582A31B9FDFA32242FE57B43045FF5EA7720285A2D361E68ED75", Description="resource9529409AD953582A31B9FDFA32242FE57B43045FF5EA7720285A2D361E68ED75", Prompt="resource9529409AD953582A31B9FDFA32242FE57B43045FF5EA7720285A2D361E68ED75", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    public string ContentCategoryName { get; set; }

    /// <summary>
    /// Gets or sets a name of the content query in a content category used to specify the element select query of the items to be displayed.
    [In8UIPropertyLabel(typeof(Strings), "resource79B943230555F054BBE618FAD5E12CEA1E9DF2CA76E23DEA80411AE9DAD06650")]
    [In8UIColumnLabel(typeof(Strings), "resource79B943230555F054BBE618FAD5E12CEA1E9DF2CA76E23DEA80411AE9DAD06650")]
    [In8UIPropertyDescription(typeof(Strings), "resource79B943230555F054BBE618FAD5E12CEA1E9DF2CA76E23DEA80411AE9DAD06650")]
    [In8UIPropertyWatermark(typeof(Strings), "resource79B943230555F054BBE618FAD5E12CEA1E9DF2CA76E23DEA80411AE9DAD06650")]
    [System.ComponentModel.DataAnnotations.Display(Name="resource79B943230555F054BBE618FAD5E12CEA1E9DF2CA76E23DEA80411AE9DAD06650", ShortName="resource79B943230555F054BBE618FAD5E12CEA1E9DF2CA76E23DEA80411AE9DAD06650", Description="resource79B943230555F054BBE618FAD5E12CEA1E9DF2CA76E23DEA80411AE9DAD06650", Prompt="resource79B943230555F054BBE618FAD5E12CEA1E9DF2CA76E23DEA80411AE9DAD06650", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    public string ContentQueryName { get; set; }

    #endregion

    /// <summary>
    /// Creates a new <see cref="ChooserPane"/> and sets the default values.
    /// </summary>
    /// <returns>The newly created <see cref="ChooserPane"/>.</returns>
    public static ChooserPane CreateWithDefaults()
    {
      var result = new ChooserPane();
      result.SetDefaults();
      return result;
    }

    /// <summary>
    /// Sets the default values, as configured in the Developer UI or, if not configured there, hardcoded in this method.
    /// </summary>
    public override void SetDefaults()
    {
      base.SetDefaults();
      }
  }
}
