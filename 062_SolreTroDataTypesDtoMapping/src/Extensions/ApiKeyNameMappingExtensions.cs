/*
 * Thin wrappers that convert an API key name between model and DTO by calling the generic
 * ToDto/ToModel helpers with both concrete types, adding nothing else.
 */
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;

namespace SolreTro.DataTypes.Dto.Mapping.Extensions
{
    public static class ApiKeyNameMappingExtensions
    {
        public static ApiKeyName? ToDto(this Model.ApiKeyName? source)
        {
            return source.ToDto<Model.ApiKeyName, ApiKeyName>();
        }

        public static Model.ApiKeyName? ToModel(this ApiKeyName? source)
        {
            return source.ToModel<ApiKeyName, Model.ApiKeyName>();
        }
    }
}
