using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.Reports.ViewModel;

#pragma warning disable CS1591

namespace SolreTro.Reports.ViewModel.Mapping {
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class PageDetailProfile : Profile {
        public PageDetailProfile() {
            CreateMap<global::SolreTro.Reports.Dto.PageDetail, PageDetailViewModel>()
				.ReverseMap()
				.ForPath(vm => vm.ExportLink, dto => dto.MapFrom(vm => new Link() {Relationship = "self", Href = string.Format("/PageDetails/{0}/Export", vm.Id) } ) )
               ;
        }
    }

}
