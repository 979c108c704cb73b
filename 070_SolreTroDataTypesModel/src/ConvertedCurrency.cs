#nullable enable

using SolreTro.Annotations.Attributes;

namespace SolreTro.DataTypes.Model;

/// <summary>
/// An amount converted into one currency at the given rate.
/// </summary>
public class ConvertedCurrency : KeyedObjectBase, IConvertedCurrency
{
    public decimal Amount { get; set; }

    public decimal Rate { get; set; }

    [EagerLoad]
    public virtual ICurrency Currency { get; set; } = null!;

    public static ConvertedCurrency CreateWithDefaults() => new ConvertedCurrency().Self(s => s.SetDefaults());

    public override string ToString() => Amount.ToString();
}
