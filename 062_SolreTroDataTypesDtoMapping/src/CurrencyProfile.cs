/*
 * Sets up a two-way AutoMapper map for Currency that adds a detail text and a display label to the
 * DTO.
 */
using AutoMapper;
using SolreTro.DataTypes.Model;
using DtoTypes = SolreTro.DataTypes.Dto;

namespace SolreTro.DataTypes.Dto.Mapping
{
    public class CurrencyProfile : Profile
    {
        public CurrencyProfile()
        {
            CreateMap<SolreTro.DataTypes.Model.Currency, DtoTypes.Currency>()
              .ForMember(dto => dto.DetailDescription, m => m.MapFrom((model, dto) => model.Description))
              .ForMember(dto => dto.DisplayDescription, m => m.MapFrom((model, dto) => model.EnglishName + "-" + model.Symbol))
               .ReverseMap();
        }
    }
}
