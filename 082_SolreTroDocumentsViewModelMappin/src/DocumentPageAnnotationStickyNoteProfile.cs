using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents.Dto;
using System.CodeDom.Compiler;

namespace SolreTro.Documents.ViewModel.Mapping
{
    [GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentPageAnnotationStickyNoteProfile : Profile
    {
        public DocumentPageAnnotationStickyNoteProfile()
        {
            CreateMap<DocumentPageAnnotationStickyNote, DocumentPageAnnotationStickyNoteViewModel>().ReverseMap()
                .ForPath(vm => vm.AlignmentLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format(@"/DocumentPageAnnotationStickyNotes/{0}/Alignment", vm.Id) }))
                .ForPath(vm => vm.DashCapLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format(@"/DocumentPageAnnotationStickyNotes/{0}/DashCap", vm.Id) }))
                .ForPath(vm => vm.DashStyleLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format(@"/DocumentPageAnnotationStickyNotes/{0}/DashStyle", vm.Id) }))
                .ForPath(vm => vm.DocumentPageFragmentLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format(@"/DocumentPageAnnotationBases/{0}/DocumentPageFragment", vm.Id) }))
                .ForPath(vm => vm.DocumentPageLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format(@"/DocumentPageAnnotationBases/{0}/DocumentPage", vm.Id) }))
                .ForPath(vm => vm.LineAlignmentLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format(@"/DocumentPageAnnotationStickyNotes/{0}/LineAlignment", vm.Id) }));
        }
    }
}
