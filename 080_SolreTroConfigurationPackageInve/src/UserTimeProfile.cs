#nullable enable
using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Dto;
using SolreTro.DataTypes.ViewModel.Mapping;
using System.CodeDom.Compiler;
using UserTime = SolreTro.ConfigurationPackage.Investigation.Dto.UserTime;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class UserTimeProfile : Profile
    {
        public UserTimeProfile()
        {
            CreateMap<UserTime, UserTimeViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.NoteLinks, dto => dto.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = string.Format("/Noteables/{0}/Notes", vm.Id)}}))
            .ForPath(vm => vm.TagLinks, dto => dto.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = string.Format("/Taggables/{0}/Tags", vm.Id)}}))
            .ForPath(vm => vm.UserTimeHourLinks, dto => dto.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = string.Format("/UserTimes/{0}/UserTimeHours", vm.Id)}}))
            ;
        }
    }
}
