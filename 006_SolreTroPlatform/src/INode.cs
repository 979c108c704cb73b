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
  /// Defines a registered instance of a <see cref="Platform"/>.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator","3.0.0")]
  public interface INode : IKeyedObjectBase
  {

    /// <summary>
    /// Gets or sets the Name property.
    /// </summary>
    string Name { get; set; }

    /// <summary>
    /// Gets or sets the SystemUniqueIdentifier property.
    /// </summary>
    string SystemUniqueIdentifier { get; set; }

    /// <summary>
    /// Gets or sets the Platform navigation property.
    /// </summary>
    [Association("Node", null, null, IsForeignKey=true),
     Display(Name = nameof(Strings.PropertyNameForINode_Platform), ShortName = nameof(Strings.PropertyNameForINode_Platform),
         Description = nameof(Strings.PropertyNameForINode_Platform), Prompt = nameof(Strings.PropertyNameForINode_Platform), ResourceType = typeof(Strings),
         GroupName = nameof(Strings.GroupOtherInformation)),
     In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForINode_Platform)),
     In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForINode_Platform)),
     In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForINode_Platform)),
     In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForINode_Platform))]
    IPlatform Platform { get; set; }

  }
}
