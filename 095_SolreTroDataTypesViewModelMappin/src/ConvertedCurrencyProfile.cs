using AutoMapper;
using Dto = SolreTro.DataTypes.Dto;

namespace SolreTro.DataTypes.ViewModel.Mapping
{
    /// <summary cref="DataTypeProfile">
    /// Class ConvertedCurrencyProfile.
    /// </summary>
    public class ConvertedCurrencyProfile : Profile
    {
        /// <summary cref="ConvertedCurrencyProfile()">
        /// Initialises a new instance of the <see cref="ConvertedCurrencyProfile" /> class.
        /// </summary>
        public ConvertedCurrencyProfile()
        {
            // DisplayDescription is ignored only when mapping back to the wire type, leaving it
            // unset there; the forward direction pairs members by name.
            this.CreateMap<Dto.ConvertedCurrency, ConvertedCurrency>()
                .ReverseMap()
                .ForMember(dest => dest.DisplayDescription, opt => opt.Ignore());
        }
    }
}
