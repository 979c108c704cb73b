/*
 * Sets up a plain two-way AutoMapper map for Country, where properties are matched only by name.
 */
using AutoMapper;
using SolreTro.DataTypes.Model;

namespace SolreTro.DataTypes.Dto.Mapping
{
    public class CountryProfile : Profile
    {
        public CountryProfile()
        {
            CreateMap<SolreTro.DataTypes.Model.Country, SolreTro.DataTypes.Dto.Country>()
                .ReverseMap();
        }
    }
}
