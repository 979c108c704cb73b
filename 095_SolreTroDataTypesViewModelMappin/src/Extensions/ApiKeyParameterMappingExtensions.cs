/*
 * Converts ApiKeyParameter DTOs to view models and back through the generic mapping helpers; the
 * ApiKey mapping calls these once for each child parameter when copying its parameter list.
 */
namespace SolreTro.DataTypes.ViewModel.Mapping.Extensions;

using SolreTro.DataTypes.Dto;
using SolreTro.DataTypes.ViewModel;

/// <summary>
/// Mapping extension methods for ApiKeyParameter types.
/// </summary>
public static class ApiKeyParameterMappingExtensions
{
    public static ApiKeyParameterViewModel ToViewModel( this ApiKeyParameter source )
    {
        return source.ToViewModel<ApiKeyParameter, ApiKeyParameterViewModel>();
    }

    public static ApiKeyParameter ToDto( this ApiKeyParameterViewModel source )
    {
        return source.ToDto<ApiKeyParameterViewModel, ApiKeyParameter>();
    }
}
