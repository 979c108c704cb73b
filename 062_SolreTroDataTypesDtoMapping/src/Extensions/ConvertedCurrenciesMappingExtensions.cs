/*
 * Maps converted-currency sets between model and DTO. Model to DTO returns null for null input,
 * runs the generic copy, then sets both description fields to CurrencyVisible's text, or null when
 * CurrencyVisible is null. DTO to model is only the generic copy.
 */
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;

namespace SolreTro.DataTypes.Dto.Mapping.Extensions
{
    public static class ConvertedCurrenciesMappingExtensions
    {
        public static ConvertedCurrencies? ToDto(this Model.ConvertedCurrencies? source)
        {
            if(source == null)
                return null;

            ConvertedCurrencies result = source.ToDto<Model.ConvertedCurrencies, ConvertedCurrencies>();
            result.DetailDescription = source.CurrencyVisible?.ToString();
            result.DisplayDescription = source.CurrencyVisible?.ToString();

            return result;
        }

        public static Model.ConvertedCurrencies? ToModel(this ConvertedCurrencies? source)
        {
            return source.ToModel<ConvertedCurrencies, Model.ConvertedCurrencies>();
        }
    }
}
