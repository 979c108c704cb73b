/*
 * Converts related dates between model and DTO form. Both directions go to the generic ToDto and
 * ToModel mappers, which copy the matching properties.
 */
using AutoMapper;
using SolreTro.DataTypes.Mapping;

namespace SolreTro.DataTypes.Dto.Mapping.Extensions
{
    public static class RelatedDateMappingExtensions
    {
        public static RelatedDate ToDto(this Model.RelatedDate source)
        {
            return source.ToDto<Model.RelatedDate, RelatedDate>();
        }

        public static Model.RelatedDate ToModel(this RelatedDate source)
        {
            return source.ToModel<DataTypes.Dto.RelatedDate, Model.RelatedDate>();
        }
    }
}
