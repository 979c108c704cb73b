/*
 * Sets up a two-way AutoMapper map for ConvertedCurrencies in which both description fields come
 * from the string form of CurrencyVisible.
 */
using AutoMapper;
using SolreTro.DataTypes.Model;
using DtoTypes = SolreTro.DataTypes.Dto;

namespace SolreTro.DataTypes.Dto.Mapping
{
    public class ConvertedCurrenciesProfile : Profile
    {
        public ConvertedCurrenciesProfile()
        {
            CreateMap<SolreTro.DataTypes.Model.ConvertedCurrencies, DtoTypes.ConvertedCurrencies>()
              .ForMember(dto => dto.DetailDescription, m => m.MapFrom((model, dto) => model.CurrencyVisible?.ToString()))
              .ForMember(dto => dto.DisplayDescription, m => m.MapFrom((model, dto) => model.CurrencyVisible?.ToString()))
              .ReverseMap();
        }
    }
}
