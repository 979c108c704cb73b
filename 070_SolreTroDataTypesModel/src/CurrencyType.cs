#nullable enable

namespace SolreTro.DataTypes.Model;

/// <summary>
/// A kind of currency with its abbreviation and numeric ISO code.
/// </summary>
public class CurrencyType : KeyedObjectBase, ICurrencyType
{
    public string? Description { get; set; }

    public string? GlobalDescription { get; set; }

    public string? CurrencyAbbreviation { get; set; }

    public int CurrencyCodeNumber { get; set; }

    public static CurrencyType CreateWithDefaults() => new CurrencyType().Self(s => s.SetDefaults());

    public override string? ToString() => CurrencyAbbreviation;
}
