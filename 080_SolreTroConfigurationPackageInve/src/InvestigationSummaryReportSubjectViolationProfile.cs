namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    using System.CodeDom.Compiler;

    [GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class InvestigationSummaryReportSubjectViolationProfile : AutoMapper.Profile
    {        
        public InvestigationSummaryReportSubjectViolationProfile()
        {
            CreateMap<global::SolreTro.ConfigurationPackage.Investigation.Dto.InvestigationSummaryReportSubjectViolation, InvestigationSummaryReportSubjectViolationViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.InvestigationSummaryReportSubjectLink, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Link { Relationship = "self", Href = string.Format("/InvestigationSummaryReportSubjectViolations/{0}/InvestigationSummaryReportSubject", vm.Id) }))
            .ForPath(vm => vm.InvestigationSummaryReportSubjectViolationElementLinks, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Links { Link = new global::SolreTro.DataTypes.Link { Relationship = "self", Href = string.Format("/InvestigationSummaryReportSubjectViolations/{0}/InvestigationSummaryReportSubjectViolationElements", vm.Id) } }))
            .ForPath(vm => vm.ViolationLink, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Link { Relationship = "self", Href = string.Format("/InvestigationSummaryReportSubjectViolations/{0}/Violation", vm.Id) }));     
        }
    }
}
