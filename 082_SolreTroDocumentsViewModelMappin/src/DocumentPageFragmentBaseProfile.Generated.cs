using System.CodeDom.Compiler;
using SolreTro.Documents.Dto;
using SolreTro.Documents.ViewModel;
using SolreTro.DataTypes;
using AutoMapper;

namespace SolreTro.Documents.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentPageFragmentBaseProfile : Profile 
    {
        public DocumentPageFragmentBaseProfile()
        {
            CreateMap<DocumentPageFragmentBase, DocumentPageFragmentBaseViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.DocumentPageAnnotationLinks, dto =>
                    dto.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = string.Format("/DocumentPageFragmentBases/{0}/DocumentPageAnnotations", vm.Id) } }))
                .ForPath(vm => vm.DocumentPageLink, dto =>
                    dto.MapFrom(vm => new Link() { Relationship = "self", Href = string.Format("/DocumentPageFragmentBases/{0}/DocumentPage", vm.Id) }));
        }
    }
}
