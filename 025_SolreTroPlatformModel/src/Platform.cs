using System.Collections.Generic;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Model;

namespace SolreTro.Platform.Model
{
  /// <summary>
  /// The platform, with its metadata, its registered nodes and its enterprises.
  /// </summary>
  public class Platform : KeyedObjectBase, IPlatform, IKeyedObjectBase
  {
    public string Name { get; set; }

    public virtual IMetadata Metadata { get; set; }

    public virtual ICollection<INode> Nodes { get; set; }

    public virtual ICollection<IEnterprise> Enterprises { get; set; }

    /// <summary>
    /// Creates a new instance with its default values set.
    /// </summary>
    public static Platform CreateWithDefaults()
    {
      Platform platform = new Platform();
      platform.SetDefaults();
      return platform;
    }

    /// <summary>
    /// Sets the default values, starting with empty collections.
    /// </summary>
    public override void SetDefaults()
    {
      base.SetDefaults();
      this.Nodes = new System.Collections.ObjectModel.Collection<INode>();
      this.Enterprises = new System.Collections.ObjectModel.Collection<IEnterprise>();
    }
  }
}
