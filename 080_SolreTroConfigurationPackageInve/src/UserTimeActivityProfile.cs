using AutoMapper;
using System.Linq.Expressions;
using SolreTro.DataTypes;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;
using Dto = Dto;
using ViewModel = ViewModel;

[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class UserTimeActivityProfile : Profile
{
    public UserTimeActivityProfile()
    {
        CreateMap<Dto.UserTimeActivity, UserTimeActivityViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.UserTimeHourLinks, dto => dto.MapFrom<Links>((UserTimeActivityViewModel vm) => new()
            {
                Link = new()
                {
                    Relationship = "self",
                    Href = string.Format("/UserTimeActivities/{0}/UserTimeHours",vm.Id)
                }
            }));
	}
}
