namespace SolreTro.Windows.Documents.Controls;
/// <summary>
/// Specifies available options when executing a command for all pages e.g. ExecuteSplitCommand(ExecuteOption).
/// </summary>
public enum DocumentViewerExecuteOption
{
  /// <summary>
  /// Split the document into new documents each page containing of one or more output pages as defined in the SplitCommand property and the underlying dialog box.
  /// </summary>
  SplitCommand,

  /// <summary>
  /// Split the document into new documents every page.
  /// </summary>
  SplitEveryPage,

  /// <summary>
  /// Split the document into new documents every other page.
  /// </summary>
  SplitEveryOtherPage
}
