/*
 * Maps ConvertedCurrency between DTO and view model. The generic helper copies the flat
 * properties, and the nested Currency is then converted through CurrencyMappingExtensions, because
 * it is a different type on each side. Null input gives null output in both directions.
 */
namespace SolreTro.DataTypes.ViewModel.Mapping.Extensions;

using SolreTro.DataTypes.ViewModel;

/// <summary>
/// Mapping extension methods for ConvertedCurrency types.
/// </summary>
public static class ConvertedCurrencyMappingExtensions
{
    public static ConvertedCurrency ToViewModel( this Dto.ConvertedCurrency source )
    {
        if( source == null )
        {
            return null;
        }

        var viewModel = source.ToViewModel<Dto.ConvertedCurrency, ConvertedCurrency>();

        // Handle nested Currency property
        if( source.Currency != null )
        {
            // A null source Currency leaves whatever the generic copy wrote.
            viewModel.Currency = CurrencyMappingExtensions.ToViewModel( source.Currency );
        }

        return viewModel;
    }

    public static Dto.ConvertedCurrency ToDto( this ConvertedCurrency source )
    {
        if( source == null )
        {
            return null;
        }

        var dto = source.ToDto<ConvertedCurrency, Dto.ConvertedCurrency>();

        // Handle nested Currency property
        if( source.Currency != null && source.Currency is Currency currencyVM )
        {
            // Only a Currency view model is converted here; any other value is left as the generic
            // copy set it.
            dto.Currency = CurrencyMappingExtensions.ToDto( currencyVM );
        }

        return dto;
    }
}
