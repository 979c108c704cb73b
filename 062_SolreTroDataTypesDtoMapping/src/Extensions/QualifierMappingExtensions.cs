/*
 * Converts qualifiers between model and DTO form. Both directions go to the generic ToDto and
 * ToModel mappers with fixed type arguments.
 */
using AutoMapper;
using SolreTro.DataTypes.Mapping;

namespace SolreTro.DataTypes.Dto.Mapping.Extensions
{
    public static class QualifierMappingExtensions
    {
        public static Qualifier ToDto(this Model.Qualifier source)
        {
            return source.ToDto<Model.Qualifier, Qualifier>();
        }

        public static Model.Qualifier ToModel(this Qualifier source)
        {
            return source.ToModel<Dto.Qualifier, Model.Qualifier>();
        }
    }
}
