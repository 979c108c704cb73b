namespace SolreTro.UserActivity.ViewModel.Mapping;

using System.CodeDom.Compiler;
using SolreTro.DataTypes;
using AutoMapper;

// ############################################################################
[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class UserTimeProfile : Profile{
    public UserTimeProfile(){
        CreateMap<global::SolreTro.UserActivity.Dto.UserTime, UserTimeViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.NoteLinks, dto => dto.MapFrom(vm => new Links{Link = new Link{Relationship = "self", Href = string.Format("/Noteables/{0}/Notes", vm.Id)}}))
            .ForPath(vm => vm.TagLinks, dto => dto.MapFrom(vm => new Links{Link = new Link{Relationship = "self", Href = string.Format("/Taggables/{0}/Tags", vm.Id)}}))
            .ForPath(vm => vm.UserTimeHourLinks, dto => dto.MapFrom(vm => new Links{Link = new Link{Relationship = "self", Href = string.Format("/UserTimes/{0}/UserTimeHours", vm.Id)}}));
    }
}
