/*
 * Converts API keys between model and DTO form. The generic ToDto/ToModel helpers copy the plain
 * members, and these methods fill in the rest: the braced Id string, each parameter converted
 * through its own extension methods, and a HAL link to the parameter collection. A null input
 * returns null in both directions.
 */
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;

namespace SolreTro.DataTypes.Dto.Mapping.Extensions
{
    public static class ApiKeyMappingExtensions
    {
        public static ApiKey? ToDto(this Model.ApiKey? source)
        {
            if(source == null)
                return null;

            ApiKey result = source.ToDto<Model.ApiKey, ApiKey>();
            // The "B" format writes the Guid as 32 hex digits in hyphenated groups inside braces.
            result.Id = source.Id.ToString("B");

            if(source.ApiKeyParameters != null && source.ApiKeyParameters.Any())
                foreach(IApiKeyParameter item in source.ApiKeyParameters)
                    if(item is Model.ApiKeyParameter model)
                        result.ApiKeyParameters.Add(model.ToDto());

            // The link is built from result.Id, so it must come after Id is set. The collection
            // segment is "ApiKeys", from nameof plus "s".
            result.ApiKeyParameterLinks = HalLinkHelper.CreateCollectionLink(nameof(Model.ApiKey) + "s", result.Id, nameof(ApiKey.ApiKeyParameters), nameof(Rel.self));

            return result;
        }

        public static Model.ApiKey? ToModel(this ApiKey? source)
        {
            if(source == null)
                return null;

            Model.ApiKey result = source.ToModel<ApiKey, Model.ApiKey>();

            if(source.ApiKeyParameters != null && source.ApiKeyParameters.Count > 0)
                foreach(ApiKeyParameter item in source.ApiKeyParameters)
                    if(item.ToModel() is Model.ApiKeyParameter model)
                        result.ApiKeyParameters.Add(model);

            return result;
        }
    }
}
