/*
 * Wrappers that convert a country between model and DTO through the generic ToDto/ToModel helpers,
 * with no extra handling in either direction.
 */
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;

namespace SolreTro.DataTypes.Dto.Mapping.Extensions
{
    public static class CountryMappingExtensions
    {
        public static Country ToDto(this Model.Country? source)
        {
            return source.ToDto<Model.Country, Country>();
        }

        public static Model.Country? ToModel(this Country? source)
        {
            return source.ToModel<Country, Model.Country>();
        }
    }
}
