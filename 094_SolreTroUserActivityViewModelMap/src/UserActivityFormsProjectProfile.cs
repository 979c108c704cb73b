namespace SolreTro.UserActivity.ViewModel.Mapping;

using System.CodeDom.Compiler;
using System.Linq.Expressions;
using SolreTro.DataTypes;
using AutoMapper;

// ############################################################################

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class UserActivityFormsProjectProfile : Profile{
    public UserActivityFormsProjectProfile(){
        CreateMap<global::SolreTro.UserActivity.Dto.UserActivityFormsProject, UserActivityFormsProjectViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.ConfigurationPackageLink, dto => dto.MapFrom(vm => new Link{Relationship = "self", Href = string.Format("/UserActivityFormsProjects/{0}/ConfigurationPackage", vm.Id)}))
            .ForPath(vm => vm.IgnoreWordsLinks, dto => dto.MapFrom(vm => new Links{Link = new Link{Relationship = "self", Href = string.Format("/UserActivityFormsProjects/{0}/IgnoreWords", vm.Id)}}))
            .ForPath(vm => vm.MetadataLink, dto => dto.MapFrom(vm => new Link{Relationship = "self", Href = string.Format("/UserActivityFormsProjects/{0}/Metadata", vm.Id)}))
            .ForPath(vm => vm.SpellingWordsLinks, dto => dto.MapFrom(vm => new Links{Link = new Link{Relationship = "self", Href = string.Format("/UserActivityFormsProjects/{0}/SpellingWords", vm.Id)}}));
    }
}
