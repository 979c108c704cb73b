using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;
using SolreTro.DataTypes;
using System.CodeDom.Compiler;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
  /// <summary>
  /// Represents the mapping profile for mapping between <see cref="InvestigationSummaryReportSubject"/> and <see cref="InvestigationSummaryReportSubjectViewModel"/>.
  /// </summary>
  [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
  public class InvestigationSummaryReportSubjectProfile : Profile
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="InvestigationSummaryReportSubjectProfile"/> class.
    /// </summary>
    public InvestigationSummaryReportSubjectProfile()
    {
      CreateMap<InvestigationSummaryReportSubject, InvestigationSummaryReportSubjectViewModel>()
        .ReverseMap()
        .ForPath(vm => vm.CourtVenueLink, dto => dto.MapFrom(vm => new Link
        {
          Relationship = "self",
          Href = string.Format("/InvestigationSummaryReportSubjects/{0}/CourtVenue", vm.Id)
        }))
        .ForPath(vm => vm.InvestigationNumberLinks, dto => dto.MapFrom(vm => new Links
        {
          Link = new Link
          {
            Relationship = "self",
            Href = string.Format("/InvestigationSummaryReportSubjects/{0}/InvestigationNumbers", vm.Id)
          }
        }))
        .ForPath(vm => vm.InvestigationSummaryReportLink, dto => dto.MapFrom(vm => new Link
        {
          Relationship = "self",
          Href = string.Format("/InvestigationSummaryReportSubjects/{0}/InvestigationSummaryReport", vm.Id)
        }))
        .ForPath(vm => vm.InvestigationSummaryReportSectionTitleLink, dto => dto.MapFrom(vm => new Link
        {
          Relationship = "self",
          Href = string.Format("/InvestigationSummaryReportSubjects/{0}/InvestigationSummaryReportSectionTitle", vm.Id)
        }))
        .ForPath(vm => vm.InvestigationSummaryReportSubjectViolationLinks, dto => dto.MapFrom(vm => new Links
        {
          Link = new Link
          {
            Relationship = "self",
            Href = string.Format("/InvestigationSummaryReportSubjects/{0}/InvestigationSummaryReportSubjectViolations", vm.Id)
          }
        }))
        .ForPath(vm => vm.PersonBusinessLink, dto => dto.MapFrom(vm => new Link
        {
          Relationship = "self",
          Href = string.Format("/InvestigationSummaryReportSubjects/{0}/PersonBusiness", vm.Id)
        }));
    }
  }
}
