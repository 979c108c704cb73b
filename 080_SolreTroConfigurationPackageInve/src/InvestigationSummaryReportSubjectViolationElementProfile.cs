namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    using System.CodeDom.Compiler;

    [GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class InvestigationSummaryReportSubjectViolationElementProfile : AutoMapper.Profile
    {        
        public InvestigationSummaryReportSubjectViolationElementProfile()
        {
            CreateMap<global::SolreTro.ConfigurationPackage.Investigation.Dto.InvestigationSummaryReportSubjectViolationElement, InvestigationSummaryReportSubjectViolationElementViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.FactLinks, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Links { Link = new global::SolreTro.DataTypes.Link { Relationship = "self", Href = string.Format("/InvestigationSummaryReportSubjectViolationElements/{0}/Facts", vm.Id) } }))
            .ForPath(vm => vm.InvestigationSummaryReportSubjectViolationLink, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Link { Relationship = "self", Href = string.Format("/InvestigationSummaryReportSubjectViolationElements/{0}/InvestigationSummaryReportSubjectViolation", vm.Id) }));     
        }
    }
}
