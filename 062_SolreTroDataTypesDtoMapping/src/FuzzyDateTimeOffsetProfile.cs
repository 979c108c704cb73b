/*
 * Configures AutoMapper to convert the fuzzy date model to its DTO and back, filling the DTO's
 * derived display fields at map time. The description, the day of week and the concrete offset
 * come from a FuzzyDateTimeOffsetFormatter built over the model. The separators are read from the
 * current thread culture, so the same model can map differently under different cultures.
 */
namespace SolreTro.DataTypes.Dto.Mapping;

using System;
using AutoMapper;
using SolreTro.DataTypes.Formatters;
using SolreTro.DataTypes.Model;

public class FuzzyDateTimeOffsetProfile : Profile
{
    public FuzzyDateTimeOffsetProfile()
    {
        // The reverse map copies members matched by name, and the derived members set here are
        // computed only from model to DTO. Each qualifier enum is sent both as an info object and
        // as its raw integer value.
        CreateMap<FuzzyDateTimeOffset, Dto.FuzzyDateTimeOffset>()
            .ForMember(dto => dto.DetailDescription, m => m.MapFrom((model, dto) => string.Empty))
            .ForMember(dto => dto.DisplayDescription, m => m.MapFrom((model, dto) => new FuzzyDateTimeOffsetFormatter(model).FormatFuzzyDate()))
            .ForMember(dto => dto.DateSeparator, m => m.MapFrom((model, dto) => System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator))
            .ForMember(dto => dto.TimeSeparator, m => m.MapFrom((model, dto) => System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator))
            .ForMember(dto => dto.DateQualifierInfo, m => m.MapFrom((model, dto) => FuzzyDateTimeOffsetQualiferInfo.ConvertFromQualifer(model.DateQualifier)))
            .ForMember(dto => dto.TimeQualifierInfo, m => m.MapFrom((model, dto) => FuzzyDateTimeOffsetQualiferInfo.ConvertFromQualifer(model.TimeQualifier)))
            .ForMember(dto => dto.DayOfWeek, m => m.MapFrom((model, dto) => FuzzyDateTimeOffsetQualiferInfo.ConvertFromQualifer(model.TimeQualifier)))
            .ForMember(dto => dto.DateQualifierInt, m => m.MapFrom((model, dto) => (int)model.DateQualifier))
            .ForMember(dto => dto.TimeQualifierInt, m => m.MapFrom((model, dto) => (int)model.TimeQualifier))
            .ForMember(dto => dto.DateTimeOffset, m => m.MapFrom((model, dto) => Google.Protobuf.WellKnownTypes.Timestamp.FromDateTimeOffset(CalculateDateTimeOffset(model))))
            .ForMember(dto => dto.DayOfWeek, m => m.MapFrom((model, dto) => GetDayOfWeek(model)))
            .ReverseMap();
    }

    /// <summary>
    /// Builds a new formatter on each call and lets it work out the concrete offset, which the map
    /// then turns into a protobuf Timestamp.
    /// </summary>
    private DateTimeOffset CalculateDateTimeOffset(IFuzzyDateTimeOffset dto)
    {
        return new FuzzyDateTimeOffsetFormatter(dto).CalculateDateTimeOffset();
    }

    /// <summary>
    /// Uses a separate formatter instance from the offset calculation, so the two derived values
    /// are computed independently from the same model.
    /// </summary>
    private string GetDayOfWeek(IFuzzyDateTimeOffset dto)
    {
        return new FuzzyDateTimeOffsetFormatter(dto).DayOfWeek;
    }
}
