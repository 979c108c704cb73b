#nullable enable

using SolreTro.Annotations.Attributes;

namespace SolreTro.DataTypes.Model;

/// <summary>
/// The currency an amount is shown in and the conversions already worked out for it.
/// </summary>
public class ConvertedCurrencies : KeyedObjectBase, IConvertedCurrencies
{
    [EagerLoad]
    public virtual ICurrency? CurrencyVisible { get; set; }

    public virtual ICollection<IConvertedCurrency> ConvertedCurrencyList { get; set; } = new List<IConvertedCurrency>();

    public static ConvertedCurrencies CreateWithDefaults() => new ConvertedCurrencies().Self(s => s.SetDefaults());

    /// <summary>
    /// Starts with an empty conversion list.
    /// </summary>
    public override void SetDefaults()
    {
        base.SetDefaults();
        ConvertedCurrencyList = new List<IConvertedCurrency>();
    }

    public override string? ToString() => CurrencyVisible?.Code;
}
