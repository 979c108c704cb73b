using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Model;

namespace SolreTro.Platform.Model
{
  /// <summary>
  /// A named list of metadata items of a specific type.
  /// </summary>
  [In8UIClassDescriptionAttribute(ResourceName = "resourceFFEB33EA2460E9244B5242B14010AE4508B7A5C99F9C52A5A7A31E58100275E2", ResourceType = typeof(Properties.Strings))]
  [In8UISingularNameAttribute(ResourceName = "resourceFFEB33EA2460E9244B5242B14010AE4508B7A5C99F9C52A5A7A31E58100275E2", ResourceType = typeof(Properties.Strings))]
  [In8UIPluralNameAttribute(ResourceName = "resourceF1DA323D9B041B2B7DD74CB074FB6D8AAAF693A0C423BE75907BCB9D0CE6ED28", ResourceType = typeof(Properties.Strings))]
  [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
  public class MetadataList<T> : SolreTro.DataTypes.Model.KeyedObjectBase, IMetadataList, IKeyedObjectBase where T : IMetadataItem
  {
    /// <summary>
    /// The metadata items in the list.
    /// </summary>
    [In8UIPropertyLabelAttribute(ResourceName = "resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8", ResourceType = typeof(Properties.Strings))]
    [In8UIColumnLabelAttribute(ResourceName = "resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8", ResourceType = typeof(Properties.Strings))]
    [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings), Name = "resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8", ShortName = "resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8", Description = "resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8", Prompt = "resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8")]
    [In8UIPropertyDescriptionAttribute(ResourceName = "resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8", ResourceType = typeof(Properties.Strings))]
    [In8UIPropertyWatermarkAttribute(ResourceName = "resourceFB8E7A1A3CB7B25D262793159145759E97EB540A2B61DBBDF8F58841A81CF1A8", ResourceType = typeof(Properties.Strings))]
    public virtual System.Collections.Generic.ICollection<T> Items { get; set; }

    /// <summary>
    /// The name of the list.
    /// </summary>
    [In8UIPropertyLabelAttribute(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(Properties.Strings))]
    [In8UIColumnLabelAttribute(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(Properties.Strings))]
    [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings), Name = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ShortName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", Description = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", Prompt = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50")]
    [In8UIPropertyDescriptionAttribute(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(Properties.Strings))]
    [In8UIPropertyWatermarkAttribute(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(Properties.Strings))]
    public string Name { get; set; }

    /// <summary>
    /// The name of the list.
    /// </summary>
    [In8UIPropertyLabelAttribute(ResourceName = "resourceE635848D27B597621C55B3E6A205EFA2FDF49468C1A4233A919B0390FB958DCA", ResourceType = typeof(Properties.Strings))]
    [In8UIColumnLabelAttribute(ResourceName = "resourceE635848D27B597621C55B3E6A205EFA2FDF49468C1A4233A919B0390FB958DCA", ResourceType = typeof(Properties.Strings))]
    [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings), Name = "resourceE635848D27B597621C55B3E6A205EFA2FDF49468C1A4233A919B0390FB958DCA", ShortName = "resourceE635848D27B597621C55B3E6A205EFA2FDF49468C1A4233A919B0390FB958DCA", Description = "resourceE635848D27B597621C55B3E6A205EFA2FDF49468C1A4233A919B0390FB958DCA", Prompt = "resourceE635848D27B597621C55B3E6A205EFA2FDF49468C1A4233A919B0390FB958DCA")]
    [In8UIPropertyDescriptionAttribute(ResourceName = "resourceE635848D27B597621C55B3E6A205EFA2FDF49468C1A4233A919B0390FB958DCA", ResourceType = typeof(Properties.Strings))]
    [In8UIPropertyWatermarkAttribute(ResourceName = "resourceE635848D27B597621C55B3E6A205EFA2FDF49468C1A4233A919B0390FB958DCA", ResourceType = typeof(Properties.Strings))]
    string IMetadataList.Name
    {
      get
      {
        return Name;
      }
    }
    /// <summary>
    /// All metadata items, belonging to the current list.
    /// </summary>
    [In8UIPropertyLabelAttribute(ResourceName = "resourceEC5A777BB7F99D5182F666AC38D033F0D019375E7F33C95D33E18793F9450E40", ResourceType = typeof(Properties.Strings))]
    [In8UIColumnLabelAttribute(ResourceName = "resourceEC5A777BB7F99D5182F666AC38D033F0D019375E7F33C95D33E18793F9450E40", ResourceType = typeof(Properties.Strings))]
    [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings), Name = "resourceEC5A777BB7F99D5182F666AC38D033F0D019375E7F33C95D33E18793F9450E40", ShortName = "resourceEC5A777BB7F99D5182F666AC38D033F0D019375E7F33C95D33E18793F9450E40", Description = "resourceEC5A777BB7F99D5182F666AC38D033F0D019375E7F33C95D33E18793F9450E40", Prompt = "resourceEC5A777BB7F99D5182F666AC38D033F0D019375E7F33C95D33E18793F9450E40")]
    [In8UIPropertyDescriptionAttribute(ResourceName = "resourceEC5A777BB7F99D5182F666AC38D033F0D019375E7F33C95D33E18793F9450E40", ResourceType = typeof(Properties.Strings))]
    [In8UIPropertyWatermarkAttribute(ResourceName = "resourceEC5A777BB7F99D5182F666AC38D033F0D019375E7F33C95D33E18793F9450E40", ResourceType = typeof(Properties.Strings))]
    System.Collections.Generic.IEnumerable<IMetadataItem> IMetadataList.Items
    {
      get
      {
        return (System.Collections.Generic.IEnumerable<IMetadataItem>)Items;
      }
    }

    /// <summary>
    /// Creates a new instance with its default values set.
    /// </summary>
    public static MetadataList<T> CreateWithDefaults()
    {
      MetadataList<T> metadataList = new MetadataList<T>();
      metadataList.SetDefaults();
      return metadataList;
    }

    /// <summary>
    /// Sets the default values, starting with an empty list of items.
    /// </summary>
    public override void SetDefaults()
    {
      base.SetDefaults();
      this.Items = new System.Collections.Generic.List<T>();
    }
  }
}
