using System;
using System.Collections.Generic;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Model;
using SolreTro.Spelling;

namespace SolreTro.Platform.Model
{
  /// <summary>
  /// A project of the platform, with its configuration package, metadata, import file types and
  /// the spelling words and suggestions its users have added.
  /// </summary>
  public class Project : KeyedObjectBase, IProject, IKeyedObjectBase
  {
    public virtual IConfigurationPackage ConfigurationPackage { get; set; }

    public DateTimeOffset? CreateDate { get; set; }

    public virtual ICurrency Currency { get; set; }

    public virtual IMetadata Metadata { get; set; }

    public string Name { get; set; }

    public virtual ICollection<IImportFileType> ImportFileTypes { get; set; }

    public virtual ICollection<string> SpellingWords { get; set; }

    public virtual ICollection<string> IgnoreWords { get; set; }

    public virtual ICollection<ISpellingSuggestion> SpellingSuggestions { get; set; }

    /// <summary>
    /// Creates a new instance with its default values set.
    /// </summary>
    public static Project CreateWithDefaults()
    {
      Project project = new Project();
      project.SetDefaults();
      return project;
    }

    /// <summary>
    /// Sets the default values, starting with empty collections.
    /// </summary>
    public override void SetDefaults()
    {
      base.SetDefaults();
      this.ImportFileTypes = new System.Collections.ObjectModel.Collection<IImportFileType>();
      this.SpellingWords = new System.Collections.ObjectModel.Collection<string>();
      this.IgnoreWords = new System.Collections.ObjectModel.Collection<string>();
      this.SpellingSuggestions = new System.Collections.ObjectModel.Collection<ISpellingSuggestion>();
    }

    /// <summary>Adds a suggestion to the project's suggestions.</summary>
    /// <returns><c>true</c>, the suggestion is always added.</returns>
    public bool AddSuggestion(ISpellingSuggestion spellingSuggestion)
    {
      this.SpellingSuggestions.Add(spellingSuggestion);
      return true;
    }
  }
}
