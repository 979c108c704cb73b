using SolreTro.Documents.Dto;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes;
using AutoMapper;
using System.CodeDom.Compiler;

namespace SolreTro.Documents.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class OrderedPointFProfile : Profile
    {

        public OrderedPointFProfile() : base()
        {
            this
                .CreateMap<global::SolreTro.Documents.Dto.OrderedPointF, global::SolreTro.Documents.ViewModel.OrderedPointFViewModel>()
                .ReverseMap()
                .ForPath(
                    vm => vm.DocumentPageAnnotationPolygonLinks,
                    dto =>
                    {
                        dto.MapFrom(
                            vm => new global::SolreTro.DataTypes.Links { Link = new global::SolreTro.DataTypes.Link { Relationship = @"self", Href = string.Format("/OrderedPointFs/{0}/DocumentPageAnnotationPolygons", vm.Id) } }
                        );
                    }
                );



        }
    }
}
