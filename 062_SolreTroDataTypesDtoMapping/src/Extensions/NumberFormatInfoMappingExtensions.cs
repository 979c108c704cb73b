/*
 * Converts the model and DTO number-format types into each other, not the System.Globalization
 * class. Both directions use the generic ToDto and ToModel mappers.
 */
using AutoMapper;
using SolreTro.DataTypes.Mapping;

namespace SolreTro.DataTypes.Dto.Mapping.Extensions
{
    public static class NumberFormatInfoMappingExtensions
    {
        public static NumberFormatInfo ToDto(this Model.NumberFormatInfo source)
        {
            return source.ToDto<Model.NumberFormatInfo, NumberFormatInfo>();
        }

        public static Model.NumberFormatInfo ToModel(this NumberFormatInfo source)
        {
            return source.ToModel<DataTypes.Dto.NumberFormatInfo, Model.NumberFormatInfo>();
        }
    }
}
