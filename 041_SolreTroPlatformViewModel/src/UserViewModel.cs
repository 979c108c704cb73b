namespace SolreTro.Platform.ViewModel;

using System.CodeDom.Compiler;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;

/// <summary>
/// The user of the program, who writes the reports: the logon, the identity (name and
/// contact) shown on what the user creates, and the enterprise the user belongs to.
/// </summary>
[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class UserViewModel : ViewModelBase, IUser, IKeyedObjectBase
{
    private string logonName;

    private bool isEnabled;

    private IIdentityBase identity;

    private IEnterprise enterprise;

    public virtual string LogonName
    {
        get => this.logonName;
        set => this.ChangeProperty(ref this.logonName, value);
    }

    public virtual bool IsEnabled
    {
        get => this.isEnabled;
        set => this.ChangeProperty(ref this.isEnabled, value);
    }

    [LinkProperty(nameof(IdentityLink))]
    public virtual IIdentityBase Identity
    {
        get => this.identity;
        set => this.ChangeProperty(ref this.identity, value);
    }

    [SourceProperty(nameof(Identity))]
    public virtual Link IdentityLink { get; set; }

    [Association("User", null, null, IsForeignKey = true)]
    [LinkProperty(nameof(EnterpriseLink))]
    public virtual IEnterprise Enterprise
    {
        get => this.enterprise;
        set => this.ChangeProperty(ref this.enterprise, value);
    }

    [SourceProperty(nameof(Enterprise))]
    public virtual Link EnterpriseLink { get; set; }

    /// <summary>
    /// Creates a user with its defaults set while it is loading, so they do not count as edits.
    /// </summary>
    public static UserViewModel CreateWithDefaults()
    {
        UserViewModel result = new UserViewModel();
        try
        {
            result.IsLoading = true;
            result.SetDefaults();
            return result;
        }
        finally
        {
            result.IsLoading = false;
        }
    }
}
