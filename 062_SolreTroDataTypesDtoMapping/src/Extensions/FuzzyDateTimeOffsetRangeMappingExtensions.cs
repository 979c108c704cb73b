/*
 * Maps date ranges between model and DTO. Both directions start with the generic property copy and
 * then fix up the two endpoints. Going to the DTO, each endpoint is rebuilt with the fuzzy date
 * mapper so it gets display text and a timestamp. Going to the model, the endpoint fields are
 * copied onto whatever endpoint objects the generic copy produced.
 */
using SolreTro.DataTypes.Mapping;
using Model = SolreTro.DataTypes.Model;

namespace SolreTro.DataTypes.Dto.Mapping.Extensions
{
    public static class FuzzyDateTimeOffsetRangeMappingExtensions
    {
        public static FuzzyDateTimeOffsetRange ToDto(this Model.FuzzyDateTimeOffsetRange source)
        {
            if (source == null)
                return null;

            var returnVal = source.ToDto<Model.FuzzyDateTimeOffsetRange, FuzzyDateTimeOffsetRange>();

            // Each endpoint is mapped on its own through the fuzzy date extension, so the range
            // DTO carries the computed display fields that a plain property copy would not fill
            // in.
            if (source.StartDate != null && source.StartDate is Model.FuzzyDateTimeOffset sourceStartDate)
            {
                returnVal.StartDate = sourceStartDate.ToDto();
            }

            if (source.EndDate != null && source.EndDate is Model.FuzzyDateTimeOffset sourceEndDate)
            {
                returnVal.EndDate = sourceEndDate.ToDto();
            }

            return returnVal;
        }

        public static Model.FuzzyDateTimeOffsetRange ToModel(this FuzzyDateTimeOffsetRange source)
        {
            if (source == null)
                return null;

            // After this copy, the model's StartDate and EndDate are whatever the generic mapper
            // assigned, and they may be null.
            var returnVal = source.ToModel<FuzzyDateTimeOffsetRange, Model.FuzzyDateTimeOffsetRange>();

            if (source.StartDate != null)
            {
                var dto = source.StartDate.ToModel();
                {
                    // Values are written into the existing endpoint rather than replacing it. If
                    // the generic copy left StartDate null, it stays null here even when the DTO
                    // has a start date.
                    if (dto != null && returnVal.StartDate != null)
                    {
                        returnVal.StartDate.Year = dto.Year;
                        returnVal.StartDate.Month = dto.Month;
                        returnVal.StartDate.Day = dto.Day;
                        returnVal.StartDate.Hour = dto.Hour;
                        returnVal.StartDate.Minute = dto.Minute;
                        returnVal.StartDate.Second = dto.Second;
                        // Both qualifiers are carried along with the six date and time parts, so
                        // the model keeps how precise each part was.
                        returnVal.StartDate.DateQualifier = dto.DateQualifier;
                        returnVal.StartDate.TimeQualifier = dto.TimeQualifier;
                    }
                }
            }

            if (source.EndDate != null)
            {
                var dto = source.EndDate.ToModel();
                {
                    // Same rule as the start date: a null EndDate on the model is never created
                    // here.
                    if (dto != null && returnVal.EndDate != null)
                    {
                        returnVal.EndDate.Year = dto.Year;
                        returnVal.EndDate.Month = dto.Month;
                        returnVal.EndDate.Day = dto.Day;
                        returnVal.EndDate.Hour = dto.Hour;
                        returnVal.EndDate.Minute = dto.Minute;
                        returnVal.EndDate.Second = dto.Second;
                        returnVal.EndDate.DateQualifier = dto.DateQualifier;
                        returnVal.EndDate.TimeQualifier = dto.TimeQualifier;
                    }
                }
            }

            return returnVal;
        }
    }
}
