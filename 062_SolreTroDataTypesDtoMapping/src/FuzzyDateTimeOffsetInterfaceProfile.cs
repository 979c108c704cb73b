/*
 * Converts any IFuzzyDateTimeOffset into a FuzzyDateTimeOffset. It takes the type returned by
 * TypeSystem.GetRealType for the object's runtime type and hands the object back to the active
 * mapper under that type. A null source becomes null.
 */
using AutoMapper;
using SolreTro.DataTypes;

namespace SolreTro.DataTypes.Dto.Mapping
{
    public class FuzzyDateTimeOffsetInterfaceProfile : Profile
    {
        public FuzzyDateTimeOffsetInterfaceProfile()
        {
            CreateMap<IFuzzyDateTimeOffset, FuzzyDateTimeOffset>()
                .ConvertUsing((source, destination, context) => MapFuzzyDate(source, context));
        }

        private static FuzzyDateTimeOffset? MapFuzzyDate(IFuzzyDateTimeOffset source, ResolutionContext context)
        {
            if (source == null)
                return null;

            var realType = TypeSystem.GetRealType(source.GetType());
            // Using the looked-up type instead of the interface lets AutoMapper pick the map
            // registered for that type.
            return (FuzzyDateTimeOffset?)context.Mapper.Map(source, realType, typeof(FuzzyDateTimeOffset));
        }
    }
}
