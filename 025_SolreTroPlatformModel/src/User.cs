using SolreTro.DataTypes;
using SolreTro.DataTypes.Model;

namespace SolreTro.Platform.Model
{
  /// <summary>
  /// A user of the platform, who may own workspaces and folders.
  /// </summary>
  public class User : KeyedObjectBase, IUser, IKeyedObjectBase
  {
    public string LogonName { get; set; }

    public bool IsEnabled { get; set; }

    public virtual IIdentityBase Identity { get; set; }

    public virtual IEnterprise Enterprise { get; set; }

    /// <summary>
    /// Creates a new instance with its default values set.
    /// </summary>
    public static User CreateWithDefaults()
    {
      User user = new User();
      user.SetDefaults();
      return user;
    }
  }
}
