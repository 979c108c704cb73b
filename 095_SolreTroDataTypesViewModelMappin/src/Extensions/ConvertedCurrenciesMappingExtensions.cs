/*
 * Maps the ConvertedCurrencies DTO to the view-model type of the same name and back through the
 * generic helpers; the Dto prefix is what tells the two same-named types apart.
 */
namespace SolreTro.DataTypes.ViewModel.Mapping.Extensions;

using SolreTro.DataTypes.ViewModel;

/// <summary>
/// Mapping extension methods for ConvertedCurrencies types.
/// </summary>
public static class ConvertedCurrenciesMappingExtensions
{
    public static ConvertedCurrencies ToViewModel( this Dto.ConvertedCurrencies source )
    {
        return source.ToViewModel<Dto.ConvertedCurrencies, ConvertedCurrencies>();
    }

    public static Dto.ConvertedCurrencies ToDto( this ConvertedCurrencies source )
    {
        return source.ToDto<ConvertedCurrencies, Dto.ConvertedCurrencies>();
    }
}
