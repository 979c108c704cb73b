using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.Reports.ViewModel;

#pragma warning disable CS1591

namespace SolreTro.Reports.ViewModel.Mapping {
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ExportProfile : Profile {
        public ExportProfile() {
            CreateMap<global::SolreTro.Reports.Dto.Export, ExportViewModel>()
				.ReverseMap()
				.ForPath(vm => vm.ExportBlobLink, dto => dto.MapFrom(vm => new Link() {Relationship = "self", Href = string.Format("/Exports/{0}/ExportBlob", vm.Id) } ) )
				.ForPath(vm => vm.PageDetailLinks, dto => dto.MapFrom(vm => new Links() {Link = new Link() {Relationship = "self", Href = string.Format("/Exports/{0}/PageDetails", vm.Id) } } ) )
				.ForPath(vm => vm.ReportGenerationLink, dto => dto.MapFrom(vm => new Link() {Relationship = "self", Href = string.Format("/Exports/{0}/ReportGeneration", vm.Id) } ) )
               ;
        }
    }

}
