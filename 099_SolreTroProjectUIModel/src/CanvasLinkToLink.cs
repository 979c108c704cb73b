namespace SolreTro.Project.UI.Model
{
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using SolreTro.DataTypes;
  using SolreTro.Project.UI.Model.Properties;
  using SolreTro.Annotations.Attributes;

  /// <summary>
  /// Defines a link between two link endpoints on the canvas.
  /// </summary>
  /// 
  [GeneratedCode("ProjectConfigurationGenerator","3.0.0")]
  [In8UIClassDescription(typeof(Strings), "resourceA00E309F59245DCA26F6B477ABBA1661977023AFB224D2D47E49E08CC2327409")]
  [In8UISingularName(typeof(Strings), "resourceA00E309F59245DCA26F6B477ABBA1661977023AFB224D2D47E49E08CC2327409")]
  [In8UIPluralName(typeof(Strings), "resourceCEB2BB11DE4193B4F6A035F7A43E93A7204AA7D2E07A660EFDF4E3A521A282E4")]
  public class CanvasLinkToLink : CanvasItemBase
  {
    #region CAPABILITY - CanvasLinkToLink.Usage

    /// <summary>
    /// Gets or sets the QualifiedObject that the linked objects have a relationship to. This source object may provide property library context or relationship paths between the link endpoints.
    [In8UIPropertyLabel(typeof(Strings), "resource04D54B188D40520C9C3A97EA0383671C26535F8A463968FCEA697A8AECF526C0")]
    [In8UIColumnLabel(typeof(Strings), "resource04D54B188D40520C9C3A97EA0383671C26535F8A463968FCEA697A8AECF526C0")]
    [In8UIPropertyDescription(typeof(Strings), "resource04D54B188D40520C9C3A97EA0383671C26535F8A463968FCEA697A8AECF526C0")]
    [In8UIPropertyWatermark(typeof(Strings), "resource04D54B188D40520C9C3A97EA0383671C26535F8A463968FCEA697A8AECF526C0")]
    [System.ComponentModel.DataAnnotations.Display(Name="resource04D54B188D40520C9C3A97EA0383671C26535F8A463968FCEA697A8AECF526C0", ShortName="resource04D54B188D40520C9C3A97EA0383671C26535F8A463968FCEA697A8AECF526C0", Description="resource04D54B188D40520C9C3A97EA0383671C26535F8A463968FCEA697A8AECF526C0", Prompt="resource04D54B188D40520C9C3A97EA0383671C26535F8A463968FCEA697A8AECF526C0", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    public virtual IKeyedObjectBase QualifiedObject { get; set; }

    /// <summary>
    /// Gets or sets the id of the model object associated with the link.
    [In8UIPropertyLabel(typeof(Strings), "resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C")]
    [In8UIColumnLabel(typeof(Strings), "resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C")]
    [In8UIPropertyDescription(typeof(Strings), "resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C")]
    [In8UIPropertyWatermark(typeof(Strings), "resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C")]
    [System.ComponentModel.DataAnnotations.Display(Name="resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C", ShortName="resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C", Description="resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C", Prompt="resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    public string ModelObjectId { get; set; }

    /// <summary>
    /// Gets or sets the id of the link endpoint that forms the first part of the link.
    [In8UIPropertyLabel(typeof(Strings), "resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A")]
    [In8UIColumnLabel(typeof(Strings), "resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A")]
    [In8UIPropertyDescription(typeof(Strings), "resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A")]
    [In8UIPropertyWatermark(typeof(Strings), "resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A")]
    [System.ComponentModel.DataAnnotations.Display(Name="resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A", ShortName="resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A", Description="resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A", Prompt="resource0BF9B1E072D4F184EC206914806DD955F93F02E034AD76BB500672553D003A7A", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    public string Object1Id { get; set; }

    /// <summary>
    /// Gets or sets the id of the link endpoint that forms the second part of the link.
    [In8UIPropertyLabel(typeof(Strings), "resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2")]
    [In8UIColumnLabel(typeof(Strings), "resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2")]
    [In8UIPropertyDescription(typeof(Strings), "resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2")]
    [In8UIPropertyWatermark(typeof(Strings), "resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2")]
    [System.ComponentModel.DataAnnotations.Display(Name="resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2", ShortName="resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2", Description="resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2", Prompt="resource7FAB7F9FE1882BC6503BB7CAF03F9F023CB729B02A9C9FECF204368166BBD5D2", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    public string Object2Id { get; set; }

    /// <summary>
    /// Gets or sets the id of the object to display the relationship from. If this is set to Object1 or Object2, those objects will also surface the relationship after dropping the link on the canvas.
    [In8UIPropertyLabel(typeof(Strings), "resourceEC046023F048EB871A124CDDFFB90BA800726D6DD57A71159C5A7F6E139819EC")]
    [In8UIColumnLabel(typeof(Strings), "resourceEC046023F048EB871A124CDDFFB90BA800726D6DD57A71159C5A7F6E139819EC")]
    [In8UIPropertyDescription(typeof(Strings), "resourceEC046023F048EB871A124CDDFFB90BA800726D6DD57A71159C5A7F6E139819EC")]
    [In8UIPropertyWatermark(typeof(Strings), "resourceEC046023F048EB871A124CDDFFB90BA800726D6DD57A71159C5A7F6E139819EC")]
    [System.ComponentModel.DataAnnotations.Display(Name="resourceEC046023F048EB871A124CDDFFB90BA800726D6DD57A71159C5A7F6E139819EC", ShortName="resourceEC046023F048EB871A124CDDFFB90BA800726D6DD57A71159C5A7F6E139819EC", Description="resourceEC046023F048EB871A124CDDFFB90BA800726D6DD57A71159C5A7F6E139819EC", Prompt="resourceEC046023F048EB871A124CDDFFB90BA800726D6DD57A71159C5A7F6E139819EC", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    public string QualifiedObjectId { get; set; }

    #endregion

    /// <summary>
    /// Creates a new <see cref="CanvasLinkToLink"/> and sets the default values.
    /// </summary>
    /// <returns>The newly created <see cref="CanvasLinkToLink"/>.</returns>
    public static CanvasLinkToLink CreateWithDefaults()
    {
      var result = new CanvasLinkToLink();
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
