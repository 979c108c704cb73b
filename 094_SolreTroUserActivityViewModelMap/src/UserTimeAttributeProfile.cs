namespace SolreTro.UserActivity.ViewModel.Mapping;

using System.CodeDom.Compiler;
using AutoMapper;

// ############################################################################
[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class UserTimeAttributeProfile : Profile{
    public UserTimeAttributeProfile(){
        CreateMap<global::SolreTro.UserActivity.Dto.UserTimeAttribute, UserTimeAttributeViewModel>()
            .ReverseMap();
    }
}
