using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.Platform.Dto;

namespace SolreTro.Platform.ViewModel.Mapping;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class UserProfile : Profile
{

    public UserProfile()
    {
        CreateMap<User, UserViewModel>()
                .ReverseMap()
        .ForPath(vm => vm.EnterpriseLink, dto => dto.MapFrom(vm => new Link(){ Relationship = "self", Href = string.Format("/Users/{0}/Enterprise", vm.Id) }))
        .ForPath(vm => vm.IdentityLink, dto => dto.MapFrom(vm => new Link(){ Relationship = "self", Href = string.Format("/Users/{0}/Identity", vm.Id) }));
    }

}
