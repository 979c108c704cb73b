#nullable enable
using SolreTro.DataTypes;
using System.CodeDom.Compiler;

namespace SolreTro.Documents.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentPageAnnotationPolygonProfile : AutoMapper.Profile
    {
        public DocumentPageAnnotationPolygonProfile()
        {
            CreateMap<Dto.DocumentPageAnnotationPolygon, DocumentPageAnnotationPolygonViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.DashCapLink, opts => opts.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/DocumentPageAnnotationPolygons/{0}/DashCap", vm.Id) }))
                .ForPath(vm => vm.DashStyleLink, opts => opts.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/DocumentPageAnnotationPolygons/{0}/DashStyle", vm.Id) }))
                .ForPath(vm => vm.DocumentPageFragmentLink, opts => opts.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/DocumentPageAnnotationBases/{0}/DocumentPageFragment", vm.Id) }))
                .ForPath(vm => vm.DocumentPageLink, opts => opts.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/DocumentPageAnnotationBases/{0}/DocumentPage", vm.Id) }))
                .ForPath(vm => vm.OrderedPointLinks, opts => opts.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/DocumentPageAnnotationPolygons/{0}/OrderedPoints", vm.Id) } }
                ));
        }
    }
}
