/*
 * Converts Currency DTOs and view models through the generic helpers; ConvertedCurrency mapping
 * calls these to convert its nested Currency property.
 */
namespace SolreTro.DataTypes.ViewModel.Mapping.Extensions;

using SolreTro.DataTypes.ViewModel;

/// <summary>
/// Mapping extension methods for Currency types.
/// </summary>
public static class CurrencyMappingExtensions
{
    public static Currency ToViewModel( this Dto.Currency source )
    {
        return source.ToViewModel<Dto.Currency, Currency>();
    }

    public static Dto.Currency ToDto( this Currency source )
    {
        return source.ToDto<Currency, Dto.Currency>();
    }
}
