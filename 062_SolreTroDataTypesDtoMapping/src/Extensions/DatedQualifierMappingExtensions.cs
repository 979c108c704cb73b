/*
 * Converts dated qualifiers between model and DTO form. Both directions go to the generic ToDto
 * and ToModel mappers with fixed type arguments and add nothing of their own.
 */
using AutoMapper;
using SolreTro.DataTypes.Mapping;

namespace SolreTro.DataTypes.Dto.Mapping.Extensions
{
    public static class DatedQualifierMappingExtensions
    {
        public static DatedQualifier ToDto(this Model.DatedQualifier source)
        {
            return source.ToDto<Model.DatedQualifier, DatedQualifier>();
        }

        public static Model.DatedQualifier ToModel(this DatedQualifier source)
        {
            return source.ToModel<DataTypes.Dto.DatedQualifier, Model.DatedQualifier>();
        }
    }
}
