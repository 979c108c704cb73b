/*
 * Sets up a two-way AutoMapper map for ConvertedCurrency that describes an entry by its currency
 * code and by its amount.
 */
using AutoMapper;
using SolreTro.DataTypes.Model;

namespace SolreTro.DataTypes.Dto.Mapping
{
    public class ConvertedCurrencyProfile : Profile
    {
        public ConvertedCurrencyProfile()
        {
            CreateMap<SolreTro.DataTypes.Model.ConvertedCurrency, SolreTro.DataTypes.Dto.ConvertedCurrency>()
            .ForMember(dto => dto.DetailDescription, m => m.MapFrom((model, dto) => model.Currency?.Code))
               .ForMember(dto => dto.DisplayDescription, m => m.MapFrom((model, dto) => model.Amount.ToString()))
               .ReverseMap();
        }
    }
}
