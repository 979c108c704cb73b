using AutoMapper;
using Dto = SolreTro.DataTypes.Dto;

namespace SolreTro.DataTypes.ViewModel.Mapping
{
    /// <summary cref="DataTypeProfile">
    /// Class FuzzyDateTimeOffsetRangeProfile.
    /// </summary>
    public class FuzzyDateTimeOffsetRangeProfile : Profile
    {
        /// <summary cref="FuzzyDateTimeOffsetRangeProfile()">
        /// Initialises a new instance of the <see cref="FuzzyDateTimeOffsetRangeProfile" /> class.
        /// </summary>
        public FuzzyDateTimeOffsetRangeProfile()
        {
            // The range maps by member name; its start and end members map through the
            // FuzzyDateTimeOffset map when they are that type.
            this.CreateMap<Dto.FuzzyDateTimeOffsetRange, FuzzyDateTimeOffsetRange>()
                .ReverseMap();
        }
    }
}
