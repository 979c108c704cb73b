/*
 * Converts ApiKeyName between its DTO and view model in both directions by handing each call
 * straight to the generic ToViewModel and ToDto helpers.
 */
namespace SolreTro.DataTypes.ViewModel.Mapping.Extensions;

using SolreTro.DataTypes.Dto;
using SolreTro.DataTypes.ViewModel;

/// <summary>
/// Mapping extension methods for ApiKeyName types.
/// </summary>
public static class ApiKeyNameMappingExtensions
{
    public static ApiKeyNameViewModel ToViewModel( this ApiKeyName source )
    {
        return source.ToViewModel<ApiKeyName, ApiKeyNameViewModel>();
    }

    public static ApiKeyName ToDto( this ApiKeyNameViewModel source )
    {
        return source.ToDto<ApiKeyNameViewModel, ApiKeyName>();
    }
}
