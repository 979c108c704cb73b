/*
 * Maps the DTO fuzzy date to its view model and back with AutoMapper, matching the remaining
 * members by name.
 */
using AutoMapper;
using Google.Protobuf.WellKnownTypes;
using Dto = SolreTro.DataTypes.Dto;

namespace SolreTro.DataTypes.ViewModel.Mapping
{
    /// <summary cref="DataTypeProfile">
    /// Class FuzzyDateTimeOffsetProfile.
    /// </summary>
    public class FuzzyDateTimeOffsetProfile : Profile
    {
        /// <summary cref="FuzzyDateTimeOffsetProfile()">
        /// Initialises a new instance of the <see cref="FuzzyDateTimeOffsetProfile" /> class.
        /// </summary>
        public FuzzyDateTimeOffsetProfile()
        {
            // AutoMapper never assigns the view model's DateTimeOffset, DateTime, DateString and
            // DateTimeString from the DTO. In the reverse direction the DTO's DateTimeOffset is
            // never filled from the view model either.
            this.CreateMap<Dto.FuzzyDateTimeOffset, FuzzyDateTimeOffset>()
                .ForMember(viewModel => viewModel.DateTimeOffset, memberOptions => memberOptions.Ignore())
                .ForMember(viewModel => viewModel.DateTime, memberOptions => memberOptions.Ignore())
                .ForMember(viewModel => viewModel.DateString, memberOptions => memberOptions.Ignore())
                .ForMember(viewModel => viewModel.DateTimeString, memberOptions => memberOptions.Ignore())
                .ReverseMap()
                .ForPath(dto => dto.DateTimeOffset, memberOptions => memberOptions.Ignore());
        }
    }
}
