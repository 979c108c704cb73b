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
  /// Defines a type of import file
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator","3.0.0")]
  public interface IImportFileType : IKeyedObjectBase
  {

    /// <summary>
    /// Gets or sets the FileReader property.
    /// </summary>
    string FileReader { get; set; }

    /// <summary>
    /// Gets or sets the FileTypes property.
    /// </summary>
    ICollection<string> FileTypes { get; set; }

    /// <summary>
    /// Gets or sets the TypeDescription property.
    /// </summary>
    string TypeDescription { get; set; }

    /// <summary>
    /// Gets or sets the ImportFileContainers navigation property.
    /// </summary>
    [Association("ImportFileContainer", null, null),
     Display(Name = nameof(Strings.PropertyNameForIImportFileType_ImportFileContainers), ShortName = nameof(Strings.PropertyNameForIImportFileType_ImportFileContainers),
         Description = nameof(Strings.PropertyNameForIImportFileType_ImportFileContainers), Prompt = nameof(Strings.PropertyNameForIImportFileType_ImportFileContainers), ResourceType = typeof(Strings),
         GroupName = nameof(Strings.GroupOtherInformation)),
     In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIImportFileType_ImportFileContainers)),
     In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIImportFileType_ImportFileContainers)),
     In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIImportFileType_ImportFileContainers)),
     In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIImportFileType_ImportFileContainers))]
    ICollection<IImportFileContainer> ImportFileContainers { get; set; }

    /// <summary>
    /// Gets or sets the Projects navigation property.
    /// </summary>
    [Association("Project", null, null),
     Display(Name = nameof(Strings.PropertyNameForIImportFileType_Projects), ShortName = nameof(Strings.PropertyNameForIImportFileType_Projects),
         Description = nameof(Strings.PropertyNameForIImportFileType_Projects), Prompt = nameof(Strings.PropertyNameForIImportFileType_Projects), ResourceType = typeof(Strings),
         GroupName = nameof(Strings.GroupOtherInformation)),
     In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIImportFileType_Projects)),
     In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIImportFileType_Projects)),
     In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIImportFileType_Projects)),
     In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIImportFileType_Projects))]
    ICollection<IProject> Projects { get; set; }

  }
}
