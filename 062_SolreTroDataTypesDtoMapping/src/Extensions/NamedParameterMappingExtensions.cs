/*
 * Converts named parameters between model and DTO form. Both directions go to the generic ToDto
 * and ToModel mappers, which copy the matching properties.
 */
using SolreTro.DataTypes.Mapping;

namespace SolreTro.DataTypes.Dto.Mapping.Extensions
{
    public static class NamedParameterMappingExtensions
    {
        public static NamedParameter ToDto(this Model.NamedParameter source)
        {
            return source.ToDto<Model.NamedParameter, NamedParameter>();
        }

        public static Model.NamedParameter ToModel(this NamedParameter source)
        {
            return source.ToModel<NamedParameter, Model.NamedParameter>();
        }
    }
}
