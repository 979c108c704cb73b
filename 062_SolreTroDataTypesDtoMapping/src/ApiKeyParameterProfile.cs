/*
 * Sets up a two-way AutoMapper map between the model and DTO ApiKeyParameter, writing the Id as a
 * string in the "B" format.
 */
using AutoMapper;
using SolreTro.DataTypes.Model;

namespace SolreTro.DataTypes.Dto.Mapping
{
    public class ApiKeyParameterProfile : Profile
    {
        public ApiKeyParameterProfile()
        {
            CreateMap<Model.ApiKeyParameter, Dto.ApiKeyParameter>()
            .ForMember(d => d.Id, o => o.MapFrom(s => s.Id.ToString("B")))
               .ReverseMap(); ;

        }
    }
}
