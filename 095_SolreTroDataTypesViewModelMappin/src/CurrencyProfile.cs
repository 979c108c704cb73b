using AutoMapper;
using Dto = SolreTro.DataTypes.Dto;

namespace SolreTro.DataTypes.ViewModel.Mapping
{
    /// <summary cref="DataTypeProfile">
    /// Class CurrencyProfile.
    /// </summary>
    public class CurrencyProfile : Profile
    {
        /// <summary cref="CurrencyProfile()">
        /// Initialises a new instance of the <see cref="CurrencyProfile" /> class.
        /// </summary>
        public CurrencyProfile()
        {
            // Currency maps both ways by member name; nested types rely on their own maps being
            // registered.
            this.CreateMap<Dto.Currency, Currency>()
                .ReverseMap();
        }
    }
}
