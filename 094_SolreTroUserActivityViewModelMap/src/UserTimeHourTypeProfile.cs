using SolreTro.UserActivity.Dto;
using AutoMapper;
using System.CodeDom.Compiler;
using SolreTro.DataTypes;
using SolreTro.UserActivity.ViewModel.Mapping;
using System;

namespace SolreTro.UserActivity.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class UserTimeHourTypeProfile : Profile
    {
        public UserTimeHourTypeProfile()
        {
            CreateMap<UserTimeHourType, UserTimeHourTypeViewModel>().ReverseMap()
                .ForPath(vm => vm.UserTimeHourLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/UserTimeHourTypes/{0}/UserTimeHours", vm.Id)}}));
        }
    }
}
