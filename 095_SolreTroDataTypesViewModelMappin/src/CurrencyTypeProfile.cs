using AutoMapper;
using Dto = SolreTro.DataTypes.Dto;

namespace SolreTro.DataTypes.ViewModel.Mapping
{
    /// <summary cref="DataTypeProfile">
    /// Class CurrencyTypeProfile.
    /// </summary>
    public class CurrencyTypeProfile : Profile
    {
        /// <summary cref="CurrencyTypeProfile()">
        /// Initialises a new instance of the <see cref="CurrencyTypeProfile" /> class.
        /// </summary>
        public CurrencyTypeProfile()
        {
            // CurrencyType maps both ways by member name with no custom member rules.
            this.CreateMap<Dto.CurrencyType, CurrencyType>()
                .ReverseMap();
        }
    }
}
