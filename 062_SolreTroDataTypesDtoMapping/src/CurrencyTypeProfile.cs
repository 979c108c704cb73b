/*
 * Sets up a two-way AutoMapper map for CurrencyType. The DTO detail text comes from Description
 * and its display text comes from CurrencyAbbreviation, and all other members match by name.
 */
using AutoMapper;
using ModelTypes = SolreTro.DataTypes.Model;
using DtoTypes = SolreTro.DataTypes.Dto;
using SolreTro.DataTypes.Mapping;

namespace SolreTro.DataTypes.Dto.Mapping
{
    public class CurrencyTypeProfile : Profile
    {
        public CurrencyTypeProfile()
        {
            CreateMap<ModelTypes.CurrencyType, DtoTypes.CurrencyType>()
              .ForMember(dto => dto.DetailDescription, m => m.MapFrom((model, dto) => model.Description))
              .ForMember(dto => dto.DisplayDescription, m => m.MapFrom((model, dto) => model.CurrencyAbbreviation))
               .ReverseMap();
        }
    }
}
