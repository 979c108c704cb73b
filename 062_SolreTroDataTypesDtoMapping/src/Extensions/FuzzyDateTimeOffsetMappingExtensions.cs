/*
 * Maps fuzzy date-times between model and DTO. The model-to-DTO direction first does the generic
 * property copy, then fills in display text, culture separators, qualifier info, the weekday and a
 * UTC timestamp from a formatter built on the source. The DTO-to-model direction is only the
 * generic copy, so none of those computed fields flow back.
 */
using System.Globalization;
using AutoMapper;
using Google.Protobuf.WellKnownTypes;
using SolreTro.DataTypes.Formatters;
using SolreTro.DataTypes.Model;
using Timestamp = Google.Protobuf.WellKnownTypes.Timestamp;

namespace SolreTro.DataTypes.Dto.Mapping.Extensions
{
    public static class FuzzyDateTimeOffsetMappingExtensions
    {
        public static FuzzyDateTimeOffset? ToDto(this Model.FuzzyDateTimeOffset source)
        {
            if (source == null)
                return null;

            // The generic copy runs first, so each assignment below overwrites any value it copied
            // into a property of the same name.
            var dto = source.ToDto<Model.FuzzyDateTimeOffset, FuzzyDateTimeOffset>();
            dto.DetailDescription = string.Empty;
            var formatter = new FuzzyDateTimeOffsetFormatter(source);
            dto.DisplayDescription = formatter.FormatFuzzyDate();
            // Separators come from the current thread culture, so the same model can give
            // different DTOs under different cultures.
            dto.DateSeparator = CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator;
            dto.TimeSeparator = CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator;
            dto.DateQualifierInfo = DataTypes.FuzzyDateTimeOffsetQualiferInfo.ConvertFromQualifer(source.DateQualifier);
            dto.TimeQualifierInfo = DataTypes.FuzzyDateTimeOffsetQualiferInfo.ConvertFromQualifer(source.TimeQualifier);
            dto.DayOfWeek = formatter.DayOfWeek;
            // Qualifiers go out twice, as the info objects above and as raw enum integers.
            dto.DateQualifierInt = (int)source.DateQualifier;
            dto.TimeQualifierInt = (int)source.TimeQualifier;
            // The formatter resolves the fuzzy parts to one concrete offset, which is shifted to
            // UTC before it is wrapped as a protobuf Timestamp.
            dto.DateTimeOffset = Timestamp.FromDateTimeOffset(formatter.CalculateDateTimeOffset().ToUniversalTime());
            return dto;
        }

        public static Model.FuzzyDateTimeOffset? ToModel(this FuzzyDateTimeOffset source)
        {
            return source.ToModel<FuzzyDateTimeOffset, Model.FuzzyDateTimeOffset>();
        }
    }
}
