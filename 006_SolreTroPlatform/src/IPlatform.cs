using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SolreTro.DataTypes;
using SolreTro.Annotations.Attributes;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using Strings = SolreTro.Platform.Properties.Strings;

namespace SolreTro.Platform
{
  /// <summary>
  /// Defines a platform
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator","3.0.0")]
  public interface IPlatform : IKeyedObjectBase
  {

    /// <summary>
    /// Gets or sets the Name property.
    /// </summary>
    string Name { get; set; }

    /// <summary>
    /// Gets or sets the Metadata property.
    /// </summary>
    IMetadata Metadata { get; set; }

    /// <summary>
    /// Gets or sets the Nodes navigation property.
    /// </summary>
    [Association("Node", null, null),
     Display(Name = nameof(Strings.PropertyNameForIPlatform_Nodes), ShortName = nameof(Strings.PropertyNameForIPlatform_Nodes),
         Description = nameof(Strings.PropertyNameForIPlatform_Nodes), Prompt = nameof(Strings.PropertyNameForIPlatform_Nodes), ResourceType = typeof(Strings),
         GroupName = nameof(Strings.GroupOtherInformation)),
     In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIPlatform_Nodes)),
     In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIPlatform_Nodes)),
     In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIPlatform_Nodes)),
     In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIPlatform_Nodes))]
    ICollection<INode> Nodes { get; set; }

    /// <summary>
    /// Gets or sets the Enterprises navigation property.
    /// </summary>
    [Association("Enterprise", null, null),
     Display(Name = nameof(Strings.PropertyNameForIPlatform_Enterprises), ShortName = nameof(Strings.PropertyNameForIPlatform_Enterprises),
         Description = nameof(Strings.PropertyNameForIPlatform_Enterprises), Prompt = nameof(Strings.PropertyNameForIPlatform_Enterprises), ResourceType = typeof(Strings),
         GroupName = nameof(Strings.GroupOtherInformation)),
     In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIPlatform_Enterprises)),
     In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIPlatform_Enterprises)),
     In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIPlatform_Enterprises)),
     In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIPlatform_Enterprises))]
    ICollection<IEnterprise> Enterprises { get; set; }

  }
}
