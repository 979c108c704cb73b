using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;


namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class InvestigationReportProfile : Profile
{
    public InvestigationReportProfile()
    {
        this.CreateMap<InvestigationReport, InvestigationReportViewModel>()
            .ForMember(
            vm => vm.CiteDate,
            opt => opt.MapFrom<FuzzyDateTimeOffset>(
                (dto, vm, destMember, context) =>
                { return dto.CiteDate == null ? null : context.Mapper.Map<FuzzyDateTimeOffset>(dto.CiteDate); }
            )
        ).ForMember(
            vm => vm.ReportTimeStart,
            opt => opt.MapFrom<FuzzyDateTimeOffset>(
                (dto, vm, destMember, context) =>
                { return dto.ReportTimeStart == null ? null : context.Mapper.Map<FuzzyDateTimeOffset>(dto.ReportTimeStart); }
            )
        )
        .ReverseMap()
        .ForPath(dto => dto.ActionItemLinks, dto => dto.MapFrom(vm => new Links()
        {
            Link = new Link()
            {
                Relationship = "self",
                Href = string.Format(
                                "/Evidences/{0}/ActionItems",
                                vm.Id)
            }
        }))
        .ForPath(dto => dto.CourtEvidenceLinks, dto => dto.MapFrom(vm => new Links()
        {
            Link = new Link()
            {
                Relationship = "self",
                Href = string.Format(
                                "/Evidences/{0}/CourtEvidences",
                                vm.Id)
            }
        }))
        .ForPath(dto => dto.DocumentBaseLink, dto => dto.MapFrom(vm => new Link()
        {
            Relationship = "self",
            Href = string.Format(
                            "/InvestigationReports/{0}/DocumentBase",
                            vm.Id)
        }))
        .ForPath(dto => dto.DocumentPageFragmentLink, dto => dto.MapFrom(vm => new Link()
        {
            Relationship = "self",
            Href = string.Format(
                            "/Evidences/{0}/DocumentPageFragment",
                            vm.Id)
        }))
        .ForPath(dto => dto.EntityIdentifierLinks, dto => dto.MapFrom(vm => new Links()
        {
            Link = new Link()
            {
                Relationship = "self",
                Href = string.Format(
                                "/Evidences/{0}/EntityIdentifiers",
                                vm.Id)
            }
        }))
        .ForPath(dto => dto.EntityLinks, dto => dto.MapFrom(vm => new Links()
        {
            Link = new Link()
            {
                Relationship = "self",
                Href = string.Format(
                                "/InvestigationReports/{0}/Entities",
                                vm.Id)
            }
        }))
        .ForPath(dto => dto.EvidenceLinks, dto => dto.MapFrom(vm => new Links()
        {
            Link = new Link()
            {
                Relationship = "self",
                Href = string.Format(
                                "/Evidences/{0}/Evidences",
                                vm.Id)
            }
        }))
        .ForPath(dto => dto.EvidenceTypeLink, dto => dto.MapFrom(vm => new Link()
        {
            Relationship = "self",
            Href = string.Format(
                            "/Evidences/{0}/EvidenceType",
                            vm.Id)
        }))
        .ForPath(dto => dto.FactLinks, dto => dto.MapFrom(vm => new Links()
        {
            Link = new Link()
            {
                Relationship = "self",
                Href = string.Format(
                                "/Evidences/{0}/Facts",
                                vm.Id)
            }
        }))
        .ForPath(dto => dto.InvestigationNumberLinks, dto => dto.MapFrom(vm => new Links()
        {
            Link = new Link()
            {
                Relationship = "self",
                Href = string.Format(
                                "/InvestigationReports/{0}/InvestigationNumbers",
                                vm.Id)
            }
        }))
        .ForPath(dto => dto.InvestigationProjectLink, dto => dto.MapFrom(vm => new Link()
        {
            Relationship = "self",
            Href = string.Format(
                            "/Evidences/{0}/InvestigationProject",
                            vm.Id)
        }))
        .ForPath(dto => dto.InvestigationReportParagraphLinks, dto => dto.MapFrom(vm => new Links()
        {
            Link = new Link()
            {
                Relationship = "self",
                Href = string.Format(
                                "/InvestigationReports/{0}/InvestigationReportParagraphs",
                                vm.Id)
            }
        }))
        .ForPath(dto => dto.RelatedEntityLinks, dto => dto.MapFrom(vm => new Links()
        {
            Link = new Link()
            {
                Relationship = "self",
                Href = string.Format(
                                "/Evidences/{0}/RelatedEntities",
                                vm.Id)
            }
        }))
        .ForPath(dto => dto.RelatedEvidenceLinks, dto => dto.MapFrom(vm => new Links()
        {
            Link = new Link()
            {
                Relationship = "self",
                Href = string.Format(
                                "/Evidences/{0}/RelatedEvidences",
                                vm.Id)
            }
        }));
    }
}
