namespace SolreTro.Project.UI.Model
{
  using SolreTro.DataTypes;

  /// <summary>
  /// Base of the items placed on a canvas pane: each shows one model object and can be hidden.
  /// </summary>
  public abstract class CanvasItemBase : UIElementBase
  {
    /// <summary>
    /// Gets or sets whether the item is shown on its canvas.
    /// </summary>
    public bool IsVisible { get; set; }

    /// <summary>
    /// Gets or sets the model object the item shows.
    /// </summary>
    public virtual IKeyedObjectBase ModelObject { get; set; }
  }
}
