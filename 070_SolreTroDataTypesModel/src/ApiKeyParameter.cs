#nullable enable

namespace SolreTro.DataTypes.Model;

/// <summary>
/// One named value that goes with an API key.
/// </summary>
public class ApiKeyParameter : KeyedObjectBase, IApiKeyParameter
{
    public string? ParameterName { get; set; }

    public string? ParameterValue { get; set; }

    public static ApiKeyParameter CreateWithDefaults() => new ApiKeyParameter().Self(s => s.SetDefaults());
}
