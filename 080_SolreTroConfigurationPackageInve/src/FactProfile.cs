using System;
using System.Linq;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities.ViewModel;
using SolreTro.Financials.ViewModel;
using SolreTro.Documents.ViewModel;
using SolreTro.Project.ViewModel;


namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    /// <summary>
    /// Mapper profile prescribes mapping from FactDtos to FactViewModels.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class FactProfile : Profile
    {
        public FactProfile()
        {
            CreateMap<Dto.Fact, FactViewModel>()
            .ForMember(vm => vm.EndDate,
                opt => opt.MapFrom((dto, vm, destMember, context) => 
                    dto.EndDate != null ?
                    context.Mapper.Map<FuzzyDateTimeOffset>(dto.EndDate) :
                    null))
            .ForMember(vm => vm.StartDate,
                opt => opt.MapFrom((dto, vm, destMember, context) => 
                    dto.StartDate != null ?
                    context.Mapper.Map<FuzzyDateTimeOffset>(dto.StartDate) :
                    null))
            .ReverseMap()
            .ForPath(vm => vm.DocumentPageAnnotationLinks,
                dto => dto.MapFrom(vm => new Links
                {
                    Link = new Link
                    {
                        Relationship = "self",
                        Href = String.Format("/Facts/{0}/DocumentPageAnnotations", vm.Id)
                    }
                }))
            .ForPath(vm => vm.EntityLinks,
                dto => dto.MapFrom(vm => new Links
                {
                    Link = new Link
                    {
                        Relationship = "self",
                        Href = String.Format("/Entities/{0}/Entities", vm.Id)
                    }
                }))
            .ForPath(vm => vm.EvidenceLinks,
                dto => dto.MapFrom(vm => new Links
                {
                    Link = new Link
                    {
                        Relationship = "self",
                        Href = String.Format("/Evidences/{0}/Evidences", vm.Id)
                    }
                }))
            .ForPath(vm => vm.FactEntityLinks,
                dto => dto.MapFrom(vm => new Links
                {
                    Link = new Link
                    {
                        Relationship = "self",
                        Href = String.Format("/Facts/{0}/FactEntities", vm.Id)
                    }
                }))
            .ForPath(vm => vm.FactEvidenceLinks,
                dto => dto.MapFrom(vm => new Links
                {
                    Link = new Link
                    {
                        Relationship = "self",
                        Href = String.Format("/Facts/{0}/FactEvidences", vm.Id)
                    }
                }))
            .ForPath(vm => vm.InvestigationProjectLink,
                dto => dto.MapFrom(vm => new Link
                {
                    Relationship = "self",
                    Href = String.Format("/Facts/{0}/InvestigationProject", vm.Id)
                }))
            .ForPath(vm => vm.InvestigationReportParagraphLink,
                dto => dto.MapFrom(vm => new Link
                {
                    Relationship = "self",
                    Href = String.Format("/Facts/{0}/InvestigationReportParagraph", vm.Id)
                }))
            .ForPath(vm => vm.InvestigationSummaryReportSectionTitleLink,
                dto => dto.MapFrom(vm => new Link
                {
                    Relationship = "self",
                    Href = String.Format("/Facts/{0}/InvestigationSummaryReportSectionTitle", vm.Id)
                }))
            .ForPath(vm => vm.InvestigationSummaryReportSubjectViolationElementLink,
                dto => dto.MapFrom(vm => new Link
                {
                    Relationship = "self",
                    Href = String.Format("/Facts/{0}/InvestigationSummaryReportSubjectViolationElement", vm.Id)
                }))
            .ForPath(vm => vm.RelatedEntityLinks,
                dto => dto.MapFrom(vm => new Links
                {
                    Link = new Link
                    {
                        Relationship = "self",
                        Href = String.Format("/Entities/{0}/RelatedEntities", vm.Id)
                    }
                }))
            .ForPath(vm => vm.RelatedEvidenceLinks,
                dto => dto.MapFrom(vm => new Links
                {
                    Link = new Link
                    {
                        Relationship = "self",
                        Href = String.Format("/Evidences/{0}/RelatedEvidences", vm.Id)
                    }
                }))
            .ForPath(vm => vm.TagLinks,
                dto => dto.MapFrom(vm => new Links
                {
                    Link = new Link
                    {
                        Relationship = "self",
                        Href = String.Format("/Taggables/{0}/Tags", vm.Id)
                    }
                }))
            .ForPath(vm => vm.TrialStatementLink,
                dto => dto.MapFrom(vm => new Link
                {
                    Relationship = "self",
                    Href = String.Format("/Facts/{0}/TrialStatement", vm.Id)
                }));
        }
    }
}
