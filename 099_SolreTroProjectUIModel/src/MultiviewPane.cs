namespace SolreTro.Project.UI.Model
{
  /// <summary>
  /// A dockable pane that shows its content in one of several views.
  /// </summary>
  public class MultiviewPane : DockablePaneBase
  {
    /// <summary>
    /// Creates a new <see cref="MultiviewPane"/> and sets the default values.
    /// </summary>
    /// <returns>The newly created <see cref="MultiviewPane"/>.</returns>
    public static MultiviewPane CreateWithDefaults()
    {
      var result = new MultiviewPane();
      result.SetDefaults();
      return result;
    }
  }
}
