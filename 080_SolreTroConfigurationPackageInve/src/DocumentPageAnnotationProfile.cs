using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation;
using SolreTro.DataTypes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;
using SolreTro.Documents.ViewModel.Mapping;
using SolreTro.DataTypes.ViewModel;


namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentPageAnnotationProfile : Profile
    {
        public DocumentPageAnnotationProfile()
        {
            CreateMap<DocumentPageAnnotation, DocumentPageAnnotationViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.DocumentPageAnnotationEntityLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/DocumentPageAnnotations/{0}/DocumentPageAnnotationEntity", vm.Id) }))
                .ForPath(vm => vm.FactLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/DocumentPageAnnotations/{0}/Fact", vm.Id) }))
                .ForPath(vm => vm.MadeByLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/DocumentPageAnnotations/{0}/MadeBy", vm.Id) }))
                .ForPath(vm => vm.TagLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/Taggables/{0}/Tags", vm.Id) } }))
                ;
        }
    }
}
