/*
 * Maps currencies between model and DTO; null model input returns null.
 */
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;

namespace SolreTro.DataTypes.Dto.Mapping.Extensions
{
    public static class CurrencyMappingExtensions
    {
        public static Currency? ToDto(this Model.Currency? source)
        {
            if(source == null)
                return null;

            Currency result = source.ToDto<Model.Currency, Currency>();
            result.DetailDescription = source.Description;
            // Concatenation turns a null part into an empty string, so English name "Euro" with
            // symbol "€" gives "Euro-€", and a null symbol gives "Euro-".
            result.DisplayDescription = source.EnglishName + @"-" + source.Symbol;

            return result;
        }

        public static Model.Currency? ToModel(this Currency? source)
        {
            return source.ToModel<Currency, Model.Currency>();
        }
    }
}
