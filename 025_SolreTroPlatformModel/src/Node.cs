using SolreTro.DataTypes;
using SolreTro.DataTypes.Model;

namespace SolreTro.Platform.Model
{
  /// <summary>
  /// A registered instance of a platform.
  /// </summary>
  public class Node : KeyedObjectBase, INode, IKeyedObjectBase
  {
    public string Name { get; set; }

    public string SystemUniqueIdentifier { get; set; }

    public virtual IPlatform Platform { get; set; }

    /// <summary>
    /// Creates a new instance with its default values set.
    /// </summary>
    public static Node CreateWithDefaults()
    {
      Node node = new Node();
      node.SetDefaults();
      return node;
    }
  }
}
