/*
 * Maps one converted amount between model and DTO. Model to DTO returns null for null input, then
 * sets DetailDescription to the currency code (null when Currency is null) and DisplayDescription
 * to the amount as text. The reverse is only the generic copy.
 */
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;

namespace SolreTro.DataTypes.Dto.Mapping.Extensions
{
    public static class ConvertedCurrencyMappingExtensions
    {
        public static ConvertedCurrency? ToDto(this Model.ConvertedCurrency? source)
        {
            if(source == null)
                return null;

            ConvertedCurrency result = source.ToDto<Model.ConvertedCurrency, ConvertedCurrency>();
            result.DetailDescription = source.Currency?.Code;
            result.DisplayDescription = source.Amount.ToString();

            return result;
        }

        public static Model.ConvertedCurrency? ToModel(this ConvertedCurrency? source)
        {
            return source.ToModel<ConvertedCurrency, Model.ConvertedCurrency>();
        }
    }
}
