/*
 * Maps money values between model and DTO. The model-to-DTO direction does the generic copy,
 * converts the conversion date to a protobuf Timestamp, and sets amount and currency fields
 * explicitly. It also builds a culture-aware currency string through a chain of Format overloads.
 * The reverse direction is the generic copy plus turning the timestamp back into a DateTimeOffset.
 */
using System.Globalization;
using AutoMapper;
using SolreTro.DataTypes.Mapping.Extensions;

namespace SolreTro.DataTypes.Dto.Mapping.Extensions
{
    public static class MoneyMappingExtensions
    {
        public static Money ToDto(this Model.Money source)
        {
            if (source == null)
                return null;
            
            var returnVal = source.ToDto<Model.Money, Money>();
            // A default date is left out, so the DTO carries no timestamp. ToModel turns a missing
            // timestamp into MinValue, which equals default(DateTimeOffset), so the round trip
            // keeps the value.
            if (source.ConversionDate != default(DateTimeOffset))
            {
                returnVal.ConversionDate = source.ConversionDate.ToTimestamp();
            }
            // The detail text is the bare amount formatted with the current culture, with no
            // currency symbol.
            returnVal.DetailDescription = source.Amount.ToString();
            returnVal.DisplayDescription = Format(source);
            // These are set explicitly after the generic copy, so the DTO gets them even when the
            // property copy skipped them.
            returnVal.Amount = source.Amount;
            returnVal.InternalDecimalAmount = source.InternalDecimalAmount;
            returnVal.TruncatedAmount = source.TruncatedAmount;
            returnVal.CurrencyCodeString = source.CurrencyCodeString;
            returnVal.CurrencySymbol = source.CurrencySymbol;
            returnVal.CurrencyName = source.CurrencyName;

            return returnVal;
        }

        public static Model.Money? ToModel(this Money source)
        {
            if (source == null)
                return null;

            var returnVal = source.ToModel<Money, Model.Money>();

            if (source.ConversionDate != null)
            {
                returnVal.ConversionDate = source.ConversionDate.ToDateTimeOffset();
            }
            else
            {
                returnVal.ConversionDate = DateTimeOffset.MinValue;
            }

            return returnVal;
        }
        
        private static string Format(Model.Money model)
        {
            // The shortest overload fixes generic mode off; the middle one fixes the format to
            // "C".
            return Format(model, false);
        }
        
        private static string Format(Model.Money model, bool genericFormatter)
        {
            return Format(model, "C", genericFormatter);
        }

        /// <summary>
        /// The number format is chosen in this order: with no currency format, the current culture.
        /// Otherwise, in generic mode, a copy of the visible converted currency's format (or else
        /// the currency's own) with the ISO code as symbol. Otherwise, the visible converted
        /// currency's format, then the currency's own.
        /// </summary>
        private static string Format(Model.Money model, string format = "C", bool genericFormatter = false )
        {
            if (model.Currency == null || model.Currency.NumberFormat == null)
            {
                return model.Amount.ToString(format, CultureInfo.CurrentCulture.NumberFormat);
            }

            if (genericFormatter)
            {
                if(model.ConvertedCurrencies?.CurrencyVisible?.NumberFormat != null)
                {
                    // The format is cloned because NumberFormatInfo.Clone returns a writable copy.
                    // Changing the symbol therefore leaves the shared instance untouched.
                    var formatInfo = (System.Globalization.NumberFormatInfo)model.ConvertedCurrencies.CurrencyVisible.NumberFormat.GetNumberFormatInfo().Clone();
                    formatInfo.CurrencySymbol = model.CurrencyCodeString;
                    return model.Amount.ToString(format, formatInfo);
                }
                
                var genericFormatInfo = (System.Globalization.NumberFormatInfo)model.Currency.NumberFormat.GetNumberFormatInfo().Clone();
                genericFormatInfo.CurrencySymbol = model.CurrencyCodeString;
                return model.Amount.ToString(format, genericFormatInfo);
            }

            if(model.ConvertedCurrencies?.CurrencyVisible?.NumberFormat != null)
            {
                return model.Amount.ToString(format, model.ConvertedCurrencies.CurrencyVisible.NumberFormat.GetNumberFormatInfo());
            }
            
            return model.Amount.ToString(format, model.Currency.NumberFormat.GetNumberFormatInfo());
        }
    }
}
