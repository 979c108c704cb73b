namespace SolreTro.UserActivity.ViewModel.Mapping;

using System.CodeDom.Compiler;
using System.Linq.Expressions;
using SolreTro.DataTypes;
using AutoMapper;

// ############################################################################

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class UserTimeActivityProfile : Profile{
    public UserTimeActivityProfile(){
        CreateMap<global::SolreTro.UserActivity.Dto.UserTimeActivity, UserTimeActivityViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.UserTimeHourLinks, dto => dto.MapFrom(vm => new Links{Link = new Link{Relationship = "self", Href = string.Format("/UserTimeActivities/{0}/UserTimeHours", vm.Id)}}));
    }
}
