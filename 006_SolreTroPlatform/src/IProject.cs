using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SolreTro.DataTypes;
using SolreTro.Annotations.Attributes;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using SolreTro.Spelling;
using Strings = SolreTro.Platform.Properties.Strings;

namespace SolreTro.Platform
{
  /// <summary>
  /// Contains the projects that have been configured to use the internationalization processes.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator","3.0.0")]
  public interface IProject : IKeyedObjectBase, ISpellcheckerProject
  {

    /// <summary>
    /// Gets or sets the ConfigurationPackage property.
    /// </summary>
    IConfigurationPackage ConfigurationPackage { get; set; }

    /// <summary>
    /// Gets or sets the CreateDate property.
    /// </summary>
    DateTimeOffset? CreateDate { get; set; }

    /// <summary>
    /// Gets or sets the Currency property.
    /// </summary>
    ICurrency Currency { get; set; }

    /// <summary>
    /// Gets or sets the Metadata property.
    /// </summary>
    IMetadata Metadata { get; set; }

    /// <summary>
    /// Gets or sets the Name property.
    /// </summary>
    string Name { get; set; }

    /// <summary>
    /// Gets or sets the ImportFileTypes navigation property.
    /// </summary>
    [Association("ImportFileType", null, null),
     Display(Name = nameof(Strings.PropertyNameForIProject_ImportFileTypes), ShortName = nameof(Strings.PropertyNameForIProject_ImportFileTypes),
         Description = nameof(Strings.PropertyNameForIProject_ImportFileTypes), Prompt = nameof(Strings.PropertyNameForIProject_ImportFileTypes), ResourceType = typeof(Strings),
         GroupName = nameof(Strings.GroupOtherInformation)),
     In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIProject_ImportFileTypes)),
     In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIProject_ImportFileTypes)),
     In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIProject_ImportFileTypes)),
     In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForIProject_ImportFileTypes))]
    ICollection<IImportFileType> ImportFileTypes { get; set; }

    /// <summary>
    /// Gets or sets the SpellingSuggestions navigation property.
    /// </summary>
    [Association("SpellingSuggestion", null, null),
     Display(Name = nameof(Strings.PropertyNameForISpellcheckerProject_SpellingSuggestions), ShortName = nameof(Strings.PropertyNameForISpellcheckerProject_SpellingSuggestions),
         Description = nameof(Strings.PropertyNameForISpellcheckerProject_SpellingSuggestions), Prompt = nameof(Strings.PropertyNameForISpellcheckerProject_SpellingSuggestions), ResourceType = typeof(Strings),
         GroupName = nameof(Strings.GroupOtherInformation)),
     In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForISpellcheckerProject_SpellingSuggestions)),
     In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForISpellcheckerProject_SpellingSuggestions)),
     In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForISpellcheckerProject_SpellingSuggestions)),
     In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PropertyNameForISpellcheckerProject_SpellingSuggestions))]
    ICollection<ISpellingSuggestion> SpellingSuggestions { get; set; }

  }
}
