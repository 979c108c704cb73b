#nullable enable

using AutoMapper;
using System.CodeDom.Compiler;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes;
using SearchWarrantItemViewModel = SolreTro.ConfigurationPackage.Investigation.ViewModel.SearchWarrantItemViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

/// <summary>
/// Generated mapping profile for SearchWarrantItem.
/// Configures bidirectional mapping between SearchWarrantItemViewModel and SearchWarrantItem.
/// Auto-generated - do not edit manually.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class SearchWarrantItemProfile : Profile
{
    public SearchWarrantItemProfile()
    {
        CreateMap<SearchWarrantItem, SearchWarrantItemViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.EntityLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/SearchWarrantItems/{0}/Entities", vm.Id) } }))
            .ForPath(vm => vm.FoundByLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/SearchWarrantItems/{0}/FoundBy", vm.Id) }))
            .ForPath(vm => vm.ItemPhotoLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/SearchWarrantItems/{0}/ItemPhotos", vm.Id) } }))
            .ForPath(vm => vm.NoteLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Noteables/{0}/Notes", vm.Id) } }))
            .ForPath(vm => vm.SearchWarrantAreaLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/SearchWarrantItems/{0}/SearchWarrantArea", vm.Id) }))
            .ForPath(vm => vm.SearchWarrantBoxLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/SearchWarrantItems/{0}/SearchWarrantBox", vm.Id) }))
            .ForPath(vm => vm.SearchWarrantPropertySeizedGroupLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/SearchWarrantItems/{0}/SearchWarrantPropertySeizedGroup", vm.Id) }))
            .ForPath(vm => vm.SeizedByLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/SearchWarrantItems/{0}/SeizedBy", vm.Id) }))
            .ForPath(vm => vm.TagLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Taggables/{0}/Tags", vm.Id) } }));
    }
}
