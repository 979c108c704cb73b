using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using System.CodeDom.Compiler;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class SearchWarrantPropertySeizedGroupProfile : Profile
{
    public SearchWarrantPropertySeizedGroupProfile()
    {
        CreateMap<SearchWarrantPropertySeizedGroup, SearchWarrantPropertySeizedGroupViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.SearchWarrantItemLinks, dto => dto.MapFrom(vm => new Links
            {
                Link = new Link {
                    Relationship = "self",
                    Href = string.Format("/SearchWarrantPropertySeizedGroups/{0}/SearchWarrantItems", vm.Id),
                },
            }))
            .ForPath(vm => vm.SearchWarrantLink, dto => dto.MapFrom(vm => new Link
            {
                Relationship = "self",
                Href = string.Format("/SearchWarrantPropertySeizedGroups/{0}/SearchWarrant", vm.Id),
            }))
        ;
    }
}
