using AutoMapper;
using AutoMapper.Execution;
using SolreTro.DataTypes;
using SolreTro.Reports.Dto;
using SolreTro.Reports.ViewModel;

namespace SolreTro.Reports.ViewModel.Mapping{
    /// <summary>
    /// A class defining the <see cref="ReportGeneration"/> related mapping primitives.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ReportGenerationProfile : Profile
    {
        /// <summary>
        /// The constructor that defines the <see cref="ReportGeneration"/> related mapping primitives.
        /// </summary>
        public ReportGenerationProfile()
        {
            // Only the reverse direction is customised; the forward map relies on matching member
            // names. Each link is rebuilt from Id with relationship "self". For example, Id 7
            // gives "/ReportGenerations/7/Exports" and "/ReportGenerations/7/Report". A null Id
            // leaves an empty path segment.
            CreateMap<ReportGeneration, ReportGenerationViewModel>().ReverseMap()                .ForPath(vm => vm.ExportLinks, dto =>
                    dto.MapFrom(vm => new Links()                    {                        Link = new Link()                        {                            Relationship = "self",                            Href = string.Format("/ReportGenerations/{0}/Exports", vm.Id)                        }                    })                )                .ForPath(vm => vm.NamedParameterLinks, dto =>
                    dto.MapFrom(vm => new Links()                    {                        Link = new Link()                        {                            Relationship = "self",                            Href = string.Format("/ReportGenerations/{0}/NamedParameters", vm.Id)                        }                    })                )                .ForPath(vm => vm.ReportLink, dto =>
                    dto.MapFrom(vm => new Link()                    {                        Relationship = "self",                        Href = string.Format("/ReportGenerations/{0}/Report", vm.Id)                    })                );
        }
    }
}
