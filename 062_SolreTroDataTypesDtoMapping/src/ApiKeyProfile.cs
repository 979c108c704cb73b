/*
 * Sets up a two-way AutoMapper map for ApiKey, writing the Id in the "B" format, copying the
 * parameter collection and building a self link to the key's parameters.
 */
using System.Linq.Expressions;
using AutoMapper;
using SolreTro.DataTypes.Model;

namespace SolreTro.DataTypes.Dto.Mapping
{
    public class ApiKeyProfile : Profile
    {
        public ApiKeyProfile()
        {
            CreateMap<Model.ApiKey, Dto.ApiKey>()
                .ForMember(d => d.Id, o => o.MapFrom(s => s.Id.ToString("B")))
                .ForMember(x => x.ApiKeyParameters, opt => opt.MapFrom(s => s.ApiKeyParameters))
            .ForMember(vm => vm.ApiKeyParameterLinks, m => m.MapFrom(dto => new Links
            {
                Link = new Link
                {
                    Relationship = "self",
                    Href = string.Format("/ApiKeys/{0}/ApiKeyParameters", (dto.Id))
                }
            }))
            .ReverseMap();
          
        }
    }
}
