using AutoMapper;
using System.Linq.Expressions;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;
using Dto = Dto;
using ViewModel = ViewModel;

[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class UserNoteProfile : Profile
{
    public UserNoteProfile()
    {
        CreateMap<Dto.UserNote, UserNoteViewModel>()
            .ReverseMap();
	}
}
