using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;

namespace SolreTro.Platform.Model
{
  /// <summary>
  /// Holds a set of metadata lists.
  /// </summary>
  [In8UIClassDescriptionAttribute(ResourceName = "resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045", ResourceType = typeof(Properties.Strings))]
  [In8UISingularNameAttribute(ResourceName = "resource9EDDF573CB509F1F62DF633E25C052AC1B2A0FF9241E70223C77C73E834C0045", ResourceType = typeof(Properties.Strings))]
  [In8UIPluralNameAttribute(ResourceName = "resourceC2529F1249979DCF403D30FBD059F973D0A8BB28BA1D2F5BA7EE963AE4CBEE34", ResourceType = typeof(Properties.Strings))]
  [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
  public class Metadata : SolreTro.DataTypes.Model.KeyedObjectBase, IMetadata, IKeyedObjectBase
  {
    [In8UIPropertyLabelAttribute(ResourceName = "resource6F202F54A7B2D8FE42AA804EABE48EF900CDF73A74C570A47FD1B1A4920A051D", ResourceType = typeof(Properties.Strings))]
    [In8UIColumnLabelAttribute(ResourceName = "resource6F202F54A7B2D8FE42AA804EABE48EF900CDF73A74C570A47FD1B1A4920A051D", ResourceType = typeof(Properties.Strings))]
    [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings), Name = "resource6F202F54A7B2D8FE42AA804EABE48EF900CDF73A74C570A47FD1B1A4920A051D", ShortName = "resource6F202F54A7B2D8FE42AA804EABE48EF900CDF73A74C570A47FD1B1A4920A051D", Description = "resource6F202F54A7B2D8FE42AA804EABE48EF900CDF73A74C570A47FD1B1A4920A051D", Prompt = "resource6F202F54A7B2D8FE42AA804EABE48EF900CDF73A74C570A47FD1B1A4920A051D")]
    [In8UIPropertyDescriptionAttribute(ResourceName = "resource6F202F54A7B2D8FE42AA804EABE48EF900CDF73A74C570A47FD1B1A4920A051D", ResourceType = typeof(Properties.Strings))]
    [In8UIPropertyWatermarkAttribute(ResourceName = "resource6F202F54A7B2D8FE42AA804EABE48EF900CDF73A74C570A47FD1B1A4920A051D", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.AssociationAttribute("List", null, null)]
    public virtual System.Collections.Generic.ICollection<IMetadataList> Lists { get; set; }

    /// <summary>
    /// Creates a new MetadataList&lt;T&gt; instance, adds it to the Lists property and returns the list to the caller.
    /// </summary>
    /// <param name="name">The name to give to the list.</param>
    /// <param name="items">The list's items.</param>
    /// <returns>A newly-created MetadataList&lt;T&gt; instance.</returns>
    public IMetadataList CreateList<T>(string name, System.Collections.Generic.ICollection<T> items) where T : IMetadataItem
    {
      IMetadataList returnList = new MetadataList<T> { Name = name, Items = items };
      this.Lists.Add(returnList);
      return returnList;
    }

    /// <summary>
    /// Creates a new instance with its default values set.
    /// </summary>
    public static Metadata CreateWithDefaults()
    {
      Metadata metadata = new Metadata();
      metadata.SetDefaults();
      return metadata;
    }

    /// <summary>
    /// Sets the default values, starting with an empty collection of lists.
    /// </summary>
    public override void SetDefaults()
    {
      base.SetDefaults();
      this.Lists = new System.Collections.ObjectModel.Collection<IMetadataList>();
    }
  }
}
