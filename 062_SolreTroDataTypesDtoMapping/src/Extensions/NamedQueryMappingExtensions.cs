/*
 * Converts named queries between model and DTO form. Both directions go to the generic ToDto and
 * ToModel mappers with fixed type arguments.
 */
using AutoMapper;
using SolreTro.DataTypes.Mapping;

namespace SolreTro.DataTypes.Dto.Mapping.Extensions
{
    public static class NamedQueryMappingExtensions
    {
        public static NamedQuery ToDto(this Model.NamedQuery source)
        {
            return source.ToDto<Model.NamedQuery, NamedQuery>();
        }

        public static Model.NamedQuery ToModel(this NamedQuery source)
        {
            return source.ToModel<DataTypes.Dto.NamedQuery, Model.NamedQuery>();
        }
    }
}
