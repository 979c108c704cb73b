#nullable enable

namespace SolreTro.DataTypes.Model;

/// <summary>
/// A key for an outside service, named by its programmatic id, with its extra parameters.
/// </summary>
public class ApiKey : KeyedObjectBase, IApiKey
{
    public string? ProgrammaticId { get; set; }

    public string? Key { get; set; }

    public virtual ICollection<IApiKeyParameter> ApiKeyParameters { get; set; } = new List<IApiKeyParameter>();

    public static ApiKey CreateWithDefaults() => new ApiKey().Self(s => s.SetDefaults());

    public override void SetDefaults()
    {
        base.SetDefaults();
        ApiKeyParameters = new List<IApiKeyParameter>();
    }
}
