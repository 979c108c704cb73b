using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SolreTro.DataTypes;
using SolreTro.Annotations.Attributes;
using Strings = SolreTro.Platform.Properties.Strings;

namespace SolreTro.Platform
{
  /// <summary>
  /// Defines a named item pair
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator","3.0.0")]
  public interface INamedItem : IKeyedObjectBase
  {

    /// <summary>
    /// Gets or sets the Name property.
    /// </summary>
    string Name { get; set; }

    /// <summary>
    /// Gets or sets the Value property.
    /// </summary>
    IKeyedObjectBase? Value { get; set; }
  }
}
