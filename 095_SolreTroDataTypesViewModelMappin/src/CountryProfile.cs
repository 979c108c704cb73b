using AutoMapper;
using Dto = SolreTro.DataTypes.Dto;

namespace SolreTro.DataTypes.ViewModel.Mapping
{
    /// <summary cref="DataTypeProfile">
    /// Class CountryProfile.
    /// </summary>
    public class CountryProfile : Profile
    {
        /// <summary cref="CountryProfile()">
        /// Initialises a new instance of the <see cref="CountryProfile" /> class.
        /// </summary>
        public CountryProfile()
        {
            // Country maps both ways purely by matching member names; no member is ignored or
            // computed.
            this.CreateMap<Dto.Country, Country>()
                .ReverseMap();
        }
    }
}
