using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel.Mapping;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class InvestigationSummaryReportSectionTitleProfile : Profile
{
    public InvestigationSummaryReportSectionTitleProfile()
    {
        CreateMap<InvestigationSummaryReportSectionTitle, InvestigationSummaryReportSectionTitleViewModel>()
        .ReverseMap()
        .ForPath(vm => vm.FactLinks, dto => dto.MapFrom(m => new Links() { Link = new Link() { Relationship = "self", Href = string.Format("/InvestigationSummaryReportSectionTitles/{0}/Facts", m.Id) } }))
        .ForPath(vm => vm.InvestigationSummaryReportSectionTitleChildLinks, dto => dto.MapFrom(m => new Links() { Link = new Link() { Relationship = "self", Href = string.Format("/InvestigationSummaryReportSectionTitles/{0}/InvestigationSummaryReportSectionTitleChilds", m.Id) } }))
        .ForPath(vm => vm.InvestigationSummaryReportSectionTitleParentLink, dto => dto.MapFrom(m => new Link() { Relationship = "self", Href = string.Format("/InvestigationSummaryReportSectionTitles/{0}/InvestigationSummaryReportSectionTitleParent", m.Id) }))
        .ForPath(vm => vm.InvestigationSummaryReportSubjectLinks, dto => dto.MapFrom(m => new Links() { Link = new Link() { Relationship = "self", Href = string.Format("/InvestigationSummaryReportSectionTitles/{0}/InvestigationSummaryReportSubjects", m.Id) } }))
        ;
    }
}
