namespace SolreTro.Windows.Documents.Controls;

/// <summary>
/// Specifies pre-defined modes of the underlying SolreTro.Windows.Documents.Controls.DocumentViewer.
/// </summary>
public enum DocumentViewerMode
{
  /// <summary>
  /// Viewer mode with image edit capabiliaties only.
  /// </summary>
  Slate,

  /// <summary>
  /// Viewer mode with financial conversion capabilities only.
  /// </summary>
  FinancialConversion,

  /// <summary>
  /// Viewer mode with citation editor capabilities only.
  /// </summary>
  CitationEditor,

  /// <summary>
  /// Full viewer mode including image edit, financial conversion capabilities and all command menus.
  /// </summary>
  Full,
  /// <summary>
  /// Basic viewer mode without all command menus.
  /// </summary>
  ViewerOnly
}
