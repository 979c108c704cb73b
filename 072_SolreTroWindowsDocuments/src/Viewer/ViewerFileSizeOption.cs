namespace SolreTro.Windows.Documents.Viewer;

/// <summary>
/// Represents pre-defined file size options that can be applied to loading of documents.
/// </summary>
/// <remarks>
/// Determining a loaded file size is useful when loading large documents that may require significant memory usage. This option 
/// allows an option to display a warning of memory/depending on the size of the file before loading.
/// </remarks>
public enum ViewerFileSizeOption
{
  /// <summary>
  /// Load any file size, overriding memory - the application may crash depending on memory configuration of the pc.
  /// </summary>
  AllowAll,

  /// <summary>
  /// Display message before loading the file, the user can cancel loading.
  /// </summary>
  AlwaysPrompt,

  /// <summary>
  /// The file size is tested against a defined existing value via the DefinedFileSizeMaximumKb property.
  /// </summary>
  DefinedFileSize
}
