/*
 * Thin wrappers that convert a single API key parameter between model and DTO through the generic
 * helpers. ApiKeyMappingExtensions calls them for each parameter of a key.
 */
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;

namespace SolreTro.DataTypes.Dto.Mapping.Extensions
{
    public static class ApiKeyParameterMappingExtensions
    {
        public static ApiKeyParameter? ToDto(this Model.ApiKeyParameter? source)
        {
            return source.ToDto<Model.ApiKeyParameter, ApiKeyParameter>();
        }

        public static Model.ApiKeyParameter? ToModel(this ApiKeyParameter? source)
        {
            return source.ToModel<ApiKeyParameter, Model.ApiKeyParameter>();
        }
    }
}
