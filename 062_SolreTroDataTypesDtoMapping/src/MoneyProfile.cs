/*
 * Maps the money model to its DTO and back, and formats amounts as currency text for the DTO's
 * display description. Format picks its number format in order. It uses the current culture when
 * the currency or its format is missing, otherwise the visible converted currency's format, and
 * otherwise the currency's own format.
 */
namespace SolreTro.DataTypes.Dto.Mapping;

using System;
using AutoMapper;
using SolreTro.DataTypes.Model;

public class MoneyProfile : Profile
{
    public MoneyProfile()
    {
        // DateTimeOffset.MinValue stands for an unset conversion date: it maps to a null
        // Timestamp, and the reverse path turns a null Timestamp back into MinValue, so an unset
        // date survives the round trip. A set date is converted to UTC first.
        CreateMap<Money, Dto.Money>()
            .ForMember(dto => dto.ConversionDate, m => m.MapFrom((model, dto) => model.ConversionDate != DateTimeOffset.MinValue ? Google.Protobuf.WellKnownTypes.Timestamp.FromDateTimeOffset(model.ConversionDate.ToUniversalTime()) : null))
            .ForMember(dto => dto.DetailDescription, m => m.MapFrom((model, dto) => model.Amount.ToString()))
            .ForMember(dto => dto.DisplayDescription, m => m.MapFrom((model, dto) => Format(model)))
            .ForMember(dto => dto.Amount, m => m.MapFrom((model, dto) => model.Amount))
            .ForMember(dto => dto.InternalDecimalAmount, m => m.MapFrom((model, dto) => model.InternalDecimalAmount))
            .ForMember(dto => dto.TruncatedAmount, m => m.MapFrom((model, dto) => model.TruncatedAmount))
            .ForMember(dto => dto.CurrencyCodeString, m => m.MapFrom((model, dto) => model.CurrencyCodeString))
            .ForMember(dto => dto.CurrencySymbol, m => m.MapFrom((model, dto) => model.CurrencySymbol))
            .ForMember(dto => dto.CurrencyName, m => m.MapFrom((model, dto) => model.CurrencyName))
            .ReverseMap()
            .ForPath(model => model.ConversionDate, memberOptions => memberOptions.MapFrom(dto => dto.ConversionDate != null ? dto.ConversionDate.ToDateTimeOffset() : DateTimeOffset.MinValue));
    }

    /// <summary>
    /// Both short overloads lead into the three-argument Format, using the "C" currency format
    /// string.
    /// </summary>
    public static string Format(Money model)
    {
        return Format(model, false);
    }

    public static string Format(Money model, bool genericFormatter)
    {
        return Format(model, "C", genericFormatter);
    }

    public static string Format(Money model, string format = "C", bool genericFormatter = false)
    {
        if (model.Currency == null || model.Currency.NumberFormat == null)
        {
            return model.Amount.ToString(format, System.Globalization.CultureInfo.CurrentCulture.NumberFormat);
        }

        // The generic form shows the currency code in place of the symbol. The format info is
        // cloned so that the code is written into a writable copy, not into the instance returned
        // by GetNumberFormatInfo.
        if (genericFormatter)
        {
            var numberFormatInfo = (System.Globalization.NumberFormatInfo)null;

            if (model.ConvertedCurrencies?.CurrencyVisible?.NumberFormat != null)
            {
                numberFormatInfo = (System.Globalization.NumberFormatInfo)model.ConvertedCurrencies.CurrencyVisible.NumberFormat.GetNumberFormatInfo().Clone();
                numberFormatInfo.CurrencySymbol = model.CurrencyCodeString;

                return model.Amount.ToString(format, numberFormatInfo);
            }

            numberFormatInfo = (System.Globalization.NumberFormatInfo)model.Currency.NumberFormat.GetNumberFormatInfo().Clone();
            numberFormatInfo.CurrencySymbol = model.CurrencyCodeString;

            return model.Amount.ToString(format, numberFormatInfo);
        }
        else
        {
            // Without the generic flag, the chosen format is used unchanged, with its own currency
            // symbol.
            if (model.ConvertedCurrencies?.CurrencyVisible?.NumberFormat != null)
            {
                return model.Amount.ToString(format, model.ConvertedCurrencies.CurrencyVisible.NumberFormat.GetNumberFormatInfo());
            }

            return model.Amount.ToString(format, model.Currency.NumberFormat.GetNumberFormatInfo());
        }
    }
}
