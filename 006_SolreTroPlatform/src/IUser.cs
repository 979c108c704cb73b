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
  /// Defines an aggregate user.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator","3.0.0")]
  public interface IUser : IKeyedObjectBase
  {

    /// <summary>
    /// Gets or sets the LogonName property.
    /// </summary>
    string LogonName { get; set; }

    /// <summary>
    /// Gets or sets the IsEnabled property.
    /// </summary>
    bool IsEnabled { get; set; }

    /// <summary>
    /// Gets or sets the Identity property.
    /// </summary>
    IIdentityBase Identity { get; set; }

    /// <summary>
    /// Gets or sets the Enterprise navigation property.
    /// </summary>
    [Association("User", null, null, IsForeignKey=true),
     Display(Name = nameof(Strings.PropertyNameForIUser_Enterprise), ShortName = nameof(Strings.PropertyNameForIUser_Enterprise),
         Description = nameof(Strings.PropertyNameForIUser_Enterprise), Prompt = nameof(Strings.PropertyNameForIUser_Enterprise), ResourceType = typeof(Strings),
         GroupName = nameof(Strings.GroupOtherInformation)),
     In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIUser_Enterprise)),
     In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIUser_Enterprise)),
     In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIUser_Enterprise)),
     In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIUser_Enterprise))]
    IEnterprise Enterprise { get; set; }

  }
}
