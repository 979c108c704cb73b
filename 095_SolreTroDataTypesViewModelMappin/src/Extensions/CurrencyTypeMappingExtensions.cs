/*
 * Converts CurrencyType between DTO and view model in both directions by passing straight through
 * to the generic ToViewModel and ToDto helpers, adding no rules.
 */
namespace SolreTro.DataTypes.ViewModel.Mapping.Extensions;

using SolreTro.DataTypes.ViewModel;

/// <summary>
/// Mapping extension methods for CurrencyType types.
/// </summary>
public static class CurrencyTypeMappingExtensions
{
    public static CurrencyType ToViewModel( this Dto.CurrencyType source )
    {
        return source.ToViewModel<Dto.CurrencyType, CurrencyType>();
    }

    public static Dto.CurrencyType ToDto( this CurrencyType source )
    {
        return source.ToDto<CurrencyType, Dto.CurrencyType>();
    }
}
