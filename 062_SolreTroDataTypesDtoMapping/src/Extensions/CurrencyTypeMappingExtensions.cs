/*
 * Converts currency types between model and DTO form in both directions. Each call goes to the
 * generic ToDto or ToModel mapper with fixed type arguments, which copies the matching properties.
 */
using AutoMapper;
using SolreTro.DataTypes.Mapping;

namespace SolreTro.DataTypes.Dto.Mapping.Extensions
{
    public static class CurrencyTypeMappingExtensions
    {
        public static CurrencyType ToDto(this Model.CurrencyType source)
        {
            return source.ToDto<Model.CurrencyType, CurrencyType>();
        }

        public static Model.CurrencyType ToModel(this CurrencyType source)
        {
            return source.ToModel<DataTypes.Dto.CurrencyType, Model.CurrencyType>();
        }
    }
}
