/*
 * Converts Country between its DTO and view-model forms purely by delegating to the generic
 * ToViewModel and ToDto helpers, with no custom property handling.
 */
namespace SolreTro.DataTypes.ViewModel.Mapping.Extensions;

using SolreTro.DataTypes.ViewModel;

/// <summary>
/// Mapping extension methods for Country types.
/// </summary>
public static class CountryMappingExtensions
{
    public static Country ToViewModel( this Dto.Country source )
    {
        return source.ToViewModel<Dto.Country, Country>();
    }

    public static Dto.Country ToDto( this Country source )
    {
        return source.ToDto<Country, Dto.Country>();
    }
}
