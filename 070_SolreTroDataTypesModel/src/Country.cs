#nullable enable

namespace SolreTro.DataTypes.Model;

/// <summary>
/// A country with its key, ISO two- and three-letter codes and name.
/// </summary>
public class Country : KeyedObjectBase, ICountry
{
    public string? Key { get; set; }

    public string? Code2 { get; set; }

    public string? Code3 { get; set; }

    public string? Name { get; set; }

    public static Country CreateWithDefaults() => new Country().Self(s => s.SetDefaults());

    public override string? ToString() => Name;
}
