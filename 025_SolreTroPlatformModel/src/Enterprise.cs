using System.Collections.Generic;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Model;

namespace SolreTro.Platform.Model
{
  /// <summary>
  /// An enterprise of the platform, with its configuration packages and its users.
  /// </summary>
  public class Enterprise : KeyedObjectBase, IEnterprise, IKeyedObjectBase
  {
    public string Name { get; set; }

    public virtual ICollection<IConfigurationPackage> ConfigurationPackages { get; set; }

    public virtual ICollection<IUser> Users { get; set; }

    public virtual IPlatform Platform { get; set; }

    /// <summary>
    /// Creates a new instance with its default values set.
    /// </summary>
    public static Enterprise CreateWithDefaults()
    {
      Enterprise enterprise = new Enterprise();
      enterprise.SetDefaults();
      return enterprise;
    }

    /// <summary>
    /// Sets the default values, starting with empty collections.
    /// </summary>
    public override void SetDefaults()
    {
      base.SetDefaults();
      this.ConfigurationPackages = new System.Collections.ObjectModel.Collection<IConfigurationPackage>();
      this.Users = new System.Collections.ObjectModel.Collection<IUser>();
    }
  }
}
