namespace SolreTro.Project.UI.Model
{
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using SolreTro.Project.UI.Model.Properties;
  using SolreTro.Annotations.Attributes;

  /// <summary>
  /// Associates a Dockable Pane with a particular content category.
  /// </summary>
  /// 
  [GeneratedCode("ProjectConfigurationGenerator","3.0.0")]
  [In8UIClassDescription(typeof(Strings), "resource2AA61DADDCAA9777EF93A90F3871F12E87E8E6CEE75F539F975FC8571E972498")]
  [In8UISingularName(typeof(Strings), "resource2AA61DADDCAA9777EF93A90F3871F12E87E8E6CEE75F539F975FC8571E972498")]
  [In8UIPluralName(typeof(Strings), "resourceA01C95D2F1530C19BEEA0AE0E58E0F6843773FBFE958247FB56F146D130AE6F4")]
  public class ContentPaneBase : UIElementBase
  {
    #region CAPABILITY - ContentPaneBase.Usage

    /// <summary>
    /// Gets or sets the dockable pane that will be displayed for the given content category.
    [In8UIPropertyLabel(typeof(Strings), "resource8D73562D872FC4AC1B1765457DE000ED8C7342A2646384063ED576F7686A1AB8")]
    [In8UIColumnLabel(typeof(Strings), "resource8D73562D872FC4AC1B1765457DE000ED8C7342A2646384063ED576F7686A1AB8")]
    [In8UIPropertyDescription(typeof(Strings), "resource8D73562D872FC4AC1B1765457DE000ED8C7342A2646384063ED576F7686A1AB8")]
    [In8UIPropertyWatermark(typeof(Strings), "resource8D73562D872FC4AC1B1765457DE000ED8C7342A2646384063ED576F7686A1AB8")]
    [System.ComponentModel.DataAnnotations.Display(Name="resource8D73562D872FC4AC1B1765457DE000ED8C7342A2646384063ED576F7686A1AB8", ShortName="resource8D73562D872FC4AC1B1765457DE000ED8C7342A2646384063ED576F7686A1AB8", Description="resource8D73562D872FC4AC1B1765457DE000ED8C7342A2646384063ED576F7686A1AB8", Prompt="resource8D73562D872FC4AC1B1765457DE000ED8C7342A2646384063ED576F7686A1AB8", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    public virtual DockablePaneBase ContentPane { get; set; }

    #endregion

    /// <summary>
    /// Creates a new <see cref="ContentPaneBase"/> and sets the default values.
    /// </summary>
    /// <returns>The newly created <see cref="ContentPaneBase"/>.</returns>
    public static ContentPaneBase CreateWithDefaults()
    {
      var result = new ContentPaneBase();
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
