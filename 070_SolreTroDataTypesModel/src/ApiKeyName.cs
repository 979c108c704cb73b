#nullable enable

namespace SolreTro.DataTypes.Model;

/// <summary>
/// The name of a service that takes an API key.
/// </summary>
public class ApiKeyName : KeyedObjectBase, IApiKeyName
{
    public string? ProgrammaticId { get; set; }

    public string? Description { get; set; }

    public static ApiKeyName CreateWithDefaults() => new ApiKeyName().Self(s => s.SetDefaults());
}
