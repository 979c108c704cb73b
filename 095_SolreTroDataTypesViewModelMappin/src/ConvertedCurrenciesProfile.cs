using AutoMapper;
using Dto = SolreTro.DataTypes.Dto;

namespace SolreTro.DataTypes.ViewModel.Mapping
{
    /// <summary cref="DataTypeProfile">
    /// Class ConvertedCurrenciesProfile.
    /// </summary>
    public class ConvertedCurrenciesProfile : Profile
    {
        /// <summary cref="ConvertedCurrenciesProfile()">
        /// Initialises a new instance of the <see cref="ConvertedCurrenciesProfile" /> class.
        /// </summary>
        public ConvertedCurrenciesProfile()
        {
            // Only the reverse direction ignores the two description members, so the wire object
            // gets no values for them and AutoMapper configuration validation does not flag them
            // as unmapped.
            this.CreateMap<Dto.ConvertedCurrencies, ConvertedCurrencies>()
                .ReverseMap()
                .ForMember(dest => dest.DisplayDescription, opt => opt.Ignore())
                .ForMember(dest => dest.DetailDescription, opt => opt.Ignore());
        }
    }
}
