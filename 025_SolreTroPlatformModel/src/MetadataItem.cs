using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Model;

namespace SolreTro.Platform.Model
{
  /// <summary>
  /// Represents a single item of metadata.
  /// </summary>
  [In8UIClassDescriptionAttribute(ResourceName = "resource1C9BA70C3A6158C6D35850CD363C30923128859BD9D41813ED0A87DA21B605C9", ResourceType = typeof(Properties.Strings))]
  [In8UISingularNameAttribute(ResourceName = "resource1C9BA70C3A6158C6D35850CD363C30923128859BD9D41813ED0A87DA21B605C9", ResourceType = typeof(Properties.Strings))]
  [In8UIPluralNameAttribute(ResourceName = "resource646B3AAB99EA6953A2DBF71E72E527A03D448671E6FEE05609E074EC85297EC5", ResourceType = typeof(Properties.Strings))]
  [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
  public class MetadataItem : SolreTro.DataTypes.Model.KeyedObjectBase, IMetadataItem, IKeyedObjectBase
  {
    /// <summary>
    /// The Programmatic ID of the item.
    /// </summary>
    [In8UIPropertyLabelAttribute(ResourceName = "resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", ResourceType = typeof(Properties.Strings))]
    [In8UIColumnLabelAttribute(ResourceName = "resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", ResourceType = typeof(Properties.Strings))]
    [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings), Name = "resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", ShortName = "resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", Description = "resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", Prompt = "resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D")]
    [In8UIPropertyDescriptionAttribute(ResourceName = "resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", ResourceType = typeof(Properties.Strings))]
    [In8UIPropertyWatermarkAttribute(ResourceName = "resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D", ResourceType = typeof(Properties.Strings))]
    public string ProgrammaticId { get; set; }

    /// <summary>
    /// The description of the item.
    /// </summary>
    [In8UIPropertyLabelAttribute(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Properties.Strings))]
    [In8UIColumnLabelAttribute(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Properties.Strings))]
    [Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings), Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Prompt = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
    [In8UIPropertyDescriptionAttribute(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Properties.Strings))]
    [In8UIPropertyWatermarkAttribute(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Properties.Strings))]
    public virtual string Description { get; set; }

    /// <summary>
    /// Creates a new instance with its default values set.
    /// </summary>
    public static MetadataItem CreateWithDefaults()
    {
      MetadataItem metadataItem = new MetadataItem();
      metadataItem.SetDefaults();
      return metadataItem;
    }

    /// <summary>
    /// Sets the default values.
    /// </summary>
    public override void SetDefaults()
    {
      base.SetDefaults();
    }
  }
}
