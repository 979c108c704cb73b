using SolreTro.UserActivity.Dto;
using AutoMapper;
using System.CodeDom.Compiler;
using SolreTro.DataTypes;
using SolreTro.UserActivity.ViewModel.Mapping;
using System;

namespace SolreTro.UserActivity.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class UserTimeHourProfile : Profile
    {
        public UserTimeHourProfile()
        {
            CreateMap<UserTimeHour, UserTimeHourViewModel>().ReverseMap()
                .ForPath(vm => vm.NoteLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Noteables/{0}/Notes", vm.Id)}}))
                .ForPath(vm => vm.TagLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Taggables/{0}/Tags", vm.Id)}}))
                .ForPath(vm => vm.TimeAttributeLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/UserTimeHours/{0}/TimeAttribute", vm.Id) }))
                .ForPath(vm => vm.UserTimeActivityLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/UserTimeHours/{0}/UserTimeActivities", vm.Id)}}))
                .ForPath(vm => vm.UserTimeHourTypeLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/UserTimeHours/{0}/UserTimeHourType", vm.Id) }))
                .ForPath(vm => vm.UserTimeLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/UserTimeHours/{0}/UserTime", vm.Id) }));
        }
    }
}
