#nullable enable

using SolreTro.Annotations.Attributes;

namespace SolreTro.DataTypes.Model;

/// <summary>
/// A currency: its ISO code, symbol, English name and the number format used to show amounts.
/// </summary>
[Serializable]
public class Currency : KeyedObjectBase, ICurrency
{
    public string? Code { get; set; }

    public bool CustomCurrency { get; set; }

    public string? EnglishName { get; set; }

    [EagerLoad]
    public virtual INumberFormatInfo? NumberFormat { get; set; }

    public DateTime RetiredDate { get; set; }

    public DateTime StartDate { get; set; }

    public string? Symbol { get; set; }

    public DateTime SystemRetiredDate { get; set; }

    public string? ProgrammaticId { get; set; }

    public string? Description { get; set; }

    public static Currency CreateWithDefaults() => new Currency().Self(s => s.SetDefaults());

    public override string ToString() => $"{EnglishName}-{Symbol}";
}
