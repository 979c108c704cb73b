using AutoMapper;
using System.Linq.Expressions;
using SolreTro.DataTypes;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;
using Dto = Dto;
using ViewModel = ViewModel;

[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class UserTimeAttributeProfile : Profile
{
    public UserTimeAttributeProfile()
    {
        CreateMap<Dto.UserTimeAttribute, UserTimeAttributeViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.NoteLinks, dto => dto.MapFrom<Links>((UserTimeAttributeViewModel vm) => new()
            {
                Link = new()
                {
                    Relationship = "self",
                    Href = string.Format("/Noteables/{0}/Notes",vm.Id)
                }
            }))
            .ForPath(vm => vm.TagLinks, dto => dto.MapFrom<Links>((UserTimeAttributeViewModel vm) => new()
            {
                Link = new()
                {
                    Relationship = "self",
                    Href = string.Format("/Taggables/{0}/Tags",vm.Id)
                }
            }))
            .ForPath(vm => vm.UserTimeHourLinks, dto => dto.MapFrom<Links>((UserTimeAttributeViewModel vm) => new()
            {
                Link = new()
                {
                    Relationship = "self",
                    Href = string.Format("/TimeAttributes/{0}/UserTimeHours",vm.Id)
                }
            }));
	}
}
