namespace SolreTro.Project.UI.Model
{
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using SolreTro.Project.UI.Model.Properties;
  using SolreTro.Annotations.Attributes;

  /// <summary>
  /// A CanvasPane provides an infinite canvas for drawing and navigating nodes linked together.
  /// </summary>
  /// 
  [GeneratedCode("ProjectConfigurationGenerator","3.0.0")]
  [In8UIClassDescription(typeof(Strings), "resource86B87642D0E3BDDE8F87D27E102844DAA855F1A518567355CAEF4EBF783DCFCE")]
  [In8UISingularName(typeof(Strings), "resource86B87642D0E3BDDE8F87D27E102844DAA855F1A518567355CAEF4EBF783DCFCE")]
  [In8UIPluralName(typeof(Strings), "resourceECE17E164D8790DD9F145F5661DA7C0413CD7086D9CABC13B757C0D01CDA272C")]
  public class CanvasPane : WorkspaceDockablePaneBase
  {
    #region CAPABILITY - CanvasPane.Usage

    /// <summary>
    /// Gets or sets the zoom value of the viewport in fractional form, where 1.0 equals 100%.
    [In8UIPropertyLabel(typeof(Strings), "resource8840DC7B1D99C53CE0D57C0CABA9C331515339855E7AD4422F8C80E13A025E98")]
    [In8UIColumnLabel(typeof(Strings), "resource8840DC7B1D99C53CE0D57C0CABA9C331515339855E7AD4422F8C80E13A025E98")]
    [In8UIPropertyDescription(typeof(Strings), "resource8840DC7B1D99C53CE0D57C0CABA9C331515339855E7AD4422F8C80E13A025E98")]
    [In8UIPropertyWatermark(typeof(Strings), "resource8840DC7B1D99C53CE0D57C0CABA9C331515339855E7AD4422F8C80E13A025E98")]
    [System.ComponentModel.DataAnnotations.Display(Name="resource8840DC7B1D99C53CE0D57C0CABA9C331515339855E7AD4422F8C80E13A025E98", ShortName="resource8840DC7B1D99C53CE0D57C0CABA9C331515339855E7AD4422F8C80E13A025E98", Description="resource8840DC7B1D99C53CE0D57C0CABA9C331515339855E7AD4422F8C80E13A025E98", Prompt="resource8840DC7B1D99C53CE0D57C0CABA9C331515339855E7AD4422F8C80E13A025E98", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    public virtual double ZoomAmount { get; set; }

    /// <summary>
    /// Gets or sets the x coordinate of the center of the viewport when the canvas is actively being used.
    [In8UIPropertyLabel(typeof(Strings), "resource0FD73BF9214CB329550C9E829C32A9CF1F42D94622108AFAF803AA288C43F496")]
    [In8UIColumnLabel(typeof(Strings), "resource0FD73BF9214CB329550C9E829C32A9CF1F42D94622108AFAF803AA288C43F496")]
    [In8UIPropertyDescription(typeof(Strings), "resource0FD73BF9214CB329550C9E829C32A9CF1F42D94622108AFAF803AA288C43F496")]
    [In8UIPropertyWatermark(typeof(Strings), "resource0FD73BF9214CB329550C9E829C32A9CF1F42D94622108AFAF803AA288C43F496")]
    [System.ComponentModel.DataAnnotations.Display(Name="resource0FD73BF9214CB329550C9E829C32A9CF1F42D94622108AFAF803AA288C43F496", ShortName="resource0FD73BF9214CB329550C9E829C32A9CF1F42D94622108AFAF803AA288C43F496", Description="resource0FD73BF9214CB329550C9E829C32A9CF1F42D94622108AFAF803AA288C43F496", Prompt="resource0FD73BF9214CB329550C9E829C32A9CF1F42D94622108AFAF803AA288C43F496", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    public virtual double ViewportX { get; set; }

    /// <summary>
    /// Gets or sets the y coordinate of the center of the viewport when the canvas is actively being used.
    [In8UIPropertyLabel(typeof(Strings), "resource8BC52132E106AA0F1C6CE0645148C225446280E7E1D80C2A9225704C5CB39156")]
    [In8UIColumnLabel(typeof(Strings), "resource8BC52132E106AA0F1C6CE0645148C225446280E7E1D80C2A9225704C5CB39156")]
    [In8UIPropertyDescription(typeof(Strings), "resource8BC52132E106AA0F1C6CE0645148C225446280E7E1D80C2A9225704C5CB39156")]
    [In8UIPropertyWatermark(typeof(Strings), "resource8BC52132E106AA0F1C6CE0645148C225446280E7E1D80C2A9225704C5CB39156")]
    [System.ComponentModel.DataAnnotations.Display(Name="resource8BC52132E106AA0F1C6CE0645148C225446280E7E1D80C2A9225704C5CB39156", ShortName="resource8BC52132E106AA0F1C6CE0645148C225446280E7E1D80C2A9225704C5CB39156", Description="resource8BC52132E106AA0F1C6CE0645148C225446280E7E1D80C2A9225704C5CB39156", Prompt="resource8BC52132E106AA0F1C6CE0645148C225446280E7E1D80C2A9225704C5CB39156", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    public virtual double ViewportY { get; set; }

    /// <summary>
    /// Gets or sets an ordered collection of the items in the canvas.
    [In8UIPropertyLabel(typeof(Strings), "resource652BCC3A478428893CC505AE19F847B49BE52F861BEDC64BB192CEED409FA733")]
    [In8UIColumnLabel(typeof(Strings), "resource652BCC3A478428893CC505AE19F847B49BE52F861BEDC64BB192CEED409FA733")]
    [In8UIPropertyDescription(typeof(Strings), "resource652BCC3A478428893CC505AE19F847B49BE52F861BEDC64BB192CEED409FA733")]
    [In8UIPropertyWatermark(typeof(Strings), "resource652BCC3A478428893CC505AE19F847B49BE52F861BEDC64BB192CEED409FA733")]
    [System.ComponentModel.DataAnnotations.Display(Name="resource652BCC3A478428893CC505AE19F847B49BE52F861BEDC64BB192CEED409FA733", ShortName="resource652BCC3A478428893CC505AE19F847B49BE52F861BEDC64BB192CEED409FA733", Description="resource652BCC3A478428893CC505AE19F847B49BE52F861BEDC64BB192CEED409FA733", Prompt="resource652BCC3A478428893CC505AE19F847B49BE52F861BEDC64BB192CEED409FA733", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
    [Association("Item", null, null)]
    public virtual ICollection<CanvasItemBase> Items { get; set; }

    #endregion

    /// <summary>
    /// Creates a new <see cref="CanvasPane"/> and sets the default values.
    /// </summary>
    /// <returns>The newly created <see cref="CanvasPane"/>.</returns>
    public static CanvasPane CreateWithDefaults()
    {
      var result = new CanvasPane();
      result.SetDefaults();
      return result;
    }

    /// <summary>
    /// Sets the default values, as configured in the Developer UI or, if not configured there, hardcoded in this method.
    /// </summary>
    public override void SetDefaults()
    {
      base.SetDefaults();
          Items = new Collection<CanvasItemBase>();
    }
  }
}
