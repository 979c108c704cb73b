using SolreTro.DataTypes;

namespace SolreTro.Platform.Model
{
  /// <summary>
  /// A value under a name (the model side of <see cref="INamedItem"/>).
  /// </summary>
  public class NamedItem : SolreTro.DataTypes.Model.KeyedObjectBase, INamedItem, IKeyedObjectBase
  {
    /// <summary>
    /// The name of the item.
    /// </summary>
    public virtual string Name { get; set; }

    /// <summary>
    /// The value held under the name.
    /// </summary>
    public virtual IKeyedObjectBase Value { get; set; }
  }
}
