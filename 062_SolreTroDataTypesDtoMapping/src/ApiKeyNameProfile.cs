/*
 * Sets up a two-way AutoMapper map between the model and DTO ApiKeyName, writing the Id as a
 * string in the "B" format.
 */
using AutoMapper;
using SolreTro.DataTypes.Model;

namespace SolreTro.DataTypes.Dto.Mapping
{
    public class ApiKeyNameProfile : Profile
    {
        public ApiKeyNameProfile()
        {
            CreateMap<Model.ApiKeyName, Dto.ApiKeyName>()
               .ForMember(d => d.Id, o => o.MapFrom(s => s.Id.ToString("B")))
               .ReverseMap();
  
        }
    }
}
