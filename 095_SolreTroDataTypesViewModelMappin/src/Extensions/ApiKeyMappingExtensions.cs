namespace SolreTro.DataTypes.ViewModel.Mapping.Extensions;

using SolreTro.DataTypes;
using SolreTro.DataTypes.Dto;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes.ViewModel.Mapping;

/// <summary>
/// Mapping extension methods for ApiKey types.
/// </summary>
public static class ApiKeyMappingExtensions
{
    /// <summary>
    /// Returns null for null input. The generic mapper leaves Id, parameters and links to the steps
    /// below.
    /// </summary>
    public static ApiKeyViewModel ToViewModel( this ApiKey source )
    {
        if( source == null )
        {
            return null;
        }

        var viewModel = source.ToViewModel<ApiKey, ApiKeyViewModel>();

        // Handle base class properties that SimpleMappingExtensions doesn't map
        // IIdentifiable Id property
        if( !string.IsNullOrEmpty( source.Id ) )
        {
            // ApiKeyViewModel inherits from KeyedObjectBase, which has Id property
            if( Guid.TryParse( source.Id, out Guid guid ) )
            {
                // An Id that is empty or not a GUID leaves the view model Id at its default value.
                viewModel.Id = guid;
            }
        }

        // Map child collection - SimpleMappingExtensions doesn't handle child collections
        if( source.ApiKeyParameters != null && source.ApiKeyParameters.Count > 0 )
        {
            var mappedParameters = new List<IApiKeyParameter>();
            foreach( var parameterDto in source.ApiKeyParameters )
            {
                // Parameters that map to null are dropped, so the count can shrink.
                var mappedParameter = parameterDto.ToViewModel();
                if( mappedParameter != null )
                {
                    mappedParameters.Add( mappedParameter );
                }
            }
            // The collection is replaced only when the source has parameters. An empty source
            // leaves the mapped default in place.
            viewModel.ApiKeyParameters = mappedParameters;
        }

        // Populate HAL links for ApiKeyParameters collection
        viewModel.ApiKeyParameterLinks = SolreTro.DataTypes.Dto.Mapping.Extensions.HalLinkHelper
            .CreateCollectionLink( "ApiKeys", source.Id, "ApiKeyParameters" );

        return viewModel;
    }

    public static ApiKey ToDto( this ApiKeyViewModel source )
    {
        if( source == null )
        {
            return null;
        }

        var dto = source.ToDto<ApiKeyViewModel, ApiKey>();

        // Handle base class properties that SimpleMappingExtensions doesn't map
        // IIdentifiable Id property
        dto.Id = source.Id.ToString( "B" );

        // Map child collection - SimpleMappingExtensions doesn't handle child collections
        // Note: Protobuf collections can't be replaced, so items are added to the existing one
        if( source.ApiKeyParameters != null )
        {
            foreach( var parameter in source.ApiKeyParameters )
            {
                // Manually check if it's an ApiKeyParameterViewModel
                if( parameter is ApiKeyParameterViewModel parameterViewModel )
                {
                    var parameterDto = parameterViewModel.ToDto();
                    dto.ApiKeyParameters.Add( parameterDto );
                }
            }
        }

        // Populate HAL links for ApiKeyParameters collection
        dto.ApiKeyParameterLinks = SolreTro.DataTypes.Dto.Mapping.Extensions.HalLinkHelper
            .CreateCollectionLink( "ApiKeys", dto.Id, "ApiKeyParameters" );

        return dto;
    }
}
