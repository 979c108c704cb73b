using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.Reports.ViewModel;

#pragma warning disable CS1591

namespace SolreTro.Reports.ViewModel.Mapping {
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ExportBlobProfile : Profile {
        public ExportBlobProfile() {
            CreateMap<global::SolreTro.Reports.Dto.ExportBlob, ExportBlobViewModel>()
				.ReverseMap()
				.ForPath(vm => vm.ExportLink, dto => dto.MapFrom(vm => new Link() {Relationship = "self", Href = string.Format("/ExportBlobs/{0}/Export", vm.Id) } ) )
               ;
        }
    }

}
