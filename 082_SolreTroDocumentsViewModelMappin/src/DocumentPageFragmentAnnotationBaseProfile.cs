using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents.Dto;
using System.CodeDom.Compiler;

namespace SolreTro.Documents.ViewModel.Mapping
{
    [GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentPageFragmentAnnotationBaseProfile : Profile
    {
        public DocumentPageFragmentAnnotationBaseProfile()
        {
            CreateMap<DocumentPageFragmentAnnotationBase, DocumentPageFragmentAnnotationBaseViewModel>().ReverseMap()
                .ForPath(vm => vm.DocumentPageFragmentLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format(@"/DocumentPageAnnotationBases/{0}/DocumentPageFragment", vm.Id) }))
                .ForPath(vm => vm.DocumentPageLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format(@"/DocumentPageAnnotationBases/{0}/DocumentPage", vm.Id) }));
        }
    }
}
